/*
 * The entity jobs: editing state, validation, copies, sorting by a column and entity tracking,
 * through the entities as the data layer creates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AlreDor.Entities;
using AlreDor.Entities.Validation;
using Xunit;

namespace AlreDor.Tests
{
	public class EntityTests
	{
		[Fact]
		public void EditingStateFollowsChangesAndIsRestored()
		{
			ThanhPho city = new ThanhPho();
			// A new entity starts as Added and counts every column as changed before any setter
			// has run.
			Assert.Equal(EntityState.Added, city.EntityState);
			Assert.True(city.IsNew);
			Assert.True(city.HasDataChanged());
			Assert.True(city.IsPropertyChanged(ThanhPhoColumn.TenThanhPho));

			city.Id = 5;
			city.TenThanhPho = "Ha Noi";
			// AcceptChanges makes the current values the original ones, so GetOriginalEntity and
			// CancelChanges below go back to Id 5 and "Ha Noi", not to the empty new entity.
			city.AcceptChanges();
			Assert.Equal(EntityState.Unchanged, city.EntityState);
			Assert.False(city.IsDirty);

			city.TenThanhPho = "Hue";
			Assert.Equal(EntityState.Changed, city.EntityState);
			Assert.True(city.IsDirty);
			Assert.True(city.IsPropertyChanged(ThanhPhoColumn.TenThanhPho));
			ThanhPho original = city.GetOriginalEntity();
			Assert.Equal(5, original.Id);
			Assert.Equal("Ha Noi", original.TenThanhPho);
			city.CancelChanges();
			Assert.Equal("Ha Noi", city.TenThanhPho);
			Assert.Equal(EntityState.Unchanged, city.EntityState);

			IEditableObject editable = city;
			// BeginEdit, reached through the IEditableObject cast, takes its own snapshot, and
			// CancelEdit restores it.
			editable.BeginEdit();
			city.TenThanhPho = "Da Nang";
			editable.CancelEdit();
			Assert.Equal("Ha Noi", city.TenThanhPho);

			// MarkToDelete moves even an Unchanged entity to Deleted.
			city.MarkToDelete();
			Assert.True(city.IsDeleted);
			Assert.Equal(EntityState.Deleted, city.EntityState);
		}

		[Fact]
		public void BrokenRulesNameThePropertyAndDescribeTheRule()
		{
			ThanhPho city = new ThanhPho();
			city.TenThanhPho = "Ha Noi";
			// Rules are checked as values are set; a valid entity's Error is an empty string, not
			// null.
			Assert.True(city.IsValid);
			Assert.Equal(string.Empty, city.Error);

			city.TenThanhPho = null;
			Assert.False(city.IsValid);
			BrokenRule rule = city.BrokenRulesList.GetFirstBrokenRule("TenThanhPho");
			Assert.Equal("Ten Thanh Pho cannot be null.", rule.Description);
			Assert.Equal(city, city.Copy());

			// 51 characters breaks the length rule. Assert.Single holds because
			// ValidationRules.ValidateRules removes each rule that passes again, so the not-null
			// rule broken earlier is gone. Error and ToString then carry the one description.
			city.TenThanhPho = new string('x', 51);
			Assert.False(city.IsValid);
			Assert.Single(city.BrokenRulesList);
			Assert.Equal("Ten Thanh Pho cannot be longer than 50 characters.", city.Error);
			Assert.Contains("- Error: Ten Thanh Pho cannot be longer", city.ToString());

			// AcceptChanges leaves an invalid entity Added. At 50 characters, the limit itself,
			// the entity is valid and AcceptChanges makes it Unchanged.
			city.AcceptChanges();
			Assert.Equal(EntityState.Added, city.EntityState);

			city.TenThanhPho = new string('x', 50);
			Assert.True(city.IsValid);
			city.AcceptChanges();
			Assert.Equal(EntityState.Unchanged, city.EntityState);
		}

		[Fact]
		public void CopiesAreEqualAndSeparate()
		{
			ThanhPho city = new ThanhPho();
			city.Id = 7;
			city.TenThanhPho = "Hue";
			QuanHuyen district = new QuanHuyen();
			district.Id = 3;
			district.TenQuanHuyen = "Phu Hoi";
			district.IdThanhPhoSource = city;
			city.QuanHuyenCollection.Add(district);
			city.AcceptChanges();

			// Copy keeps the Unchanged state and copies the child districts too. Each child's
			// IdThanhPhoSource points to the copy, not the original, so changing the copy leaves
			// the original untouched.
			ThanhPho copy = city.Copy();
			Assert.NotSame(city, copy);
			Assert.Equal(city, copy);
			Assert.Equal(EntityState.Unchanged, copy.EntityState);
			QuanHuyen districtCopy = copy.QuanHuyenCollection[0];
			Assert.NotSame(district, districtCopy);
			Assert.Equal(district, districtCopy);
			Assert.Same(copy, districtCopy.IdThanhPhoSource);

			copy.TenThanhPho = "Hoi An";
			Assert.Equal("Hue", city.TenThanhPho);

			ThanhPho deepCopy = city.DeepCopy();
			Assert.NotSame(city, deepCopy);
			Assert.Equal(city, deepCopy);
			Assert.Equal(district, Assert.Single(deepCopy.QuanHuyenCollection));

			TList<ThanhPho> cities = new TList<ThanhPho>();
			cities.Add(city);
			// Clone copies the items as well as the list, so clone[0] is an equal but separate
			// ThanhPho.
			TList<ThanhPho> clone = (TList<ThanhPho>)cities.Clone();
			Assert.NotSame(cities, clone);
			Assert.NotSame(city, clone[0]);
			Assert.Equal(city, clone[0]);
		}

		[Fact]
		public void ComparersSortByTheChosenColumn()
		{
			List<DiaDiem> places = new[] { "Cho Ben Thanh", "Ao Ba Om", "Bach Ma" }
				.Select(name => new DiaDiem { TenDiaDiem = name }).ToList();
			// The column passed to the comparer picks the sort key: strings sort alphabetically,
			// the int UuTien and long SoTruyCap numerically.
			places.Sort(new DiaDiemComparer(DiaDiemColumn.TenDiaDiem));
			Assert.Equal(new[] { "Ao Ba Om", "Bach Ma", "Cho Ben Thanh" }, places.Select(p => p.TenDiaDiem));

			List<SlideShow> slides = new[] { 3, 1, 2 }.Select(n => new SlideShow { UuTien = n }).ToList();
			slides.Sort(new SlideShowComparer(SlideShowColumn.UuTien));
			Assert.Equal(new[] { 1, 2, 3 }, slides.Select(s => s.UuTien));

			List<TbThongKe> visits = new long[] { 20, 5, 10 }.Select(n => new TbThongKe { SoTruyCap = n }).ToList();
			visits.Sort(new TbThongKeComparer(TbThongKeColumn.SoTruyCap));
			Assert.Equal(new long[] { 5, 10, 20 }, visits.Select(v => v.SoTruyCap));
		}

		[Fact]
		public void TrackingHandsBackOneInstancePerKeyUntilStopped()
		{
			// The key is the type name, "|" and the key value. The Ids -9001 and -9002 give each
			// test its own key.
			string key = EntityLocator.ConstructKeyFromPkItems(typeof(ThanhPho), -9001);
			Assert.Equal("ThanhPho|-9001", key);

			// With tracking on, the second call for the same key returns the first instance, now
			// marked as tracked and found by LocateEntity.
			ThanhPho first = EntityManager.LocateOrCreate<ThanhPho>(key, "ThanhPho", typeof(EntityFactory), true);
			ThanhPho second = EntityManager.LocateOrCreate<ThanhPho>(key, "ThanhPho", typeof(EntityFactory), true);
			Assert.Same(first, second);
			Assert.True(first.IsEntityTracked);
			Assert.Same(first, EntityManager.LocateEntity<ThanhPho>(key, true));

			// StopTracking returns true for a tracked key and clears IsEntityTracked, so the next
			// LocateOrCreate makes a new instance. The call on the line after drops that one too,
			// leaving the key untracked.
			Assert.True(EntityManager.StopTracking(key));
			Assert.False(first.IsEntityTracked);
			Assert.Null(EntityManager.LocateEntity<ThanhPho>(key, true));
			Assert.NotSame(first, EntityManager.LocateOrCreate<ThanhPho>(key, "ThanhPho", typeof(EntityFactory), true));
			EntityManager.StopTracking(key);

			// With tracking off, every call makes a new instance.
			ThanhPho untracked = EntityManager.LocateOrCreate<ThanhPho>(key, "ThanhPho", typeof(EntityFactory), false);
			Assert.NotSame(untracked, EntityManager.LocateOrCreate<ThanhPho>(key, "ThanhPho", typeof(EntityFactory), false));
		}

		[Fact]
		public void ChangingATrackedEntityStopsTrackingIt()
		{
			string key = EntityLocator.ConstructKeyFromPkItems(typeof(ThanhPho), -9002);
			ThanhPho city = EntityManager.LocateOrCreate<ThanhPho>(key, "ThanhPho", typeof(EntityFactory), true);
			city.AcceptChanges();
			// After AcceptChanges, a setter that turns the entity Changed takes it out of
			// tracking, so LocateEntity finds nothing.
			city.TenThanhPho = "Can Tho";
			Assert.Null(EntityManager.LocateEntity<ThanhPho>(key, true));
		}

		[Fact]
		public void RemovingFromAListMarksSavedEntitiesForDeletion()
		{
			TList<QuanHuyen> districts = new TList<QuanHuyen>();
			QuanHuyen saved = new QuanHuyen();
			saved.AcceptChanges();
			QuanHuyen added = new QuanHuyen();
			districts.Add(saved);
			districts.Add(added);
			// Add sets the entity's ParentCollection to the list.
			Assert.Same(districts, saved.ParentCollection);


			// Removing a saved (Unchanged) entity marks it Deleted and keeps it in DeletedItems.
			// An Added one is simply dropped and stays Added.
			districts.Remove(saved);
			districts.Remove(added);
			Assert.Empty(districts);
			Assert.Same(saved, Assert.Single(districts.DeletedItems));
			Assert.True(saved.IsDeleted);
			Assert.Equal(EntityState.Added, added.EntityState);
		}
	}
}
