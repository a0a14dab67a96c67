/*
 * Edits the ThoiGianPhong table in a DevExpress grid, where each row pairs a room from the
 * PHONGHOC table with a weekday and a session. The constructor sets captions and the connection
 * string. The Load handler fills both tables of the shared dataset and attaches automatic
 * numbering. Toolbar handlers delete, save, reload, print, export and import through LinhTinh
 * helpers, and each reports a failure in a message box. Grid edits stay in the dataset until Save
 * pushes them back through the table adapter.
 */
namespace CTDT_CN_ThoiGianPhong
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using LinhTinh;
    using CTDT_CN_ThoiGianPhong.QLTDHDataSetTableAdapters;

    public class Frm_CTDT_CN_ThoiGianPhong : Form
    {
        private BarManager barManager_button;
        private Bar bar5;

        private BarButtonItem barButtonItem_Xoa;
        private BarButtonItem barButtonItem_Luu;
        private BarButtonItem barButtonItem_NapLai;
        private BarButtonItem barButtonItem_In;
        private BarButtonItem barButtonItem_Xuat;
        private BarButtonItem barButtonItem_Nhap;
        private Bar bar6;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private GridControl gridControl_Main;
        private GridView gridView_Main;
        private System.Windows.Forms.BindingSource thoiGianPhongBindingSource;
        private CTDT_CN_ThoiGianPhong.QLTDHDataSetTableAdapters.ThoiGianPhongTableAdapter thoiGianPhongTableAdapter;

        private GridColumn colMaTGP;

        private GridColumn colMaPhong;

        private GridColumn colThuHoc;
        private GridColumn colCaHoc;

        private RepositoryItemComboBox repositoryItemComboBox_Thu;
        private RepositoryItemComboBox repositoryItemComboBox_Ca;
        /// <summary>
        /// The room editor shows TENPHONG in the cell but stores MAPHONG in the row's MaPhong
        /// field, choosing from the PHONGHOC rows.
        /// </summary>
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Phong;

        private GridView repositoryItemGridLookUpEdit1View;
        private System.Windows.Forms.BindingSource pHONGHOCBindingSource;
        private CTDT_CN_ThoiGianPhong.QLTDHDataSetTableAdapters.PHONGHOCTableAdapter pHONGHOCTableAdapter;
        private GridColumn colMAPHONG1;
        private GridColumn colTENPHONG;
        private GridColumn colSOGHE;
        /// <summary>
        /// Holds both tables: the main grid and the room lookup each bind to one of them through
        /// their own BindingSource.
        /// </summary>
        private QLTDHDataSet qLTDHDataSet;
        private IContainer components = null;

        public Frm_CTDT_CN_ThoiGianPhong()
        {
            this.InitializeComponent();

            // Set after InitializeComponent so that these texts replace the fixed captions the
            // designer code assigns.
            this.barButtonItem_In.Caption = NgonNgu.DanhMuc.InDanhSach;
            this.barButtonItem_Luu.Caption = NgonNgu.DanhMuc.luu;
            this.barButtonItem_NapLai.Caption = NgonNgu.DanhMuc.naplai;
            this.barButtonItem_Nhap.Caption = NgonNgu.DanhMuc.nhap;
            this.barButtonItem_Xoa.Caption = NgonNgu.DanhMuc.xoa;
            this.barButtonItem_Xuat.Caption = NgonNgu.DanhMuc.xuat;

            this.gridView_Main.GroupPanelText = NgonNgu.DanhMuc.sapXep;
            this.gridView_Main.NewItemRowText = NgonNgu.DanhMuc.themMoi;

            // The setting is replaced before the Load handler runs, so the adapters' Fill calls
            // there use the connection string returned by DuongDanDB.Lay.
            Properties.Settings.Default["QLTDHConnectionString"] = DuongDanDB.Lay();
        }

        private void Frm_CTDT_CN_ThoiGianPhong_Load(object sender, EventArgs e)
        {
            // PHONGHOC is filled first so the room lookup can resolve MaPhong values into names
            // when the ThoiGianPhong rows appear. Both adapters have ClearBeforeFill set, so a
            // repeated fill replaces rows instead of adding duplicates.
            this.pHONGHOCTableAdapter.Fill(this.qLTDHDataSet.PHONGHOC);

            this.thoiGianPhongTableAdapter.Fill(this.qLTDHDataSet.ThoiGianPhong);
          
            // A new numbering helper is built on every call, including each reload.
            new LinhTinh.DanhSoTuDong(this.gridView_Main, this.qLTDHDataSet.ThoiGianPhong, NgonNgu.CTDT.MaThoiGianPhong);
        }

        private void barButtonItem_Xoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The question is asked outside the try block. The catch checks the answer again, so
            // the failure message can only follow a "Yes".
            DialogResult traLoi = MessageBox.Show(NgonNgu.CTDT.XacNhanXoa, NgonNgu.CTDT.ThongBao, MessageBoxButtons.YesNo);

            try
            {
                if (traLoi == DialogResult.Yes)
                {
                    LinhTinh.KiemTraXoa.Xoa(gridView_Main);

                    MessageBox.Show(NgonNgu.CTDT.XoaThanhCong, NgonNgu.CTDT.ThongBao);

                }
            }
            catch
            {
                if (traLoi == DialogResult.Yes)
                {
                    MessageBox.Show(NgonNgu.CTDT.XoaThatBai, NgonNgu.CTDT.Loi);
                }
            }
        }

        private void barButtonItem_In_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LinhTinh.In.InDS(gridControl_Main, NgonNgu.CTDT.InThoiGianPhong);
            }
            catch
            {
               
                MessageBox.Show(NgonNgu.CTDT.InKhongThanhCong, NgonNgu.CTDT.Loi);
            }
        }

        private void barButtonItem_Xuat_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LinhTinh.Excel.Xuat(gridView_Main, NgonNgu.CTDT.XuatThoiGianPhong);               
            }
            catch
            {
               
                MessageBox.Show(NgonNgu.CTDT.XuatKhongThanhCong, NgonNgu.CTDT.Loi);
            }
            
        }

        private void barButtonItem_Luu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Update sends every inserted, changed and deleted row of the table to the
                // database. Any exception is swallowed and shown only as the generic failure
                // message.
                this.thoiGianPhongTableAdapter.Update(this.qLTDHDataSet.ThoiGianPhong);
                MessageBox.Show(NgonNgu.CTDT.LuuThanhCong, NgonNgu.CTDT.ThongBao);
            }
            catch
            {       
                MessageBox.Show(NgonNgu.CTDT.LuuThatBai, NgonNgu.CTDT.Loi);
            }
        }

        private void barButtonItem_NapLai_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Reload reruns the Load handler. Because ClearBeforeFill empties the table before
                // refilling it, unsaved grid edits are discarded.
                Frm_CTDT_CN_ThoiGianPhong_Load(sender, e);
            }
            catch
            {   
                MessageBox.Show(NgonNgu.CTDT.NapLaiKhongThanhCong, NgonNgu.CTDT.Loi);
            }
        }

        private void barButtonItem_Nhap_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Imported rows go into the same dataset table that Save writes from.
                LinhTinh.Excel.Nhap(gridView_Main, this.qLTDHDataSet.ThoiGianPhong, NgonNgu.CTDT.NhapThoiGianPhong);
            }
            catch
            {
                
                MessageBox.Show(NgonNgu.CTDT.NhapKhongThanhCong, NgonNgu.CTDT.Loi);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a toolbar whose six buttons are wired to the handlers above. It also builds a
        /// grid with four columns bound to ThoiGianPhong, where MaTGP is read-only. The weekday
        /// column offers "2" to "7" and the session column offers "1" to "3". The method also hooks
        /// the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CTDT_CN_ThoiGianPhong));
            this.barManager_button = new BarManager();
            this.bar5 = new Bar();
            this.barButtonItem_Xoa = new BarButtonItem();
            this.barButtonItem_Luu = new BarButtonItem();
            this.barButtonItem_NapLai = new BarButtonItem();
            this.barButtonItem_In = new BarButtonItem();
            this.barButtonItem_Xuat = new BarButtonItem();
            this.barButtonItem_Nhap = new BarButtonItem();
            this.bar6 = new Bar();
            this.barDockControl1 = new BarDockControl();
            this.barDockControl2 = new BarDockControl();
            this.barDockControl3 = new BarDockControl();
            this.barDockControl4 = new BarDockControl();
            this.gridControl_Main = new GridControl();
            this.thoiGianPhongBindingSource = new System.Windows.Forms.BindingSource();
            this.qLTDHDataSet = new CTDT_CN_ThoiGianPhong.QLTDHDataSet();
            this.gridView_Main = new GridView();
            this.colMaTGP = new GridColumn();
            this.colMaPhong = new GridColumn();
            this.repositoryItemGridLookUpEdit_Phong = new RepositoryItemGridLookUpEdit();
            this.pHONGHOCBindingSource = new System.Windows.Forms.BindingSource();
            this.repositoryItemGridLookUpEdit1View = new GridView();
            this.colMAPHONG1 = new GridColumn();
            this.colTENPHONG = new GridColumn();
            this.colSOGHE = new GridColumn();
            this.colThuHoc = new GridColumn();
            this.repositoryItemComboBox_Thu = new RepositoryItemComboBox();
            this.colCaHoc = new GridColumn();
            this.repositoryItemComboBox_Ca = new RepositoryItemComboBox();
            this.thoiGianPhongTableAdapter = new CTDT_CN_ThoiGianPhong.QLTDHDataSetTableAdapters.ThoiGianPhongTableAdapter();
            this.pHONGHOCTableAdapter = new CTDT_CN_ThoiGianPhong.QLTDHDataSetTableAdapters.PHONGHOCTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thoiGianPhongBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_Phong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pHONGHOCBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Thu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Ca)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager_button
            // 
            this.barManager_button.Bars.AddRange(new Bar[] {
            this.bar5,
            this.bar6});
            this.barManager_button.DockControls.Add(this.barDockControl1);
            this.barManager_button.DockControls.Add(this.barDockControl2);
            this.barManager_button.DockControls.Add(this.barDockControl3);
            this.barManager_button.DockControls.Add(this.barDockControl4);
            this.barManager_button.Form = this;
            this.barManager_button.Items.AddRange(new BarItem[] {
            this.barButtonItem_Xoa,
            this.barButtonItem_Luu,
            this.barButtonItem_NapLai,
            this.barButtonItem_In,
            this.barButtonItem_Xuat,
            this.barButtonItem_Nhap});
            this.barManager_button.MainMenu = this.bar5;
            this.barManager_button.MaxItemId = 6;
            this.barManager_button.StatusBar = this.bar6;
            // 
            // bar5
            // 
            this.bar5.BarName = "Main menu";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem_Xoa, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem_Luu, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem_NapLai, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem_In, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem_Xuat, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem_Nhap, BarItemPaintStyle.CaptionGlyph)});
            this.bar5.OptionsBar.MultiLine = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Main menu";
            // 
            // barButtonItem_Xoa
            // 
            this.barButtonItem_Xoa.Caption = "Xóa";
            this.barButtonItem_Xoa.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Xoa.Glyph")));
            this.barButtonItem_Xoa.Id = 0;
            this.barButtonItem_Xoa.Name = "barButtonItem_Xoa";
            this.barButtonItem_Xoa.ItemClick += new ItemClickEventHandler(barButtonItem_Xoa_ItemClick);
            // 
            // barButtonItem_Luu
            // 
            this.barButtonItem_Luu.Caption = "Lưu";
            this.barButtonItem_Luu.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Luu.Glyph")));
            this.barButtonItem_Luu.Id = 1;
            this.barButtonItem_Luu.Name = "barButtonItem_Luu";
            this.barButtonItem_Luu.ItemClick += new ItemClickEventHandler(barButtonItem_Luu_ItemClick);
            // 
            // barButtonItem_NapLai
            // 
            this.barButtonItem_NapLai.Caption = "Nạp lại";
            this.barButtonItem_NapLai.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_NapLai.Glyph")));
            this.barButtonItem_NapLai.Id = 2;
            this.barButtonItem_NapLai.Name = "barButtonItem_NapLai";
            this.barButtonItem_NapLai.ItemClick += new ItemClickEventHandler(barButtonItem_NapLai_ItemClick);
            // 
            // barButtonItem_In
            // 
            this.barButtonItem_In.Caption = "In";
            this.barButtonItem_In.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_In.Glyph")));
            this.barButtonItem_In.Id = 3;
            this.barButtonItem_In.Name = "barButtonItem_In";
            this.barButtonItem_In.ItemClick += new ItemClickEventHandler(barButtonItem_In_ItemClick);
            // 
            // barButtonItem_Xuat
            // 
            this.barButtonItem_Xuat.Caption = "Xuất";
            this.barButtonItem_Xuat.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Xuat.Glyph")));
            this.barButtonItem_Xuat.Id = 4;
            this.barButtonItem_Xuat.Name = "barButtonItem_Xuat";
            this.barButtonItem_Xuat.ItemClick += new ItemClickEventHandler(barButtonItem_Xuat_ItemClick);
            // 
            // barButtonItem_Nhap
            // 
            this.barButtonItem_Nhap.Caption = "Nhập";
            this.barButtonItem_Nhap.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Nhap.Glyph")));
            this.barButtonItem_Nhap.Id = 5;
            this.barButtonItem_Nhap.Name = "barButtonItem_Nhap";
            this.barButtonItem_Nhap.ItemClick += new ItemClickEventHandler(barButtonItem_Nhap_ItemClick);
            // 
            // bar6
            // 
            this.bar6.BarName = "Status bar";
            this.bar6.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = BarDockStyle.Bottom;
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Text = "Status bar";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(622, 25);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 239);
            this.barDockControl2.Size = new System.Drawing.Size(622, 23);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 25);
            this.barDockControl3.Size = new System.Drawing.Size(0, 214);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(622, 25);
            this.barDockControl4.Size = new System.Drawing.Size(0, 214);
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.DataSource = this.thoiGianPhongBindingSource;
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 25);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.MenuManager = this.barManager_button;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemComboBox_Thu,
            this.repositoryItemComboBox_Ca,
            this.repositoryItemGridLookUpEdit_Phong});
            this.gridControl_Main.Size = new System.Drawing.Size(622, 214);
            this.gridControl_Main.TabIndex = 5;
            this.gridControl_Main.ViewCollection.AddRange(new BaseView[] {
            this.gridView_Main});
            // 
            // thoiGianPhongBindingSource
            // 
            this.thoiGianPhongBindingSource.DataMember = "ThoiGianPhong";
            this.thoiGianPhongBindingSource.DataSource = this.qLTDHDataSet;
            // 
            // qLTDHDataSet
            // 
            this.qLTDHDataSet.DataSetName = "QLTDHDataSet";
            this.qLTDHDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_Main
            // 
            this.gridView_Main.Columns.AddRange(new GridColumn[] {
            this.colMaTGP,
            this.colMaPhong,
            this.colThuHoc,
            this.colCaHoc});
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            this.gridView_Main.OptionsView.ShowAutoFilterRow = true;
            // 
            // colMaTGP
            // 
            this.colMaTGP.Caption = "Mã Thời Gian Phòng";
            this.colMaTGP.FieldName = "MaTGP";
            this.colMaTGP.Name = "colMaTGP";
            this.colMaTGP.OptionsColumn.ReadOnly = true;
            this.colMaTGP.Visible = true;
            this.colMaTGP.VisibleIndex = 0;
            // 
            // colMaPhong
            // 
            this.colMaPhong.Caption = "Phòng";
            this.colMaPhong.ColumnEdit = this.repositoryItemGridLookUpEdit_Phong;
            this.colMaPhong.FieldName = "MaPhong";
            this.colMaPhong.Name = "colMaPhong";
            this.colMaPhong.Visible = true;
            this.colMaPhong.VisibleIndex = 1;
            // 
            // repositoryItemGridLookUpEdit_Phong
            // 
            this.repositoryItemGridLookUpEdit_Phong.AutoHeight = false;
            this.repositoryItemGridLookUpEdit_Phong.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit_Phong.DataSource = this.pHONGHOCBindingSource;
            this.repositoryItemGridLookUpEdit_Phong.DisplayMember = "TENPHONG";
            this.repositoryItemGridLookUpEdit_Phong.Name = "repositoryItemGridLookUpEdit_Phong";
            this.repositoryItemGridLookUpEdit_Phong.ValueMember = "MAPHONG";
            this.repositoryItemGridLookUpEdit_Phong.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // pHONGHOCBindingSource
            // 
            this.pHONGHOCBindingSource.DataMember = "PHONGHOC";
            this.pHONGHOCBindingSource.DataSource = this.qLTDHDataSet;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
            this.colMAPHONG1,
            this.colTENPHONG,
            this.colSOGHE});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colMAPHONG1
            // 
            this.colMAPHONG1.Caption = "Mã Phòng";
            this.colMAPHONG1.FieldName = "MAPHONG";
            this.colMAPHONG1.Name = "colMAPHONG1";
            this.colMAPHONG1.Visible = true;
            this.colMAPHONG1.VisibleIndex = 0;
            this.colMAPHONG1.Width = 190;
            // 
            // colTENPHONG
            // 
            this.colTENPHONG.Caption = "Tên Phòng";
            this.colTENPHONG.FieldName = "TENPHONG";
            this.colTENPHONG.Name = "colTENPHONG";
            this.colTENPHONG.Visible = true;
            this.colTENPHONG.VisibleIndex = 1;
            this.colTENPHONG.Width = 780;
            // 
            // colSOGHE
            // 
            this.colSOGHE.Caption = "Số Ghế";
            this.colSOGHE.FieldName = "SOGHE";
            this.colSOGHE.Name = "colSOGHE";
            this.colSOGHE.Visible = true;
            this.colSOGHE.VisibleIndex = 2;
            this.colSOGHE.Width = 210;
            // 
            // colThuHoc
            // 
            this.colThuHoc.Caption = "Thứ";
            this.colThuHoc.ColumnEdit = this.repositoryItemComboBox_Thu;
            this.colThuHoc.FieldName = "ThuHoc";
            this.colThuHoc.Name = "colThuHoc";
            this.colThuHoc.Visible = true;
            this.colThuHoc.VisibleIndex = 2;
            // 
            // repositoryItemComboBox_Thu
            // 
            this.repositoryItemComboBox_Thu.AutoHeight = false;
            this.repositoryItemComboBox_Thu.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox_Thu.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.repositoryItemComboBox_Thu.Name = "repositoryItemComboBox_Thu";
            // 
            // colCaHoc
            // 
            this.colCaHoc.Caption = "Ca";
            this.colCaHoc.ColumnEdit = this.repositoryItemComboBox_Ca;
            this.colCaHoc.FieldName = "CaHoc";
            this.colCaHoc.Name = "colCaHoc";
            this.colCaHoc.Visible = true;
            this.colCaHoc.VisibleIndex = 3;
            // 
            // repositoryItemComboBox_Ca
            // 
            this.repositoryItemComboBox_Ca.AutoHeight = false;
            this.repositoryItemComboBox_Ca.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox_Ca.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.repositoryItemComboBox_Ca.Name = "repositoryItemComboBox_Ca";
            // 
            // thoiGianPhongTableAdapter
            // 
            this.thoiGianPhongTableAdapter.ClearBeforeFill = true;
            // 
            // pHONGHOCTableAdapter
            // 
            this.pHONGHOCTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_CTDT_CN_ThoiGianPhong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 262);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "Frm_CTDT_CN_ThoiGianPhong";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Frm_CTDT_CN_ThoiGianPhong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thoiGianPhongBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_Phong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pHONGHOCBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Thu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Ca)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
