/*
 * Wraps one SqliteDataAdapter per table: each subclass passes its SELECT, and the base class
 * builds the adapter on first use from Settings.QLTDHConnectionString, which must be set by then.
 * The command builder derives from that SELECT the insert, update and delete commands that
 * ThoiGianPhongTableAdapter.Update runs.
 */
namespace CTDT_CN_ThoiGianPhong.QLTDHDataSetTableAdapters
{
    using System.ComponentModel;
    using System.Data;
    using Mono.Data.Sqlite;

    /// <summary>
    /// Fills a table from QLTDH.db, connecting on first use through Settings.QLTDHConnectionString.
    /// </summary>
    public class BoDieuHopBang : Component
    {
        private readonly string lenhChon;
        private SqliteDataAdapter adapter;

        protected BoDieuHopBang(string lenhChon)
        {
            this.lenhChon = lenhChon;
        }

        public bool ClearBeforeFill { get; set; }

        protected SqliteDataAdapter Adapter
        {
            get
            {
                if (this.adapter == null)
                {
                    this.adapter = new SqliteDataAdapter(this.lenhChon, Properties.Settings.Default.QLTDHConnectionString);
                    // The builder is not kept: making it is enough for it to supply the adapter's
                    // write commands, and it relies on the SELECT including the table's key
                    // column.
                    new SqliteCommandBuilder(this.adapter);
                }

                return this.adapter;
            }
        }

        public int Fill(DataTable bang)
        {
            // Clearing drops unsaved edits, deletions and added rows before the refill; without
            // it, Fill merges the read rows into those already in the table by primary key.
            if (this.ClearBeforeFill)
            {
                bang.Clear();
            }

            return this.Adapter.Fill(bang);
        }
    }

    public class ThoiGianPhongTableAdapter : BoDieuHopBang
    {
        public ThoiGianPhongTableAdapter()
            : base("SELECT MaTGP, MaPhong, ThuHoc, CaHoc FROM ThoiGianPhong")
        {
        }

        /// <summary>Writes the table's pending inserts, edits and deletes.</summary>
        public int Update(DataTable bang) => this.Adapter.Update(bang);
    }

    public class PHONGHOCTableAdapter : BoDieuHopBang
    {
        public PHONGHOCTableAdapter()
            : base("SELECT MAPHONG, TENPHONG, SOGHE FROM PHONGHOC")
        {
        }
    }
}
