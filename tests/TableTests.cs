/*
 * Each table's job through DataRepository, as the tests' App.config starts it, against the
 * MariaDB stand-in: see TableJob. Related rows that a table's foreign keys need are inserted first.
 */
using System;
using AlreDor.Data;
using AlreDor.Data.Bases;
using AlreDor.Entities;
using Xunit;

namespace AlreDor.Tests
{
	/// <summary>
	/// xUnit runs the tests of one named collection one after another, so no two tests in the
	/// "Database" collection touch the tables at the same moment.
	/// </summary>
	[Collection("Database")]
	public class TableTests
	{
		// DATETIME keeps whole seconds, DATE whole days.
		private static readonly DateTime When = new DateTime(2024, 5, 6, 7, 8, 9);
		/// <summary>
		/// Later lies after When, so it can end a DiaDiem's span that starts at When, and it gives
		/// TbThongKe's update a time different from the inserted one.
		/// </summary>
		private static readonly DateTime Later = new DateTime(2024, 6, 7, 8, 9, 10);
		/// <summary>
		/// Day has no time of day; it fills the birth and registration fields of MuaThe and
		/// TheHoiVien.
		/// </summary>
		private static readonly DateTime Day = new DateTime(1990, 2, 3);

		/// <summary>
		/// Every test follows one shape: a fresh tag makes a's and b's values in the chosen column
		/// new to the table, a's ends in "1" and b's in "2", and Run gets that column, a lambda
		/// that reads it and a change for a. Run asserts that the one-row page at index 1 of the
		/// descending order is a, which holds because tag+"1" sorts below tag+"2". Its
		/// parameterized find must return b alone, which holds only while no other row carries b's
		/// value.
		/// </summary>
		[Fact]
		public void ThanhPhoRowsAreKept()
		{
			string tag = TableJob.Tag();
			ThanhPho a = new ThanhPho { TenThanhPho = tag + "1", TrangThai = true };
			// b sets only the name, so Run's assertion that Insert returns true also covers a row
			// with TrangThai left at its default.
			ThanhPho b = new ThanhPho { TenThanhPho = tag + "2" };
			// The change flips TrangThai on a, so the row that Update writes differs from the
			// inserted one, and Run's Get must read back the new value.
			TableJob.Run(DataRepository.ThanhPhoProvider, new ThanhPhoQuery(), ThanhPhoColumn.TenThanhPho, x => x.TenThanhPho, a, b, x => x.TrangThai = false);
		}

		[Fact]
		public void CauHinhMailRowsAreKept()
		{
			string tag = TableJob.Tag();
			// a and b share every value but Hoten, the column Run filters and sorts on.
			CauHinhMail a = new CauHinhMail { Hoten = tag + "1", Email = tag + "@mail.vn", Matkhau = "mk" + tag, Host = "smtp.mail.vn", Port = 587, TrangThai = true, LastUpdated = When };
			CauHinhMail b = new CauHinhMail { Hoten = tag + "2", Email = tag + "@mail.vn", Matkhau = "mk" + tag, Host = "smtp.mail.vn", Port = 587, TrangThai = true, LastUpdated = When };
			// The generic ParameterizedSqlFilterBuilder over the table's column enum serves Run's
			// parameterized find here, as it does for NhomTinTuc, QuanHuyen and TheHoiVien.
			TableJob.Run(DataRepository.CauHinhMailProvider, new ParameterizedSqlFilterBuilder<CauHinhMailColumn>(), CauHinhMailColumn.Hoten, x => x.Hoten, a, b, x => x.Port = 25);
		}

		[Fact]
		public void ConfigHomeRowsAreKept()
		{
			string tag = TableJob.Tag();
			ConfigHome a = new ConfigHome { MaConfig = tag + "1", Ten = "Trang chủ " + tag };
			ConfigHome b = new ConfigHome { MaConfig = tag + "2", Ten = "Trang chủ " + tag };
			TableJob.Run(DataRepository.ConfigHomeProvider, new ConfigHomeQuery(), ConfigHomeColumn.MaConfig, x => x.MaConfig, a, b, x => x.Ten = "Đổi " + tag);
			// Run deleted a but left b, so the lookup by b's MaConfig must return b.
			Assert.Equal(b, DataRepository.ConfigHomeProvider.GetByMaConfig(null, b.MaConfig));
		}

