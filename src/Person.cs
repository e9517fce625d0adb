/*
 * A person record whose Addresses begin as a new FixupCollection, so collection initializers can
 * add to them.
 */
using System.Collections.Generic;

namespace GarraRex.Data {
	public class Person {
		public long Id { get; set; }
		public virtual ICollection<Address> Addresses { get; set; } = new FixupCollection<Address>();
	}
}
