/*
 * An address record whose PersonId links it to its owning person's Id.
 */
namespace GarraRex.Data {
	public class Address {
		public long Id { get; set; }
		public long PersonId { get; set; }
	}
}