		[Fact]
		public void DiaDiemRowsAreKept()
		{
			string tag = TableJob.Tag();
			// Number returns at most 268435455, so id + 1 for b still fits in an int; DiaDiem's
			// ids are set here rather than left to the insert.
			int id = Number();
			// NewQuanHuyen inserts a city of its own first, so quan.IdThanhPho names a city that
			// only this test's rows use.
			QuanHuyen quan = NewQuanHuyen();
			NhomChuyenMuc nhom = NewNhomChuyenMuc();
			DiaDiem a = new DiaDiem { Id = id, IdChuyenMuc = nhom.Id, TenDiaDiem = tag + "1", TomTat = "Tóm tắt", NoiDung = "Nội dung", DiaChi = "1 Lê Lợi", HoaDon = "HD" + tag, PhanTram = 10, IdThanhPho = quan.IdThanhPho, IdQuanHuyen = quan.Id, DiemNoiBat = "Nổi bật", DieuKienSuDung = "Điều kiện", AnhDaiDien = "a.jpg", TacGia = "Tác giả", NgayBatDau = When, NgayKetThuc = Later, NgayCapNhat = When, UuTien = 3, TrangThai = true };
			DiaDiem b = new DiaDiem { Id = id + 1, IdChuyenMuc = nhom.Id, TenDiaDiem = tag + "2", TomTat = "Tóm tắt", NoiDung = "Nội dung", DiaChi = "1 Lê Lợi", HoaDon = "HD" + tag, PhanTram = 10, IdThanhPho = quan.IdThanhPho, IdQuanHuyen = quan.Id, TacGia = "Tác giả", NgayBatDau = When, NgayKetThuc = Later, NgayCapNhat = When, TrangThai = true };
			TableJob.Run(DataRepository.DiaDiemProvider, new DiaDiemQuery(), DiaDiemColumn.TenDiaDiem, x => x.TenDiaDiem, a, b, x => x.PhanTram = 20);
			// a and b are the only rows pointing at these fresh parents, and Run deleted a, so
			// each foreign-key lookup must hold exactly b.
			Assert.Equal(b, Assert.Single(DataRepository.DiaDiemProvider.GetByIdThanhPho(null, quan.IdThanhPho)));
			Assert.Equal(b, Assert.Single(DataRepository.DiaDiemProvider.GetByIdQuanHuyen(null, quan.Id)));
			Assert.Equal(b, Assert.Single(DataRepository.DiaDiemProvider.GetByIdChuyenMuc(null, nhom.Id)));
		}

		[Fact]
		public void LienHeRowsAreKept()
		{
			string tag = TableJob.Tag();
			// LienHe's Id is a new Guid set before Insert, which gives a and b different keys, as
			// Run requires.
			LienHe a = new LienHe { Id = Guid.NewGuid(), HoTen = tag + "1", DienThoai = "0901234567", ThuDienTu = tag + "@mail.vn", NoiDung = "Xin chào", NgayCapNhat = When };
			LienHe b = new LienHe { Id = Guid.NewGuid(), HoTen = tag + "2", DienThoai = "0901234567", ThuDienTu = tag + "@mail.vn", NoiDung = "Xin chào", NgayCapNhat = When };
			TableJob.Run(DataRepository.LienHeProvider, new LienHeQuery(), LienHeColumn.HoTen, x => x.HoTen, a, b, x => x.NoiDung = "Cảm ơn");
		}

		[Fact]
		public void LienLacRowsAreKept()
		{
			string tag = TableJob.Tag();
			LienLac a = new LienLac { Name = tag + "1", Value = "0901234567", Status = true, LastUpdated = When };
			// b sets only Name and leaves Value, Status and LastUpdated at their defaults.
			LienLac b = new LienLac { Name = tag + "2" };
			TableJob.Run(DataRepository.LienLacProvider, new LienLacQuery(), LienLacColumn.Name, x => x.Name, a, b, x => x.Value = "0987654321");
		}

