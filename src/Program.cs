/*
 * Starts the screen only after TaoCSDL has made sure QLTDH.db exists, so the form's first read
 * finds its tables.
 */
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
            // An existing file is kept as it is and the script is not run again; to rebuild the
            // database, delete the file first, as the tests do.
            if (File.Exists(DuongDanDB.Tep))
            {
                return;
            }

            string lenh = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QLTDH.sql"));
            using (var ketNoi = new SqliteConnection(DuongDanDB.Lay()))
            using (var taoBang = new SqliteCommand(lenh, ketNoi))
            {
                ketNoi.Open();
                taoBang.ExecuteNonQuery();
            }
        }
    }
}
