/*
 * Wraps an Entity Framework ObjectContext with typed sets for Address and Person; every
 * constructor passes the container name to the base and enables lazy loading, and each set is
 * created on first access and then cached for the context's lifetime.
 */
namespace GarraRex.Data
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public class EFDemoEntities : ObjectContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework read the named connection string from
        /// configuration.
        /// </summary>
        public const string ConnectionString = "name=EFDemoEntities";
        public const string ContainerName = "EFDemoEntities";
        private ObjectSet<Address> _addresses;
        private ObjectSet<Person> _people;
    
        public EFDemoEntities() : 
                base(ConnectionString, ContainerName)
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public EFDemoEntities(string connectionString) : 
                base(connectionString, ContainerName)
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public EFDemoEntities(EntityConnection connection) : 
                base(connection, ContainerName)
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public ObjectSet<Address> Addresses
        {
            get
            {
                // The set name must match the entity set in the container; later reads return the
                // cached instance.
                return (_addresses  ?? (_addresses = CreateObjectSet<Address>("Addresses")));
            }
        }
        
        public ObjectSet<Person> People
        {
            get
            {
                return (_people  ?? (_people = CreateObjectSet<Person>("People")));
            }
        }
    }
}
