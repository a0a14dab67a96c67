namespace LinhTinh
{
    using System;
    using System.IO;

    /// <summary>Where the database is: the file QLTDH.db beside the program.</summary>
    public static class DuongDanDB
    {
        public static string Tep => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QLTDH.db");

        /// <summary>The database's connection string.</summary>
        public static string Lay() => "Data Source=" + Tep;
    }
}
