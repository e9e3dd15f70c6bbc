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
	[Collection("Database")]
	public class TableTests
	{
		[Fact]
		public void ThanhPhoRowsAreKept()
		{
			string tag = TableJob.Tag();
			ThanhPho a = new ThanhPho { TenThanhPho = tag + "1", TrangThai = true };
			ThanhPho b = new ThanhPho { TenThanhPho = tag + "2" };
			TableJob.Run(DataRepository.ThanhPhoProvider, new ThanhPhoQuery(), ThanhPhoColumn.TenThanhPho, x => x.TenThanhPho, a, b, x => x.TrangThai = false);
		}
	}
}
