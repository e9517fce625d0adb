using System.Collections.Generic;
using GarraRex.Data;
using Xunit;

public class Tests {
	[Fact]
	public void FixupCollectionDropsDuplicatesAndClearsItemByItem() {
		var c = new FixupCollection<int> { 1, 1, 2 };
		Assert.Equal(new[] { 1, 2 }, c);
		var removed = new List<int>();
		c.CollectionChanged += (s, e) => removed.Add((int)e.OldItems[0]);
		c.Clear();
		Assert.Equal(new[] { 1, 2 }, removed);
	}
}
