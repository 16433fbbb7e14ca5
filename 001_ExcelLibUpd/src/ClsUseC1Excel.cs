/*
 * Fills a 10 by 10 block of the first sheet of a new workbook with "Test" and saves it as an .xlsx
 * file in a UseC1Excel folder under TEMP.
 */
using System;
using System.IO;
using C1.Excel;

namespace ExcelLibUpd
{
    public class ClsUseC1Excel
    {
        public static void SaveExcel()
        {
            string tempDir = Path.Combine(Environment.GetEnvironmentVariable("TEMP"),"UseC1Excel");
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }
            try
            {
                // Each call writes a new file named by a fresh GUID, so files from earlier calls
                // remain in the folder.
                using (var book = new C1XLBook())
                {
                    book.CompatibilityMode = CompatibilityMode.Excel2007; // 互換性モードを .xlsx に設定
                    var sheet = book.Sheets[0];
                    // Indexes 0 through 9 give cells A1 to J10, 100 cells in all.
                    for (int rowIdx = 0; rowIdx < 10; rowIdx ++)
                    {
                        for (int colIdx = 0;  colIdx < 10; colIdx ++)
                        {
                            sheet[rowIdx, colIdx].Value = "Test";
                        }
                    }
                    // Excelブックを保存
                    book.Save(Path.Combine(tempDir, Guid.NewGuid() + ".xlsx"), FileFormat.OpenXml);
                }
            }
            catch (Exception ex)
            {
                // A failure while building or saving is only printed here and is not passed back
                // to the caller.
                System.Console.WriteLine(ex.Message); 
            }
        }
    }
}
