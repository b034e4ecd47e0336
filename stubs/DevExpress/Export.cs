// Stand-in for DevExpress WinForms controls: GridView.ExportToXlsx, a spreadsheet of the visible columns written
// with the Open XML SDK.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Data;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>One header row of captions, then one row a grid row: numbers as numbers, the rest as shown.</summary>
        public void ExportToXlsx(string filePath)
        {
            filePath = Path.GetFullPath(filePath.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            var cols = ShownColumns().Where(c => c.FieldName != "").ToList();
            var data = new SheetData(new Row(cols.Select(c => TextCell(c.Caption))));
            foreach (var r in Rows)
                data.Append(new Row(cols.Select(c =>
                {
                    object v = ListSource.Value(r, c.FieldName);
                    var code = v == null ? TypeCode.Empty : Type.GetTypeCode(v.GetType());
                    // Cells here get no styles or number formats, so numbers lose their column's
                    // DisplayFormat; the DevExpress export keeps the grid's cell formatting.
                    return code >= TypeCode.SByte && code <= TypeCode.Decimal
                        ? new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(v, CultureInfo.InvariantCulture)) }
                        : TextCell(CellText(r, c));
                })));
            using (var doc = SpreadsheetDocument.Create(filePath, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                var book = doc.AddWorkbookPart();
                book.Workbook = new Workbook();
                var sheet = book.AddNewPart<WorksheetPart>();
                sheet.Worksheet = new Worksheet(data);
                book.Workbook.AppendChild(new Sheets(new Sheet { Id = book.GetIdOfPart(sheet), SheetId = 1, Name = "Sheet1" }));
            }
        }

        static Cell TextCell(string text) =>
            new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(text ?? "")) };
    }
}
