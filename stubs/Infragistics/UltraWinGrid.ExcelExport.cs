// Stand-in for Infragistics' grid Excel exporter (Infragistics.Win.UltraWinGrid.ExcelExport) and the
// workbook format it takes (Infragistics.Excel), written from the program's calls. It writes a real
// Excel file with NPOI: .xls as BIFF8 (HSSF), any other name as OOXML (XSSF; .xlsm macro-enabled).
// The sheet holds a header row with the captions of band 0's visible columns, then one row per grid row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Excel
{
    public enum WorkbookFormat { Excel97To2003, Excel2007, Excel2007MacroEnabled, Excel2007MacroEnabledTemplate, Excel2007Template }

    /// <summary>What an export produced: the file written and its format.</summary>
    public class Workbook
    {
        public Workbook(WorkbookFormat pFormato, string pArchivo) { CurrentFormat = pFormato; FileName = pArchivo; }
        public WorkbookFormat CurrentFormat { get; }
        public string FileName { get; }
    }
}

namespace Infragistics.Documents.Excel
{
    /// <summary>The program only imports this namespace; this marker type lets the import compile.</summary>
    public static class ExcelDocumentsNamespace { }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    using Infragistics.Excel;

    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer pContenedor) { pContenedor?.Add(this); }

        public Workbook Export(UltraGrid pGrid, string pArchivo)
        {
            string ext = Path.GetExtension(pArchivo ?? "").ToLowerInvariant();
            return Export(pGrid, pArchivo, ext == ".xls" ? WorkbookFormat.Excel97To2003 : ext == ".xlsm" ? WorkbookFormat.Excel2007MacroEnabled : WorkbookFormat.Excel2007);
        }

        /// <summary>Writes the grid to the file; the file name's extension decides between .xls and .xlsx/.xlsm.</summary>
        public Workbook Export(UltraGrid pGrid, string pArchivo, WorkbookFormat pFormato)
        {
            // Infragistics builds the workbook in the format passed. This stub lets only the file
            // extension decide: a .xls name given Excel2007 still gets BIFF8, and pFormato is just
            // copied into the returned Workbook.
            string ext = Path.GetExtension(pArchivo).ToLowerInvariant();
            IWorkbook libro = ext == ".xls" ? new HSSFWorkbook()
                : ext == ".xlsm" ? new XSSFWorkbook(XSSFWorkbookType.XLSM) : (IWorkbook)new XSSFWorkbook();
            ISheet hoja = libro.CreateSheet(string.IsNullOrEmpty(pGrid.Text) ? "Hoja1" : NombreHoja(pGrid.Text));
            var columnas = new List<UltraGridColumn>();
            // Only band 0's columns and the top-level rows are written here. The Infragistics
            // exporter also writes the rows of child bands.
            if (pGrid.DisplayLayout.Bands.Count > 0)
                foreach (UltraGridColumn c in pGrid.DisplayLayout.Bands[0].Columns) if (!c.Hidden) columnas.Add(c);
            columnas.Sort((a, b) => a.Header.VisiblePosition != b.Header.VisiblePosition ? a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition) : a.Index.CompareTo(b.Index));

            var negrita = libro.CreateFont();
            negrita.IsBold = true;
            var estiloEncabezado = libro.CreateCellStyle();
            estiloEncabezado.SetFont(negrita);
            var estiloFecha = libro.CreateCellStyle();
            estiloFecha.DataFormat = libro.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm");
            IRow encabezado = hoja.CreateRow(0);
            for (int i = 0; i < columnas.Count; i++)
            {
                var celda = encabezado.CreateCell(i);
                celda.SetCellValue(columnas[i].Header.Caption);
                celda.CellStyle = estiloEncabezado;
                int ancho = columnas[i].Width > 0 ? columnas[i].Width : 100;
                hoja.SetColumnWidth(i, Math.Min(255, ancho / 7 + 2) * 256);
            }
            int r = 1;
            foreach (UltraGridRow fila in pGrid.Rows)
            {
                if (fila.Hidden) continue;
                IRow destino = hoja.CreateRow(r++);
                for (int i = 0; i < columnas.Count; i++)
                {
                    object v = fila.Cells[columnas[i]].Value;
                    if (v == null || v == DBNull.Value) continue;
                    var celda = destino.CreateCell(i);
                    switch (v)
                    {
                        case bool b: celda.SetCellValue(b); break;
                        case DateTime d: celda.SetCellValue(d); celda.CellStyle = estiloFecha; break;
                        case string s: celda.SetCellValue(s); break;
                        case IConvertible n when EsNumero(v):
                            double x = n.ToDouble(System.Globalization.CultureInfo.InvariantCulture);
                            if (double.IsNaN(x) || double.IsInfinity(x)) celda.SetCellValue(Convert.ToString(v)); else celda.SetCellValue(x);
                            break;
                        default: celda.SetCellValue(Convert.ToString(v)); break;
                    }
                }
            }
            using (var fs = new FileStream(pArchivo, FileMode.Create, FileAccess.Write)) libro.Write(fs);
            return new Workbook(pFormato, pArchivo);
        }

        private static bool EsNumero(object v) =>
            v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;

        private static string NombreHoja(string pTexto)
        {
            foreach (char c in new[] { ':', '\\', '/', '?', '*', '[', ']' }) pTexto = pTexto.Replace(c, ' ');
            return pTexto.Length > 31 ? pTexto.Substring(0, 31) : pTexto;
        }
    }
}