		[Fact]
		public void LoaiTheRowsAreKept()
		{
			string tag = TableJob.Tag();
			LoaiThe a = new LoaiThe { TenLoaiThe = tag + "1", GiaTien = "500000", TrangThai = true };
			LoaiThe b = new LoaiThe { TenLoaiThe = tag + "2", GiaTien = "500000", TrangThai = true };
			TableJob.Run(DataRepository.LoaiTheProvider, new LoaiTheQuery(), LoaiTheColumn.TenLoaiThe, x => x.TenLoaiThe, a, b, x => x.GiaTien = "900000");
		}

		[Fact]
		public void MaTheHvRowsAreKept()
		{
			string tag = TableJob.Tag();
			MaTheHv a = new MaTheHv { MaThe = tag + "1" };
			MaTheHv b = new MaTheHv { MaThe = tag + "2" };
			// The change rewrites MaThe, the very column Run filtered on, to tag+"3"; it runs
			// after the finds, so those still saw tag+"1".
			TableJob.Run(DataRepository.MaTheHvProvider, new MaTheHvQuery(), MaTheHvColumn.MaThe, x => x.MaThe, a, b, x => x.MaThe = tag + "3");
			// b still holds tag+"2", so the lookup by MaThe must return b.
			Assert.Equal(b, DataRepository.MaTheHvProvider.GetByMaThe(null, b.MaThe));
		}

		[Fact]
		public void MuaTheRowsAreKept()
		{
			string tag = TableJob.Tag();
			// NewLoaiThe gives a card type of its own, so after Run deletes a, the single row
			// found by IdLoaiThe can only be b.
			LoaiThe loai = NewLoaiThe();
			MuaThe a = new MuaThe { IdLoaiThe = loai.Id, HoTen = tag + "1", SoCmnd = "012345678", DiaChi = "2 Hai Bà Trưng", NgaySinh = Day, Phone = "0901234567", Email = tag + "@mail.vn", TrangThai = true, NgayCapNhat = When };
			MuaThe b = new MuaThe { IdLoaiThe = loai.Id, HoTen = tag + "2", DiaChi = "2 Hai Bà Trưng", NgaySinh = Day, Phone = "0901234567", Email = tag + "@mail.vn", TrangThai = true, NgayCapNhat = When };
			TableJob.Run(DataRepository.MuaTheProvider, new MuaTheQuery(), MuaTheColumn.HoTen, x => x.HoTen, a, b, x => x.DiaChi = "3 Lý Thái Tổ");
			Assert.Equal(b, Assert.Single(DataRepository.MuaTheProvider.GetByIdLoaiThe(null, loai.Id)));
		}

		[Fact]
		public void NguoiDungRowsAreKept()
		{
			string tag = TableJob.Tag();
			NguoiDung a = new NguoiDung { HoTen = "Nguyễn Văn A", TenTruyCap = "an" + tag + "1", MatKhau = "mk" + tag, MaTruyCap = "admin", NgayCapNhat = When };
			NguoiDung b = new NguoiDung { HoTen = "Nguyễn Văn A", TenTruyCap = "an" + tag + "2", MatKhau = "mk" + tag, MaTruyCap = "admin", NgayCapNhat = When };
			// Run works on TenTruyCap here, because HoTen is the same for a and b.
			TableJob.Run(DataRepository.NguoiDungProvider, new NguoiDungQuery(), NguoiDungColumn.TenTruyCap, x => x.TenTruyCap, a, b, x => x.MatKhau = "moi" + tag);
			Assert.Equal(b, DataRepository.NguoiDungProvider.GetByTenTruyCap(null, b.TenTruyCap));
			// This name differs from b's only in the accent on its first letter, so the assertion
			// requires the lookup to tell accented from plain letters.
			Assert.Null(DataRepository.NguoiDungProvider.GetByTenTruyCap(null, "ân" + tag + "2"));
		}

