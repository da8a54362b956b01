/*
 * Entity Framework context that exposes users, posts and likes as queryable sets, maps each class
 * to a table named exactly like it, and sets each primary key explicitly.
 */
namespace LikeDislike_in_MVC.Models
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    
    public class Entities : DbContext
    {
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without removing this convention, Entity Framework would look for pluralized table
            // names instead of the class names.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Entity<Tbl_User>().HasKey(a => a.UserID);
            modelBuilder.Entity<Tbl_Post>().HasKey(a => a.PostID);
            modelBuilder.Entity<Tbl_Like>().HasKey(a => a.LikeID);
        }
    
        public virtual DbSet<Tbl_User> Tbl_User { get; set; }
        public virtual DbSet<Tbl_Post> Tbl_Post { get; set; }
        public virtual DbSet<Tbl_Like> Tbl_Like { get; set; }
    }
}
