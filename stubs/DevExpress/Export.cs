// DevExpress stand-in: Excel (.xlsx) export of a grid's rows, handed on to the DocumentFormat.OpenXml package. It is not DevExpress.
using System;
using System.Collections.Generic;
using System.Globalization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraGrid
{
    // One sheet: a bold header row of captions, then one row per data row. Numbers stay numbers and dates are Excel dates.
    static class XlsxWriter
    {
        const uint DateStyle = 1, DateTimeStyle = 2, HeaderStyle = 3;

        /// <summary>
        /// Only the raw values are written, with no column widths and no display formats.
        /// DevExpress's XLSX export sizes the columns and formats the cells as the grid shows them.
        /// </summary>
        public static void Write(string path, string[] captions, IEnumerable<object[]> rows)
        {
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var book = doc.AddWorkbookPart();
                book.Workbook = new Workbook();
                var styles = book.AddNewPart<WorkbookStylesPart>();
                styles.Stylesheet = new Stylesheet(
                    new Fonts(new Font(), new Font(new Bold())),
                    new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })),
                    new Borders(new Border()),
                    new CellStyleFormats(new CellFormat()),
                    new CellFormats(
                        new CellFormat(),
                        new CellFormat { NumberFormatId = 14, ApplyNumberFormat = true },
                        new CellFormat { NumberFormatId = 22, ApplyNumberFormat = true },
                        new CellFormat { FontId = 1, ApplyFont = true }),
                    new CellStyles(new CellStyle { Name = "Normal", FormatId = 0, BuiltinId = 0 }));
                var sheetPart = book.AddNewPart<WorksheetPart>();
                var data = new SheetData();
                sheetPart.Worksheet = new Worksheet(data);

                var header = new Row();
                foreach (var c in captions) header.Append(TextCell(c, HeaderStyle));
                data.Append(header);
                foreach (var values in rows)
                {
                    var row = new Row();
                    foreach (var v in values) row.Append(ValueCell(v));
                    data.Append(row);
                }
                book.Workbook.AppendChild(new Sheets()).Append(new Sheet { Id = book.GetIdOfPart(sheetPart), SheetId = 1, Name = "Sheet" });
                book.Workbook.Save();
            }
        }

        static Cell TextCell(string text, uint style = 0)
        {
            var cell = new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve }) };
            if (style != 0) cell.StyleIndex = style;
            return cell;
        }

        static Cell ValueCell(object v)
        {
            switch (v)
            {
                case null:
                case DBNull _:
                    return new Cell();
                case bool b:
                    return new Cell { DataType = CellValues.Boolean, CellValue = new CellValue(b ? "1" : "0") };
                case DateTime d:
                    return new Cell { CellValue = new CellValue(d.ToOADate().ToString(CultureInfo.InvariantCulture)), StyleIndex = d.TimeOfDay == TimeSpan.Zero ? DateStyle : DateTimeStyle };
                case byte _: case short _: case int _: case long _: case decimal _: case double _: case float _:
                    return new Cell { CellValue = new CellValue(Convert.ToString(v, CultureInfo.InvariantCulture)) };
                default:
                    return TextCell(v.ToString());
            }
        }
    }
}