		[Fact]
		public void NhomChuyenMucRowsAreKept()
		{
			string tag = TableJob.Tag();
			NhomChuyenMuc a = new NhomChuyenMuc { TenChuyenMuc = tag + "1", TrangThai = true };
			NhomChuyenMuc b = new NhomChuyenMuc { TenChuyenMuc = tag + "2", TrangThai = true };
			TableJob.Run(DataRepository.NhomChuyenMucProvider, new NhomChuyenMucQuery(), NhomChuyenMucColumn.TenChuyenMuc, x => x.TenChuyenMuc, a, b, x => x.TrangThai = false);
		}

		[Fact]
		public void NhomQuangCaoRowsAreKept()
		{
			string tag = TableJob.Tag();
			NhomQuangCao a = new NhomQuangCao { Ten = tag + "1", TrangThai = true };
			NhomQuangCao b = new NhomQuangCao { Ten = tag + "2", TrangThai = true };
			TableJob.Run(DataRepository.NhomQuangCaoProvider, new NhomQuangCaoQuery(), NhomQuangCaoColumn.Ten, x => x.Ten, a, b, x => x.TrangThai = false);
		}

		[Fact]
		public void NhomTinTucRowsAreKept()
		{
			string tag = TableJob.Tag();
			NhomTinTuc a = new NhomTinTuc { TenNhom = tag + "1", TrangThai = true };
			NhomTinTuc b = new NhomTinTuc { TenNhom = tag + "2", TrangThai = true };
			TableJob.Run(DataRepository.NhomTinTucProvider, new ParameterizedSqlFilterBuilder<NhomTinTucColumn>(), NhomTinTucColumn.TenNhom, x => x.TenNhom, a, b, x => x.TrangThai = false);
		}

		[Fact]
		public void QuanHuyenRowsAreKept()
		{
			string tag = TableJob.Tag();
			ThanhPho thanhPho = NewThanhPho();
			QuanHuyen a = new QuanHuyen { IdThanhPho = thanhPho.Id, TenQuanHuyen = tag + "1", TrangThai = true };
			QuanHuyen b = new QuanHuyen { IdThanhPho = thanhPho.Id, TenQuanHuyen = tag + "2", TrangThai = true };
			TableJob.Run(DataRepository.QuanHuyenProvider, new ParameterizedSqlFilterBuilder<QuanHuyenColumn>(), QuanHuyenColumn.TenQuanHuyen, x => x.TenQuanHuyen, a, b, x => x.TrangThai = false);
			Assert.Equal(b, Assert.Single(DataRepository.QuanHuyenProvider.GetByIdThanhPho(null, thanhPho.Id)));
		}

		[Fact]
		public void QuangCaoHomeRowsAreKept()
		{
			string tag = TableJob.Tag();
			NhomQuangCao nhom = NewNhomQuangCao();
			QuangCaoHome a = new QuangCaoHome { IdQuangCao = nhom.Id, AnhDaiDien = "qc.jpg", Ten = tag + "1", MaCode = "<a href=\"#\">qc</a>", UuTien = 1, TrangThai = true };
			// b leaves AnhDaiDien and UuTien unset, unlike a.
			QuangCaoHome b = new QuangCaoHome { IdQuangCao = nhom.Id, Ten = tag + "2", MaCode = "<a href=\"#\">qc</a>", TrangThai = true };
			// QuangCaoHome brings its own parameter builder type for Run's parameterized find.
			TableJob.Run(DataRepository.QuangCaoHomeProvider, new QuangCaoHomeParameterBuilder(), QuangCaoHomeColumn.Ten, x => x.Ten, a, b, x => x.MaCode = "<b>qc</b>");
			Assert.Equal(b, Assert.Single(DataRepository.QuangCaoHomeProvider.GetByIdQuangCao(null, nhom.Id)));
		}

		[Fact]
		public void SlideShowRowsAreKept()
		{
			string tag = TableJob.Tag();
			SlideShow a = new SlideShow { AnhDaiDien = "s.jpg", TieuDe = tag + "1", TomTat = "Tóm tắt", LienKet = "http://alredor.vn/", PhanTram = 30, UuTien = 1, TrangThai = true, NgayCapNhat = When };
			SlideShow b = new SlideShow { AnhDaiDien = "s.jpg", TieuDe = tag + "2", TomTat = "Tóm tắt", LienKet = "http://alredor.vn/", PhanTram = 30, UuTien = 1, TrangThai = true, NgayCapNhat = When };
			TableJob.Run(DataRepository.SlideShowProvider, new SlideShowParameterBuilder(), SlideShowColumn.TieuDe, x => x.TieuDe, a, b, x => x.UuTien = 2);
		}

