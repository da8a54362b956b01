/*
 * Entity for a user account. The constructor gives each new user an empty, non-null Tbl_Like
 * collection.
 */
namespace LikeDislike_in_MVC.Models
{
    using System.Collections.Generic;
    
    public class Tbl_User
    {
        public Tbl_User()
        {
            this.Tbl_Like = new HashSet<Tbl_Like>();
        }
    
        public int UserID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    
        public virtual ICollection<Tbl_Like> Tbl_Like { get; set; }
    }
}
