/*
 * Entity Framework context for the four tables the controllers read and write.
 */
namespace dept.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class deptEntities4 : DbContext
    {
        public  deptEntities4()
            : base("name=deptEntities4")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops EF from building the model by code-first convention, so the mapping
            // must come through the named connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<order> orders { get; set; }
        public DbSet<orderDetail> orderDetails { get; set; }
        public DbSet<product> products { get; set; }
        public DbSet<user> users { get; set; }
    }
}
