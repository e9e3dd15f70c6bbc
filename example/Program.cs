/*
 * The library's example: adds a city, a district in it and a place there (with its category)
 * through DataRepository, reads them back, deep-loads the place with its city and district, and
 * prints what came back.
 */
using System;
using AlreDor.Data;
using AlreDor.Entities;

namespace AlreDor.Example
{
	public static class Program
	{
		public static void Main()
		{
			ThanhPho city = new ThanhPho { TenThanhPho = "Hue", TrangThai = true };
			// Each Save comes before the next object is built, because the district reads city.Id,
			// and the place reads category.Id and district.Id, as they stand after those saves.
			DataRepository.ThanhPhoProvider.Save(city);

			QuanHuyen district = new QuanHuyen { IdThanhPho = city.Id, TenQuanHuyen = "Phu Hoi", TrangThai = true };
			DataRepository.QuanHuyenProvider.Save(district);

			NhomChuyenMuc category = new NhomChuyenMuc { TenChuyenMuc = "Am thuc", TrangThai = true };
			DataRepository.NhomChuyenMucProvider.Save(category);

			// Unlike the other objects, the place gets its Id here: Random.Next(1, int.MaxValue)
			// gives a value from 1 to int.MaxValue - 1, and the read below looks the place up by
			// that Id.
			DiaDiem place = new DiaDiem
			{
				Id = new Random().Next(1, int.MaxValue),
				IdChuyenMuc = category.Id,
				IdThanhPho = city.Id,
				IdQuanHuyen = district.Id,
				TenDiaDiem = "Quan Hanh",
				TomTat = "Bun bo Hue",
				NoiDung = "Bun bo Hue ben song Huong",
				DiaChi = "11 Pham Ngu Lao",
				HoaDon = "HD-1",
				PhanTram = 10,
				TacGia = "AlreDor",
				NgayBatDau = DateTime.Today,
				NgayKetThuc = DateTime.Today.AddMonths(1),
				NgayCapNhat = DateTime.Today,
				TrangThai = true
			};
			DataRepository.DiaDiemProvider.Save(place);

			DiaDiem read = DataRepository.DiaDiemProvider.GetById(place.Id);
			// The lines below read IdQuanHuyenSource and IdThanhPhoSource, which rely on this
			// DeepLoad, given ThanhPho and QuanHuyen as the types to include, to fill them.
			DataRepository.DiaDiemProvider.DeepLoad(read, false, DeepLoadType.IncludeChildren, typeof(ThanhPho), typeof(QuanHuyen));
			Console.WriteLine("Place {0}: {1}, {2}", read.Id, read.TenDiaDiem, read.DiaChi);
			Console.WriteLine("  in district {0}: {1}", read.IdQuanHuyenSource.Id, read.IdQuanHuyenSource.TenQuanHuyen);
			Console.WriteLine("  of city {0}: {1}", read.IdThanhPhoSource.Id, read.IdThanhPhoSource.TenThanhPho);
			// The null sits where the tests pass a TransactionManager; the count covers every
			// district stored under city.Id, including the one saved above.
			Console.WriteLine("Districts of {0}: {1}", city.TenThanhPho, DataRepository.QuanHuyenProvider.GetByIdThanhPho(null, city.Id).Count);
		}
	}
}
