namespace CTDT_CN_ThoiGianPhong.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using LinhTinh;
    using Mono.Data.Sqlite;
    using Xunit;

    /// <summary>Each job of the screen, run through the form as Program.Main starts it.</summary>
    public class ThoiGianPhongTests
    {
        [Fact]
        public void MoManHinhHienNutVaDongCuaCSDL()
        {
            var form = Mo();
            var nut = ((ToolStrip)Lay(form, "barDockControl1")).Items.Cast<ToolStripItem>().Select(i => i.Text);
            Assert.Equal(new[] { NgonNgu.DanhMuc.xoa, NgonNgu.DanhMuc.luu, NgonNgu.DanhMuc.naplai, NgonNgu.DanhMuc.InDanhSach, NgonNgu.DanhMuc.xuat, NgonNgu.DanhMuc.nhap }, nut);
            Assert.Equal(new[] { "1|Phòng A101|2|1", "2|Phòng máy B201|7|3" }, HienThi(form));
            Assert.True(Luoi(form).Columns["MaTGP"].ReadOnly);
            Assert.Equal(new object[] { "2", "3", "4", "5", "6", "7" }, ((DataGridViewComboBoxColumn)Luoi(form).Columns["ThuHoc"]).Items.Cast<object>());
        }

        [Fact]
        public void LuuGhiThayDoiVaBaoLoiKhiCSDLTuChoi()
        {
            var form = Mo();
            View(form).GetDataRow(0)["CaHoc"] = "3";
            Assert.Equal(new[] { NgonNgu.CTDT.LuuThanhCong }, Bam(form, "barButtonItem_Luu"));
            Assert.Equal(new[] { "1|A101|2|3", "2|B201|7|3" }, Sql("SELECT * FROM ThoiGianPhong"));

            // A new row with no room breaks the schema's NOT NULL.
            ((GridControl)Lay(form, "gridControl_Main")).Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(new[] { NgonNgu.CTDT.LuuThatBai }, Bam(form, "barButtonItem_Luu"));
            Assert.Equal(2, Sql("SELECT * FROM ThoiGianPhong").Count);
        }

        [Fact]
        public void NapLaiBoThayDoiChuaLuu()
        {
            var form = Mo();
            View(form).GetDataRow(0)["MaPhong"] = "A102";
            View(form).GetDataRow(1).Delete();
            Bam(form, "barButtonItem_NapLai");
            Assert.Equal(new[] { "1|Phòng A101|2|1", "2|Phòng máy B201|7|3" }, HienThi(form));
        }

        private static Frm_CTDT_CN_ThoiGianPhong Mo(bool coDong = true)
        {
            File.Delete(DuongDanDB.Tep);
            Program.TaoCSDL();
            if (coDong)
            {
                Sql("INSERT INTO ThoiGianPhong VALUES (@p0, @p1, @p2, @p3), (@p4, @p5, @p6, @p7)", 1, "A101", "2", "1", 2, "B201", "7", "3");
            }

            var form = new Frm_CTDT_CN_ThoiGianPhong();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static object Lay(Form form, string ten) =>
            form.GetType().GetField(ten, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static GridView View(Form form) => (GridView)Lay(form, "gridView_Main");

        private static DataGridView Luoi(Form form) => ((GridControl)Lay(form, "gridControl_Main")).Controls.OfType<DataGridView>().Single();

        /// <summary>Each grid row's text as the grid shows it.</summary>
        private static List<string> HienThi(Form form)
        {
            var view = View(form);
            return Enumerable.Range(0, view.RowCount).Select(i => string.Join("|", view.VisibleColumns.Select(c => view.GetRowCellDisplayText(i, c)))).ToList();
        }

        /// <summary>Runs lenh on QLTDH.db with the values as @p0, @p1...; returns the rows read.</summary>
        private static List<string> Sql(string lenh, params object[] giaTri)
        {
            using (var ketNoi = new SqliteConnection(DuongDanDB.Lay()))
            using (var lenhSql = new SqliteCommand(lenh, ketNoi))
            {
                ketNoi.Open();
                for (int i = 0; i < giaTri.Length; i++)
                {
                    lenhSql.Parameters.AddWithValue("@p" + i, giaTri[i]);
                }

                var dong = new List<string>();
                using (var doc = lenhSql.ExecuteReader())
                {
                    while (doc.Read())
                    {
                        dong.Add(string.Join("|", Enumerable.Range(0, doc.FieldCount).Select(doc.GetValue)));
                    }
                }

                return dong;
            }
        }

        /// <summary>Clicks a toolbar button; answers each message box it shows; returns their texts.</summary>
        private static List<string> Bam(Form form, string nut, DialogResult traLoi = DialogResult.Yes)
        {
            var thongBao = new List<string>();
            VoiHopThoai(() => ((ToolStrip)Lay(form, "barDockControl1")).Items[nut].PerformClick(), f =>
            {
                thongBao.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = traLoi;
            });
            return thongBao;
        }

        /// <summary>Runs hanhDong, handing each modal window that it opens to traLoi, which closes it.</summary>
        private static void VoiHopThoai(Action hanhDong, Action<Form> traLoi)
        {
            var daTraLoi = new HashSet<Form>();
            using (var dongHo = new Timer { Interval = 100 })
            {
                dongHo.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && daTraLoi.Add(f)).ToList())
                    {
                        traLoi(f);
                    }
                };
                dongHo.Start();
                hanhDong();
            }
        }
    }
}
