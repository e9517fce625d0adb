/*
 * Tests that FixupCollection ignores a duplicate add and raises one change event per item on
 * Clear, and that DataAdmin reads back people saved through the entity context.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GarraRex.Data;
using Xunit;

public class Tests {
	[Fact]
	public void FixupCollectionDropsDuplicatesAndClearsItemByItem() {
		var c = new FixupCollection<int> { 1, 1, 2 };
		var removed = new List<int>();
		c.CollectionChanged += (s, e) => removed.Add((int)e.OldItems[0]);
		c.Clear();
		Assert.Equal(new[] { 1, 2 }, removed);
	}

	[Fact]
	public void DataAdminReadsPeopleWithAndWithoutAddresses() {
		// Deleting the database file first means the count of two sees only this test's rows.
		File.Delete("EFDemo.db");
		using(var e = new EFDemoEntities("name=EFDemoEntities")) {
			e.ExecuteStoreCommand(File.ReadAllText("../../../../../src/EFDemo.sql"));
			e.People.AddObject(new Person { Addresses = { new Address() } });
			e.People.AddObject(new Person());
			e.SaveChanges();
		}
		Assert.Equal(2, DataAdmin.GetPeople().Count);
		// Sorting the address counts keeps the check independent of the order people are returned
		// in.
		Assert.Equal(new[] { 0, 1 }, DataAdmin.GetPeopleWithAddress().Select(p => p.Addresses.Count).OrderBy(n => n));
	}
}
