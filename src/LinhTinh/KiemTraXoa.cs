namespace LinhTinh
{
    using System;
    using System.Linq;
    using DevExpress.XtraGrid.Views.Grid;

    public static class KiemTraXoa
    {
        /// <summary>
        /// Deletes the view's selected rows, or the focused one where none is selected, from the
        /// data set; throws where one of them holds no data row.
        /// </summary>
        public static void Xoa(GridView view)
        {
            int[] hang = view.GetSelectedRows();
            if (hang.Length == 0)
            {
                hang = new[] { view.FocusedRowHandle };
            }

            foreach (var dong in hang.Select(h => view.GetDataRow(h) ?? throw new InvalidOperationException("Không có dòng để xóa")).ToList())
            {
                dong.Delete();
            }
        }
    }
}
