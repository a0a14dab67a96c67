/*
 * Holds the fixed texts the screens show. DanhMuc gives the toolbar buttons' captions and two grid
 * hints; CTDT gives a column caption, the message box texts and the titles given to the print,
 * export and import dialogs.
 */
namespace NgonNgu
{
    /// <summary>Texts shared by the catalogue screens.</summary>
    public static class DanhMuc
    {
        /// <summary>
        /// The tests expect the toolbar to show xoa, luu, naplai, InDanhSach, xuat and nhap in that
        /// order, so changing one of these texts changes what they expect.
        /// </summary>
        public const string InDanhSach = "In";
        public const string luu = "Lưu";
        public const string naplai = "Nạp lại";
        public const string nhap = "Nhập";
        public const string xoa = "Xóa";
        public const string xuat = "Xuất";
        public const string sapXep = "Kéo tiêu đề một cột vào đây để sắp xếp theo cột đó";
        public const string themMoi = "Nhấn vào đây để thêm mới";
    }

    /// <summary>Texts of the training programme screens.</summary>
    public static class CTDT
    {
        /// <summary>
        /// The tests spell this caption out in full as the first printed and exported header, so
        /// the constant and the tests change together.
        /// </summary>
        public const string MaThoiGianPhong = "Mã Thời Gian Phòng";
        public const string ThongBao = "Thông báo";
        public const string Loi = "Lỗi";
        /// <summary>
        /// A delete first asks this question, then reports XoaThanhCong or XoaThatBai; a No answer
        /// ends it with nothing deleted.
        /// </summary>
        public const string XacNhanXoa = "Bạn có chắc muốn xóa các dòng đã chọn?";
        public const string XoaThanhCong = "Xóa thành công";
        public const string XoaThatBai = "Xóa thất bại";
        public const string LuuThanhCong = "Lưu thành công";
        public const string LuuThatBai = "Lưu thất bại";
        public const string NapLaiKhongThanhCong = "Nạp lại không thành công";
        public const string InThoiGianPhong = "Danh sách thời gian phòng";
        public const string InKhongThanhCong = "In không thành công";
        public const string XuatThoiGianPhong = "Xuất thời gian phòng";
        public const string XuatKhongThanhCong = "Xuất không thành công";
        public const string NhapThoiGianPhong = "Nhập thời gian phòng";
        public const string NhapKhongThanhCong = "Nhập không thành công";
    }
}
