/*
 * The jobs that span tables, through DataRepository as the tests' App.config starts it: the
 * start and the settings it checks, deep load and deep save, transactions, entity tracking and
 * the provider's Execute forms.
 */
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Data;
using System.Data.Common;
using AlreDor.Data;
using AlreDor.Data.SqlClient;
using AlreDor.Entities;
using Xunit;

namespace AlreDor.Tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one at a time, so these tests, which share the
	/// database, never run at the same time.
	/// </summary>
	[Collection("Database")]
	public class SpanningTests
	{
		private static ThanhPho NewCity()
		{
			// FindPagesTheFilteredRowsInTheGivenOrder expects a count of exactly 2 for two names
			// from Tag, so each call's name must match no other row.
			return new ThanhPho { TenThanhPho = TableJob.Tag(), TrangThai = true };
		}

		private static QuanHuyen NewDistrict(ThanhPho city)
		{
			// IdThanhPho takes city.Id as it stands when this runs, so callers insert the city
			// first.
			return new QuanHuyen { IdThanhPho = city.Id, TenQuanHuyen = TableJob.Tag(), TrangThai = true };
		}

		[Fact]
		public void TheStartHandsOutTheConfiguredProvider()
		{
			// The provider comes from App.config: its name, stored procedures and entity tracking
			// switched on, and the "AlreDor" connection string.
			SqlNetTiersProvider provider = Assert.IsType<SqlNetTiersProvider>(DataRepository.Provider);
			Assert.Equal("SqlNetTiersProvider", provider.Name);
			Assert.True(provider.UseStoredProcedure);
			Assert.True(provider.EnableEntityTracking);
			Assert.Equal(DataRepository.ConnectionStrings["AlreDor"].ConnectionString, provider.ConnectionString);
			Assert.Same(provider.ThanhPhoProvider, DataRepository.ThanhPhoProvider);
			Assert.NotNull(DataRepository.ThanhPhoProvider.GetAll());
		}

		[Theory]
		[InlineData("useStoredProcedure", "Empty or missing useStoredProcedure")]
		[InlineData("connectionStringName", "Empty or missing connectionStringName")]
		[InlineData("providerInvariantName", "Empty or missing providerInvariantName")]
		public void TheProviderRefusesMissingSettings(string missing, string message)
		{
			NameValueCollection config = new NameValueCollection();
			config.Add("useStoredProcedure", "true");
			config.Add("connectionStringName", "AlreDor");
			config.Add("providerInvariantName", "System.Data.SqlClient");
			// Each run starts from a full set of settings and removes one key, and each missing
			// key brings its own message.
			config.Remove(missing);
			ProviderException error = Assert.Throws<ProviderException>(() => new SqlNetTiersProvider().Initialize("Sql", config));
			Assert.Equal(message, error.Message);

			config = new NameValueCollection();
			config.Add("useStoredProcedure", "true");
			config.Add("connectionStringName", "NoSuchConnection");
			// providerInvariantName is absent here too, yet the test expects the unknown
			// connection string name to be the error reported.
			error = Assert.Throws<ProviderException>(() => new SqlNetTiersProvider().Initialize("Sql", config));
			Assert.Equal("Missing connection string", error.Message);
		}

		[Fact]
		public void DeepLoadLoadsTheRelationsOfTheTypesAsked()
		{
			ThanhPho city = NewCity();
			DataRepository.ThanhPhoProvider.Insert(null, city);
			QuanHuyen district = NewDistrict(city);
			DataRepository.QuanHuyenProvider.Insert(null, district);

			QuanHuyen loaded = DataRepository.QuanHuyenProvider.GetById(district.Id);
			// ExcludeChildren leaves IdThanhPhoSource null; IncludeChildren with ThanhPho fills it
			// with an entity equal to the city.
			DataRepository.QuanHuyenProvider.DeepLoad(loaded, false, DeepLoadType.ExcludeChildren, typeof(ThanhPho));
			Assert.Null(loaded.IdThanhPhoSource);
			DataRepository.QuanHuyenProvider.DeepLoad(loaded, false, DeepLoadType.IncludeChildren, typeof(ThanhPho));
			Assert.Equal(city, loaded.IdThanhPhoSource);

			ThanhPho loadedCity = DataRepository.ThanhPhoProvider.GetById(city.Id);
			// With true and the types TList<QuanHuyen> and ThanhPho, the city's districts load and
			// each district's city loads too. DiaDiemCollection, whose type is not listed, stays
			// empty rather than null.
			DataRepository.ThanhPhoProvider.DeepLoad(loadedCity, true, DeepLoadType.IncludeChildren, typeof(TList<QuanHuyen>), typeof(ThanhPho));
			Assert.Equal(district, Assert.Single(loadedCity.QuanHuyenCollection));
			Assert.Empty(loadedCity.DiaDiemCollection);
			Assert.Equal(city, loadedCity.QuanHuyenCollection[0].IdThanhPhoSource);
		}

		[Fact]
		public void DeepSaveSavesTheNewRelatedRows()
		{
			ThanhPho city = NewCity();
			QuanHuyen district = new QuanHuyen { TenQuanHuyen = TableJob.Tag(), TrangThai = true };
			city.QuanHuyenCollection.Add(district);
			// DeepSave inserts the new city and then its district, giving the district the city's
			// new Id.
			Assert.True(DataRepository.ThanhPhoProvider.DeepSave(city, DeepSaveType.IncludeChildren, typeof(TList<QuanHuyen>)));
			Assert.Equal(city.Id, district.IdThanhPho);
			Assert.Equal(district, Assert.Single(DataRepository.QuanHuyenProvider.GetByIdThanhPho(null, city.Id)));

			// The other way round: saving a district with a new parent city stores the city first,
			// and IdThanhPho then finds it.
			QuanHuyen other = new QuanHuyen { TenQuanHuyen = TableJob.Tag(), IdThanhPhoSource = NewCity() };
			DataRepository.QuanHuyenProvider.DeepSave(other, DeepSaveType.IncludeChildren, typeof(ThanhPho));
			Assert.Equal(other.IdThanhPhoSource, DataRepository.ThanhPhoProvider.GetById(other.IdThanhPho));

			city.TrangThai = false;
			city.QuanHuyenCollection.Remove(district);
			// The Remove marked the saved district Deleted, so this DeepSave deletes its row and
			// stores the city's TrangThai change.
			DataRepository.ThanhPhoProvider.DeepSave(city, DeepSaveType.IncludeChildren, typeof(QuanHuyen));
			Assert.Empty(DataRepository.QuanHuyenProvider.GetByIdThanhPho(null, city.Id));
			Assert.False(DataRepository.ThanhPhoProvider.GetById(city.Id).TrangThai);
		}

		[Fact]
		public void FindPagesTheFilteredRowsInTheGivenOrder()
		{
			ThanhPho first = NewCity();
			ThanhPho second = NewCity();
			DataRepository.ThanhPhoProvider.Insert(null, first);
			DataRepository.ThanhPhoProvider.Insert(null, second);

			ThanhPhoQuery query = new ThanhPhoQuery(false, false);
			query.Append(ThanhPhoColumn.TenThanhPho, first.TenThanhPho);
			query.Append(ThanhPhoColumn.TenThanhPho, second.TenThanhPho);
			int count;
			// The two conditions are joined with OR. "Id DESC" puts the later-inserted second city
			// at row 0, so the page of length 1 starting at row 1 holds first. count is the 2
			// matching rows, not the page size.
			TList<ThanhPho> page = DataRepository.ThanhPhoProvider.Find(null, query, "Id DESC", 1, 1, out count);
			Assert.Equal(first, Assert.Single(page));
			Assert.Equal(2, count);

			// The test expects a text filter holding a semicolon and a second statement to give an
			// empty result, and the filter "Ten = 'Hue'" to throw ArgumentException.
			Assert.Empty(DataRepository.ThanhPhoProvider.Find(null, "Id = 1; DROP TABLE ThanhPho", 0, 10, out count));
			Assert.Throws<ArgumentException>(() => DataRepository.ThanhPhoProvider.Find(null, "Ten = 'Hue'", 0, 10, out count));
		}

		[Fact]
		public void CommitKeepsAndRollbackUndoesTheWork()
		{
			TransactionManager transaction = DataRepository.Provider.CreateTransaction();
			transaction.BeginTransaction();
			ThanhPho undone = NewCity();
			DataRepository.ThanhPhoProvider.Insert(transaction, undone);
			// Inside the transaction the uncommitted row is visible. After Rollback the manager is
			// closed, and a read without it finds nothing. The same manager then begins a second
			// transaction.
			Assert.NotNull(DataRepository.ThanhPhoProvider.GetById(transaction, undone.Id));
			transaction.Rollback();
			Assert.False(transaction.IsOpen);
			Assert.Null(DataRepository.ThanhPhoProvider.GetById(undone.Id));

			transaction.BeginTransaction();
			ThanhPho kept = NewCity();
			DataRepository.ThanhPhoProvider.Insert(transaction, kept);
			QuanHuyen district = NewDistrict(kept);
			DataRepository.QuanHuyenProvider.Insert(transaction, district);
			// After Commit, both rows are visible to reads outside any transaction.
			transaction.Commit();
			Assert.Equal(kept, DataRepository.ThanhPhoProvider.GetById(kept.Id));
			Assert.Equal(district, DataRepository.QuanHuyenProvider.GetById(district.Id));
		}

		[Fact]
		public void TrackingHandsBackOneInstanceUntilItIsUpdatedOrDeleted()
		{
			ThanhPho city = NewCity();
			DataRepository.ThanhPhoProvider.Insert(null, city);

			ThanhPho first = DataRepository.ThanhPhoProvider.GetById(city.Id);
			// With tracking on, GetById and GetAll hand back the same instance for this Id.
			Assert.Same(first, DataRepository.ThanhPhoProvider.GetById(city.Id));
			Assert.Same(first, Assert.Single(DataRepository.ThanhPhoProvider.GetAll(), x => x.Id == city.Id));

			// Setting TrangThai stops tracking first, so after Update, GetById returns a new
			// instance read with TrangThai false. After Delete, nothing is tracked under its key.
			first.TrangThai = false;
			DataRepository.ThanhPhoProvider.Update(null, first);
			ThanhPho second = DataRepository.ThanhPhoProvider.GetById(city.Id);
			Assert.NotSame(first, second);
			Assert.False(second.TrangThai);

			DataRepository.ThanhPhoProvider.Delete(null, city.Id);
			Assert.Null(EntityManager.LocateEntity<ThanhPho>(second.EntityTrackingKey, true));
		}

		[Fact]
		public void TheExecuteFormsRunProceduresCommandsAndText()
		{
			ThanhPho city = NewCity();
			DataRepository.ThanhPhoProvider.Insert(null, city);
			SqlNetTiersProvider provider = (SqlNetTiersProvider)DataRepository.Provider;

			// Database derives the procedure's parameters from the server on a connection of its
			// own and assigns the values in order; a count mismatch throws ArgumentException.
			// Disposing the reader closes its connection (CommandBehavior.CloseConnection).
			using (IDataReader reader = provider.ExecuteReader("dbo.ThanhPho_GetById", city.Id))
			{
				Assert.True(reader.Read());
				Assert.Equal(city.TenThanhPho, reader.GetString(1));
			}
			const string countText = "SELECT COUNT(*) FROM ThanhPho";
			int before = Convert.ToInt32(provider.ExecuteScalar(CommandType.Text, countText));

			TransactionManager transaction = provider.CreateTransaction();
			// Database's OpenConnection sets a command's Transaction to null and Enlist sets it,
			// so this one DbCommand can run without the transaction, inside it and then without it
			// again.
			DbCommand name = transaction.Database.GetSqlStringCommand("SELECT TenThanhPho FROM ThanhPho WHERE Id = @Id");
			transaction.Database.AddInParameter(name, "@Id", DbType.Int32, city.Id);
			Assert.Equal(city.TenThanhPho, provider.ExecuteScalar(name));

			transaction.BeginTransaction();
			// Inside the transaction the delete affects 1 row: the select finds no row, and the
			// count is before - 1. After Rollback the row is back.
			Assert.Equal(1, provider.ExecuteNonQuery(transaction, "dbo.ThanhPho_Delete", city.Id));
			Assert.Empty(provider.ExecuteDataSet(transaction, name).Tables[0].Rows);
			Assert.Equal(before - 1, Convert.ToInt32(provider.ExecuteScalar(transaction, CommandType.Text, countText)));
			transaction.Rollback();
			Assert.Single(provider.ExecuteDataSet(name).Tables[0].Rows);
		}
	}
}