		[Fact]
		public void SubTinTucRowsAreKept()
		{
			string tag = TableJob.Tag();
			// NewNhomTinTuc gives a group of its own, so the lookup by IdNhomTinTuc after Run
			// finds only b.
			NhomTinTuc nhom = NewNhomTinTuc();
			SubTinTuc a = new SubTinTuc { IdNhomTinTuc = nhom.Id, TenSubTinTuc = tag + "1", TrangThai = true };
			SubTinTuc b = new SubTinTuc { IdNhomTinTuc = nhom.Id, TenSubTinTuc = tag + "2", TrangThai = true };
			TableJob.Run(DataRepository.SubTinTucProvider, new SubTinTucParameterBuilder(), SubTinTucColumn.TenSubTinTuc, x => x.TenSubTinTuc, a, b, x => x.TrangThai = false);
			Assert.Equal(b, Assert.Single(DataRepository.SubTinTucProvider.GetByIdNhomTinTuc(null, nhom.Id)));
		}

		[Fact]
		public void TbThongKeRowsAreKept()
		{
			// TbThongKe is run on SoTruyCap, a number: a gets count and b count + 1, such as 26
			// and 27. Run quotes the value in its where clauses and passes value(b).ToString() to
			// the parameterized find. a's smaller value puts it second in the descending page, as
			// in the string tables.
			long count = Number();
			TbThongKe a = new TbThongKe { ThoiGian = When, SoTruyCap = count };
			TbThongKe b = new TbThongKe { ThoiGian = When, SoTruyCap = count + 1 };
			// The change moves ThoiGian from When to Later.
			TableJob.Run(DataRepository.TbThongKeProvider, new TbThongKeQuery(), TbThongKeColumn.SoTruyCap, x => x.SoTruyCap, a, b, x => x.ThoiGian = Later);
			// b.MaTb is read after Run inserted b, and the lookup by it must return b.
			Assert.Equal(b, DataRepository.TbThongKeProvider.GetByMaTb(null, b.MaTb));
		}

		[Fact]
		public void TheHoiVienRowsAreKept()
		{
			string tag = TableJob.Tag();
			LoaiThe loai = NewLoaiThe();
			// a and b share HoTen, so Run works on MaThe, which differs.
			TheHoiVien a = new TheHoiVien { MaThe = tag + "1", IdLoaiThe = loai.Id, HoTen = "Trần Thị B", SoCmnd = "012345678", DiaChi = "4 Trần Phú", NgaySinh = Day, Phone = "0901234567", Email = tag + "@mail.vn", NgayDangKy = Day, TrangThai = true, NgayCapNhat = When };
			TheHoiVien b = new TheHoiVien { MaThe = tag + "2", IdLoaiThe = loai.Id, HoTen = "Trần Thị B", DiaChi = "4 Trần Phú", NgaySinh = Day, Phone = "0901234567", Email = tag + "@mail.vn", TrangThai = true, NgayCapNhat = When };
			TableJob.Run(DataRepository.TheHoiVienProvider, new ParameterizedSqlFilterBuilder<TheHoiVienColumn>(), TheHoiVienColumn.MaThe, x => x.MaThe, a, b, x => x.DiaChi = "5 Trần Phú");
			Assert.Equal(b, DataRepository.TheHoiVienProvider.GetByMaThe(null, b.MaThe));
			Assert.Equal(b, Assert.Single(DataRepository.TheHoiVienProvider.GetByIdLoaiThe(null, loai.Id)));
		}

