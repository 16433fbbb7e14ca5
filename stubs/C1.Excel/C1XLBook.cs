// Stand-in for the C1.Excel library, which no registry here serves: only the members that
// ExcelLibUpd calls. The writing is handed on to ClosedXML.
using System;
using ClosedXML.Excel;

namespace C1.Excel
{
    public enum CompatibilityMode { Excel2007 }

    public enum FileFormat { OpenXml }

    public class C1XLBook : IDisposable
    {
        private readonly XLWorkbook _book = new XLWorkbook();

        public C1XLBook()
        {
            Sheets = new[] { new XLSheet(_book.AddWorksheet("Sheet1")) };
        }

        public CompatibilityMode CompatibilityMode { get; set; }

        public XLSheet[] Sheets { get; }

        // ClosedXML writes only OpenXml (.xlsx), the one format there is here.
        public void Save(string fileName, FileFormat format) => _book.SaveAs(fileName);

        public void Dispose() => _book.Dispose();
    }

    public class XLSheet(IXLWorksheet sheet)
    {
        // Zero-based, where ClosedXML counts from one.
        public IXLCell this[int row, int col] => sheet.Cell(row + 1, col + 1);
    }
}
