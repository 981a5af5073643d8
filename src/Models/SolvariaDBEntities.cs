/*
 * Entity Framework context exposing Cars and People through the connection string named
 * SolvariaDBEntities. Because OnModelCreating throws, the model must come from the mapping
 * metadata that connection names, not from code conventions.
 */
namespace IxlaZo.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class SolvariaDBEntities : DbContext
    {
        public SolvariaDBEntities()
            : base("name=SolvariaDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Car> Cars { get; set; }
        public virtual DbSet<Person> People { get; set; }
    }
}