		[Fact]
		public void TinTucRowsAreKept()
		{
			string tag = TableJob.Tag();
			SubTinTuc sub = NewSubTinTuc();
			// IdNhomTin and IdSubTin both come from the one fresh SubTinTuc, so a's group is the
			// group that its subgroup belongs to.
			TinTuc a = new TinTuc { IdNhomTin = sub.IdNhomTinTuc, IdSubTin = sub.Id, TieuDe = tag + "1", TomTat = "Tóm tắt", LuotXem = 5, AnhDaiDien = "t.jpg", NoiDung = "Nội dung", TacGia = "Tác giả", TrangThai = true, NgayCapNhat = When };
			TinTuc b = new TinTuc { IdNhomTin = sub.IdNhomTinTuc, IdSubTin = sub.Id, TieuDe = tag + "2", TomTat = "Tóm tắt", LuotXem = 5, NoiDung = "Nội dung", TacGia = "Tác giả", TrangThai = true, NgayCapNhat = When };
			TableJob.Run(DataRepository.TinTucProvider, new TinTucQuery(), TinTucColumn.TieuDe, x => x.TieuDe, a, b, x => x.LuotXem = 6);
			// Both parents are fresh and Run deleted a, so each lookup must hold b alone.
			Assert.Equal(b, Assert.Single(DataRepository.TinTucProvider.GetByIdNhomTin(null, sub.IdNhomTinTuc)));
			Assert.Equal(b, Assert.Single(DataRepository.TinTucProvider.GetByIdSubTin(null, sub.Id)));
		}

		#region Related rows

		/// <summary>A number no earlier run used (28 bits of a new tag).</summary>
		private static int Number()
		{
			// The first seven hex digits of a new tag, read in base 16, give 0 to 268435455 (for
			// example "000001a" gives 26). Dropping the eighth digit keeps the value inside a
			// positive int.
			return Convert.ToInt32(TableJob.Tag().Substring(0, 7), 16);
		}

		/// <summary>
		/// Each New helper inserts one parent row with a fresh tag as its name and asserts that
		/// Insert returned true. It then returns the row, so the caller can read its Id for the
		/// child's foreign key.
		/// </summary>
		private static ThanhPho NewThanhPho()
		{
			ThanhPho row = new ThanhPho { TenThanhPho = TableJob.Tag(), TrangThai = true };
			Assert.True(DataRepository.ThanhPhoProvider.Insert(null, row));
			return row;
		}

		private static QuanHuyen NewQuanHuyen()
		{
			// The district's city comes from NewThanhPho, which inserts it before the district.
			QuanHuyen row = new QuanHuyen { IdThanhPho = NewThanhPho().Id, TenQuanHuyen = TableJob.Tag(), TrangThai = true };
			Assert.True(DataRepository.QuanHuyenProvider.Insert(null, row));
			return row;
		}

		private static NhomChuyenMuc NewNhomChuyenMuc()
		{
			NhomChuyenMuc row = new NhomChuyenMuc { TenChuyenMuc = TableJob.Tag(), TrangThai = true };
			Assert.True(DataRepository.NhomChuyenMucProvider.Insert(null, row));
			return row;
		}

		private static LoaiThe NewLoaiThe()
		{
			LoaiThe row = new LoaiThe { TenLoaiThe = TableJob.Tag(), GiaTien = "100000", TrangThai = true };
			Assert.True(DataRepository.LoaiTheProvider.Insert(null, row));
			return row;
		}

		private static NhomQuangCao NewNhomQuangCao()
		{
			NhomQuangCao row = new NhomQuangCao { Ten = TableJob.Tag(), TrangThai = true };
			Assert.True(DataRepository.NhomQuangCaoProvider.Insert(null, row));
			return row;
		}

		private static NhomTinTuc NewNhomTinTuc()
		{
			NhomTinTuc row = new NhomTinTuc { TenNhom = TableJob.Tag(), TrangThai = true };
			Assert.True(DataRepository.NhomTinTucProvider.Insert(null, row));
			return row;
		}

		private static SubTinTuc NewSubTinTuc()
		{
			// The subgroup's group comes from NewNhomTinTuc, which inserts it first; TinTuc reads
			// that group back through sub.IdNhomTinTuc.
			SubTinTuc row = new SubTinTuc { IdNhomTinTuc = NewNhomTinTuc().Id, TenSubTinTuc = TableJob.Tag(), TrangThai = true };
			Assert.True(DataRepository.SubTinTucProvider.Insert(null, row));
			return row;
		}

		#endregion Related rows
	}
}
