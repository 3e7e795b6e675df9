/*
 * Entity Framework context that reads its connection from the named Desktop_AbbEntities
 * configuration entry and exposes the User_ and Admin_ tables.
 */
namespace Desktop_App2
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class Desktop_AbbEntities : DbContext
    {
        public Desktop_AbbEntities()
            : base("name=Desktop_AbbEntities")
        {            
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throws, so the model comes only from the configured mapping and never from
            // code-first building.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<User_> User_ { get; set; }
        public virtual DbSet<Admin_> Admin_ { get; set; }
    }
}
