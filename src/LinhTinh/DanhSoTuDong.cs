namespace LinhTinh
{
    using System;
    using System.Data;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Numbers each new row of a table: one above the largest value of the field that the view's
    /// column captioned tieuDe shows (deleted rows aside), 1 for an empty table.
    /// </summary>
    public class DanhSoTuDong
    {
        public DanhSoTuDong(GridView view, DataTable bang, string tieuDe)
        {
            string truong = view.Columns.Find(c => c.Caption == tieuDe).FieldName;
            bang.TableNewRow += (s, e) =>
            {
                object lonNhat = bang.Compute("Max(" + truong + ")", null);
                e.Row[truong] = lonNhat is DBNull ? 1 : Convert.ToInt32(lonNhat) + 1;
            };
        }
    }
}
