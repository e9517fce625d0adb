using System.Collections.Generic;
using System.Linq;

namespace GarraRex.Data {
	// Simple administrator class for the real part of the DAL!
	
	public static class DataAdmin {
		public static List<Person> GetPeople() {
			using(EFDemoEntities e = new EFDemoEntities()) {
				return e.People.ToList();
			}
		}
		
		public static List<Person> GetPeopleWithAddress() {
			using(EFDemoEntities e = new EFDemoEntities()) {
				// Include loads Addresses before the context is disposed, so later access needs no
				// open context.
				return e.People.Include("Addresses").ToList();
			}
		}
	}
}
