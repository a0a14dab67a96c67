namespace LinhTinh
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Grid;
    using MiniExcel = MiniExcelLibs.MiniExcel;

    /// <summary>Moves a grid's rows to and from an .xlsx file whose header row holds the captions.</summary>
    public static class Excel
    {
        private const string Loc = "Excel (*.xlsx)|*.xlsx";

        /// <summary>Writes the header of visible captions, then each grid row's values, in grid order.</summary>
        public static void Xuat(GridView view, string tieuDe)
        {
            using (var hop = new SaveFileDialog { Title = tieuDe, Filter = Loc })
            {
                if (hop.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var cot = view.VisibleColumns;
                var dong = Enumerable.Range(0, view.RowCount)
                    .Select(i => cot.ToDictionary(c => c.Caption, c => view.GetRowCellValue(i, c)))
                    .ToList();
                MiniExcel.SaveAs(hop.FileName, dong, overwriteFile: true);
            }
        }

        /// <summary>
        /// Adds each row of the file to the table, its header cells matched to the view's columns by
        /// caption; throws where a row breaks the table's rules.
        /// </summary>
        public static void Nhap(GridView view, DataTable bang, string tieuDe)
        {
            using (var hop = new OpenFileDialog { Title = tieuDe, Filter = Loc })
            {
                if (hop.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                foreach (var dongTep in MiniExcel.Query(hop.FileName, useHeaderRow: true).Cast<IDictionary<string, object>>())
                {
                    DataRow dong = bang.NewRow();
                    foreach (var cot in view.Columns.Where(c => dongTep.ContainsKey(c.Caption)))
                    {
                        dong[cot.FieldName] = dongTep[cot.Caption] ?? DBNull.Value;
                    }

                    bang.Rows.Add(dong);
                }
            }
        }
    }
}
