/*
 * Entity Framework context over the BELVIFENEntities connection string that exposes Allotments,
 * FileLists and Users; ClsDB opens one per call and reads and writes only FileLists.
 */
namespace PelvoTix
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public class BELVIFENEntities : DbContext
    {
        public BELVIFENEntities()
            : base("name=BELVIFENEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by code-first
            // conventions.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Allotment> Allotments { get; set; }
        public virtual DbSet<FileList> FileLists { get; set; }
        public virtual DbSet<User> Users { get; set; }
    }
}
