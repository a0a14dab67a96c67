namespace CTDT_CN_ThoiGianPhong
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using LinhTinh;
    using Mono.Data.Sqlite;

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            TaoCSDL();
            Application.Run(new Frm_CTDT_CN_ThoiGianPhong());
        }

        /// <summary>Creates QLTDH.db from QLTDH.sql, both beside the program, where it is missing.</summary>
        public static void TaoCSDL()
        {
            if (File.Exists(DuongDanDB.Tep))
            {
                return;
            }

            using (var ketNoi = new SqliteConnection(DuongDanDB.Lay()))
            {
                ketNoi.Open();
                string lenh = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QLTDH.sql"));
                new SqliteCommand(lenh, ketNoi).ExecuteNonQuery();
            }
        }
    }
}
