/*
 * Calls the static ClsUseC1Excel.SaveExcel, then prints "End!".
 */
using ExcelLibUpd;
namespace ConsoleUseC1Excel
{
    internal class Program
    {
        static void Main(string[] args)
        {
            ClsUseC1Excel.SaveExcel();
            // Reached only if SaveExcel returns without throwing.
            Console.WriteLine("End!");
        }
    }
}
