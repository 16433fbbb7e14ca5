/*
 * Runs the console program's entry point twice with TEMP pointed at a fresh directory, then checks
 * the printed lines and the saved workbooks.
 */
using System;
using System.IO;
using System.Reflection;
using ClosedXML.Excel;
using Xunit;

public class ProgramTest
{
    [Fact]
    public void EachRunSavesANewWorkbookOfTestAndPrintsEnd()
    {
        var temp = Directory.CreateTempSubdirectory().FullName;
        // The workbooks are then looked for under this directory's UseC1Excel subfolder.
        Environment.SetEnvironmentVariable("TEMP", temp);
        var output = new StringWriter();
        Console.SetOut(output);
        var main = Assembly.Load("ConsoleUseC1Excel").EntryPoint;

        main.Invoke(null, new object[] { new string[0] });
        // A second run must add a new file, not overwrite the first, for the count of two.
        main.Invoke(null, new object[] { new string[0] });

        Assert.Equal($"End!{Environment.NewLine}End!{Environment.NewLine}", output.ToString());
        var files = Directory.GetFiles(Path.Combine(temp, "UseC1Excel"), "*.xlsx");
        Assert.Equal(2, files.Length);
        using var book = new XLWorkbook(files[0]);
        var sheet = book.Worksheet(1);
        // A1:J10 means ten rows by ten columns, all filled.
        Assert.Equal("A1:J10", sheet.RangeUsed().RangeAddress.ToString());
        Assert.All(sheet.Range("A1:J10").Cells(), cell => Assert.Equal("Test", cell.GetString()));
    }
}
