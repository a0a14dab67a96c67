/*
 * Runs the screen from start to finish against a fresh QLTDH.db. Mo recreates the database, can
 * add two rows, and shows the form; each test then drives the toolbar, the grid and the new-item
 * button, and checks both what the grid shows and what the database holds. The form's private
 * fields are reached by reflection through Lay. Message boxes, file dialogs and the print preview
 * are answered by a timer in VoiHopThoai while the click that opened them is still blocked in its
 * modal loop.
 */
namespace CTDT_CN_ThoiGianPhong.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using LinhTinh;
    using Mono.Data.Sqlite;
    using Xunit;
    using MiniExcel = MiniExcelLibs.MiniExcel;

    /// <summary>What the screen does, run through the form as Program.Main starts it.</summary>
    public class ThoiGianPhongTests
    {
        [Fact]
        public void MoManHinhHienNutVaDongCuaCSDL()
        {
            var form = Mo();
            var nut = ((ToolStrip)Lay(form, "barDockControl1")).Items.Cast<ToolStripItem>().Select(i => i.Text);
            Assert.Equal(new[] { NgonNgu.DanhMuc.xoa, NgonNgu.DanhMuc.luu, NgonNgu.DanhMuc.naplai, NgonNgu.DanhMuc.InDanhSach, NgonNgu.DanhMuc.xuat, NgonNgu.DanhMuc.nhap }, nut);
            // The grid shows the room's name where the database holds its code, as the Sql checks
            // below show with A101 and B201.
            Assert.Equal(new[] { "1|Phòng A101|2|1", "2|Phòng máy B201|7|3" }, HienThi(form));
            Assert.True(Luoi(form).Columns["MaTGP"].ReadOnly);
            // ThuHoc offers only these fixed values, compared as strings.
            Assert.Equal(new object[] { "2", "3", "4", "5", "6", "7" }, ((DataGridViewComboBoxColumn)Luoi(form).Columns["ThuHoc"]).Items.Cast<object>());
        }

        [Fact]
        public void LuuGhiThayDoiVaBaoLoiKhiCSDLTuChoi()
        {
            var form = Mo();
            // Editing the DataRow directly marks it modified, so the save writes the new CaHoc (3)
            // to row 1 and leaves row 2 unchanged.
            View(form).GetDataRow(0)["CaHoc"] = "3";
            Assert.Equal(new[] { NgonNgu.CTDT.LuuThanhCong }, Bam(form, "barButtonItem_Luu"));
            Assert.Equal(new[] { "1|A101|2|3", "2|B201|7|3" }, Sql("SELECT * FROM ThoiGianPhong"));

            // A new row with no room breaks the schema's NOT NULL.
            DongMoi(form).PerformClick();
            // The new row gets a MaTGP but no MaPhong, so the insert is refused and the database
            // keeps its two rows.
            Assert.Equal(new[] { NgonNgu.CTDT.LuuThatBai }, Bam(form, "barButtonItem_Luu"));
            Assert.Equal(2, Sql("SELECT * FROM ThoiGianPhong").Count);
        }

        [Fact]
        public void NapLaiBoThayDoiChuaLuu()
        {
            var form = Mo();
            // Neither change is saved, so the reload brings back both the old MaPhong and the
            // deleted row.
            View(form).GetDataRow(0)["MaPhong"] = "A102";
            View(form).GetDataRow(1).Delete();
            Bam(form, "barButtonItem_NapLai");
            Assert.Equal(new[] { "1|Phòng A101|2|1", "2|Phòng máy B201|7|3" }, HienThi(form));
        }

        [Fact]
        public void DongMoiDuocSoLonNhatCongMot()
        {
            // Worked trace on an empty table: Max is DBNull, so the first new row gets 1; after it
            // is saved and reloaded, Max is 1, giving 2; the third row sees the unsaved second one
            // and gets 3.
            var form = Mo(coDong: false);
            var dongMoi = DongMoi(form);
            dongMoi.PerformClick();
            // A room is given so that the save is accepted.
            View(form).GetDataRow(0)["MaPhong"] = "A101";
            Bam(form, "barButtonItem_Luu");
            Bam(form, "barButtonItem_NapLai");
            dongMoi.PerformClick();
            dongMoi.PerformClick();
            Assert.Equal(new object[] { 1, 2, 3 }, Enumerable.Range(0, 3).Select(i => View(form).GetDataRow(i)["MaTGP"]));
        }

        [Fact]
        public void XoaDongDangDungKhiTraLoiCo()
        {
            var form = Mo();
            // Row 1 becomes the current row, the one deleted when no other row is selected.
            Luoi(form).CurrentCell = Luoi(form).Rows[1].Cells[0];
            Assert.Equal(new[] { NgonNgu.CTDT.XacNhanXoa }, Bam(form, "barButtonItem_Xoa", DialogResult.No));
            Assert.Equal(2, View(form).RowCount);
            // Yes deletes the row only in the table; only after the save is it gone from the
            // database, leaving row 1.
            Assert.Equal(new[] { NgonNgu.CTDT.XacNhanXoa, NgonNgu.CTDT.XoaThanhCong }, Bam(form, "barButtonItem_Xoa"));
            Bam(form, "barButtonItem_Luu");
            Assert.Equal(new[] { "1|A101|2|1" }, Sql("SELECT * FROM ThoiGianPhong"));
        }

        [Fact]
        public void XoaCacDongDaChonRoiBaoLoiKhiKhongConDong()
        {
            var form = Mo();
            Luoi(form).Rows[0].Selected = Luoi(form).Rows[1].Selected = true;
            Bam(form, "barButtonItem_Xoa");
            // Deleted rows drop out of the bound view, so the grid is left empty.
            Assert.Equal(0, View(form).RowCount);
            // With no rows, FocusedRowHandle is -1, GetDataRow returns null, Xoa throws, and the
            // form reports XoaThatBai.
            Assert.Equal(new[] { NgonNgu.CTDT.XacNhanXoa, NgonNgu.CTDT.XoaThatBai }, Bam(form, "barButtonItem_Xoa"));
        }

        [Fact]
        public void InDSXepTieuDeVaCacDongLenDuSoTrang()
        {
            var form = Mo();
            // Rows 3 to 80 make 80 data rows; with the captions, that is 81 printed lines, more
            // than fit under the title on one page.
            for (int i = 3; i <= 80; i++)
            {
                Sql("INSERT INTO ThoiGianPhong VALUES (@p0, @p1, @p2, @p3)", i, "A102", "4", "2");
            }

            Bam(form, "barButtonItem_NapLai");
            In taiLieu = null;
            // The preview is only captured and closed here; pages are counted below with a
            // controller that needs no window.
            VoiHopThoai(() => In.InDS((GridControl)Lay(form, "gridControl_Main"), NgonNgu.CTDT.InThoiGianPhong), f =>
            {
                taiLieu = (In)((PrintPreviewDialog)f).Document;
                f.Close();
            });
            Assert.Equal(NgonNgu.CTDT.InThoiGianPhong, taiLieu.DocumentName);
            Assert.Equal(new[] { "Mã Thời Gian Phòng", "Phòng", "Thứ", "Ca" }, taiLieu.Dong[0]);
            Assert.Equal(new[] { "1", "Phòng A101", "2", "1" }, taiLieu.Dong[1]);
            Assert.Equal(81, taiLieu.Dong.Count);
            var xem = new PreviewPrintController();
            taiLieu.PrintController = xem;
            taiLieu.Print();
            // The page count shows that OnPrintPage sets HasMorePages and resumes from dongKeTiep
            // on the next page.
            Assert.Equal(2, xem.GetPreviewPageInfo().Length);
        }

        [Fact]
        public void XuatRoiNhapLaiTepDaDoiMa()
        {
            var form = Mo();
            string tep = Path.Combine(Path.GetTempPath(), "ThoiGianPhong.xlsx");
            File.Delete(tep);
            // With no file given, the save dialog is cancelled, so no file is written.
            Bam(form, "barButtonItem_Xuat");
            Assert.False(File.Exists(tep));
            Assert.Equal(new[] { NgonNgu.CTDT.XuatThoiGianPhong }, Bam(form, "barButtonItem_Xuat", tep: tep));
            // Read without a header row, the captions come back as the first row, followed by the
            // stored codes rather than the displayed names.
            var dong = MiniExcel.Query(tep).Cast<IDictionary<string, object>>().Select(d => string.Join("|", d.Values)).ToList();
            Assert.Equal(new[] { "Mã Thời Gian Phòng|Phòng|Thứ|Ca", "1|A101|2|1", "2|B201|7|3" }, dong);

            var doiMa = MiniExcel.Query(tep, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
            // MiniExcel reads numbers as double, hence the cast; adding 10 makes the keys 11 and
            // 12, new to the table.
            doiMa.ForEach(d => d["Mã Thời Gian Phòng"] = (double)d["Mã Thời Gian Phòng"] + 10);
            MiniExcel.SaveAs(tep, doiMa, overwriteFile: true);
            Assert.Equal(new[] { NgonNgu.CTDT.NhapThoiGianPhong }, Bam(form, "barButtonItem_Nhap", tep: tep));
            // The import adds two rows beside the two loaded ones, giving four.
            Assert.Equal(4, View(form).RowCount);
            Bam(form, "barButtonItem_Luu");
            Assert.Equal(new[] { "11|A101|2|1", "12|B201|7|3" }, Sql("SELECT * FROM ThoiGianPhong WHERE MaTGP > 10"));

            // The same rows again break MaTGP's key.
            Assert.Equal(new[] { NgonNgu.CTDT.NhapThoiGianPhong, NgonNgu.CTDT.NhapKhongThanhCong }, Bam(form, "barButtonItem_Nhap", tep: tep));
        }

        private static Frm_CTDT_CN_ThoiGianPhong Mo(bool coDong = true)
        {
            // Deleting the file first makes TaoCSDL rebuild the schema, so every test starts from
            // the same empty tables.
            File.Delete(DuongDanDB.Tep);
            Program.TaoCSDL();
            if (coDong)
            {
                Sql("INSERT INTO ThoiGianPhong VALUES (@p0, @p1, @p2, @p3), (@p4, @p5, @p6, @p7)", 1, "A101", "2", "1", 2, "B201", "7", "3");
            }

            var form = new Frm_CTDT_CN_ThoiGianPhong();
            // Showing the form and running DoEvents lets queued window messages run before the
            // test reads the grid.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The field is looked up by its exact name; a renamed form field makes this return null
        /// and the cast or call that follows fail.
        /// </summary>
        private static object Lay(Form form, string ten) =>
            form.GetType().GetField(ten, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static GridView View(Form form) => (GridView)Lay(form, "gridView_Main");

        private static DataGridView Luoi(Form form) => ((GridControl)Lay(form, "gridControl_Main")).Controls.OfType<DataGridView>().Single();

        /// <summary>The stand-in grid's new-item row.</summary>
        private static Button DongMoi(Form form) => ((GridControl)Lay(form, "gridControl_Main")).Controls.OfType<Button>().Single();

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
                    // Each value is bound to @p0, @p1 and so on, in order, matching the
                    // placeholders the callers write.
                    lenhSql.Parameters.AddWithValue("@p" + i, giaTri[i]);
                }

                var dong = new List<string>();
                using (var doc = lenhSql.ExecuteReader())
                {
                    while (doc.Read())
                    {
                        // Each row's values are joined with '|', in column order, into one string
                        // for comparison.
                        dong.Add(string.Join("|", Enumerable.Range(0, doc.FieldCount).Select(doc.GetValue)));
                    }
                }

                return dong;
            }
        }

        /// <summary>
        /// Clicks a toolbar button; answers each message box it shows with traLoi, and a file dialog
        /// with tep (or Cancel); returns the boxes' texts and the file dialogs' titles.
        /// </summary>
        private static List<string> Bam(Form form, string nut, DialogResult traLoi = DialogResult.Yes, string tep = null)
        {
            var thongBao = new List<string>();
            VoiHopThoai(() => ((ToolStrip)Lay(form, "barDockControl1")).Items[nut].PerformClick(), f =>
            {
                // A message box window has a private msgbox_text field holding its text; a window
                // without it is treated as a file dialog, and its title is recorded instead.
                var chu = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                thongBao.Add(chu == null ? f.Text : (string)chu.GetValue(f));
                // Message boxes get traLoi; a file dialog with no tep given is cancelled.
                if (chu != null || tep == null)
                {
                    f.DialogResult = chu == null ? DialogResult.Cancel : traLoi;
                }
                else
                {
                    // The path goes into the dialog's editable combo box, and the accept button
                    // confirms it.
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = tep;
                    ((Button)f.AcceptButton).PerformClick();
                }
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
                    // daTraLoi.Add returns false for a window already handled, so each window is
                    // passed to traLoi once even if it is still open on a later tick.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && daTraLoi.Add(f)).ToList())
                    {
                        traLoi(f);
                    }
                };
                dongHo.Start();
                // The call blocks while a modal window is open; the timer keeps ticking inside
                // that window's message loop, and it is disposed once the call returns.
                hanhDong();
            }
        }
    }
}
