/*
 * Builds the in-memory shape of two tables by hand, with columns named as in the adapters' SELECT
 * lists so that Fill lands each value in its column.
 */
namespace CTDT_CN_ThoiGianPhong
{
    using System.Data;

    /// <summary>The two tables of QLTDH.db that this screen reads.</summary>
    public class QLTDHDataSet : DataSet
    {
        public QLTDHDataSet()
        {
            this.ThoiGianPhong = this.Tables.Add("ThoiGianPhong");
            // The key makes Rows.Add throw on a repeated MaTGP, which is why importing the same
            // rows twice fails.
            this.ThoiGianPhong.PrimaryKey = new[] { this.ThoiGianPhong.Columns.Add("MaTGP", typeof(int)) };
            this.ThoiGianPhong.Columns.Add("MaPhong", typeof(string));
            this.ThoiGianPhong.Columns.Add("ThuHoc", typeof(string));
            this.ThoiGianPhong.Columns.Add("CaHoc", typeof(string));

            this.PHONGHOC = this.Tables.Add("PHONGHOC");
            this.PHONGHOC.PrimaryKey = new[] { this.PHONGHOC.Columns.Add("MAPHONG", typeof(string)) };
            this.PHONGHOC.Columns.Add("TENPHONG", typeof(string));
            this.PHONGHOC.Columns.Add("SOGHE", typeof(int));
        }

        public DataTable ThoiGianPhong { get; }

        public DataTable PHONGHOC { get; }
    }
}
