/*
 * The builders a caller hands to GetPaged and Find: a where clause, a parameterized filter and an
 * order by, written with the columns' database names.
 */
using System.Data;
using AlreDor.Data;
using AlreDor.Data.Bases;
using AlreDor.Entities;
using Xunit;

namespace AlreDor.Tests
{
	public class BuilderTests
	{
		[Fact]
		public void FiltersJoinConditionsAndQuoteValues()
		{
			MuaTheFilters filters = new MuaTheFilters();
			filters.Append(MuaTheColumn.SoCmnd, "012'345");
			filters.Append(MuaTheColumn.IdLoaiThe, "2");
			// Filters write the column's database name (SoCmnd becomes SoCMND), quote every value,
			// even "2" for IdLoaiThe, double an embedded quote (012'345 becomes '012''345') and
			// join with AND by default.
			Assert.Equal("SoCMND = '012''345' AND IdLoaiThe = '2'", filters.ToString());

			// Across these tests, a first constructor argument of true wraps both column and value
			// in UPPER, and a second of false joins the conditions with OR.
			ThanhPhoFilters either = new ThanhPhoFilters(true, false);
			either.Append(ThanhPhoColumn.TenThanhPho, "hue");
			either.Append(ThanhPhoColumn.TenThanhPho, "Vinh");
			Assert.Equal("UPPER(TenThanhPho) = UPPER('hue') OR UPPER(TenThanhPho) = UPPER('Vinh')", either.ToString());
		}

		[Fact]
		public void QueryNamesItsValuesAsParameters()
		{
			TbThongKeQuery query = new TbThongKeQuery(false, false);
			query.Append(TbThongKeColumn.MaTb, "5");
			query.Append(TbThongKeColumn.SoTruyCap, "O'Brien");

			SqlFilterParameterCollection parameters = query.GetParameters();
			// A query puts @Param0, @Param1 in place of the values, numbered in append order. Each
			// value is kept as given, unquoted ("O'Brien"), and takes its DbType from the column:
			// SoTruyCap gives Int64 whatever the value holds.
			Assert.Equal("MaTB = @Param0 OR SoTruyCap = @Param1", parameters.FilterExpression);
			Assert.Equal(2, parameters.Count);
			Assert.Equal("@Param1", parameters[1].Name);
			Assert.Equal(DbType.Int64, parameters[1].DbType);
			Assert.Equal("O'Brien", parameters[1].GetValue());

			ThanhPhoQuery caseless = new ThanhPhoQuery(true);
			caseless.Append(ThanhPhoColumn.TenThanhPho, "hue");
			Assert.Equal("UPPER(TenThanhPho) = UPPER(@Param0)", caseless.GetParameters().FilterExpression);
		}

		[Fact]
		public void SortBuilderOrdersByColumns()
		{
			TheHoiVienSortBuilder sort = new TheHoiVienSortBuilder();
			sort.AppendDescending(TheHoiVienColumn.SoCmnd);
			sort.AppendAscending(TheHoiVienColumn.Id);
			// Terms keep their append order, use the database column names and are joined by ", ".
			Assert.Equal("SoCMND DESC, Id ASC", sort.ToString());
		}
	}
}
