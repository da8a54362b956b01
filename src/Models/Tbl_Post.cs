/*
 * A post with its title, text and related like rows.
 */
namespace LikeDislike_in_MVC.Models
{
    using System.Collections.Generic;
    
    public class Tbl_Post
    {
        public Tbl_Post()
        {
            // Starts with an empty set, so adding likes to a new post never meets a null
            // collection.
            this.Tbl_Like = new HashSet<Tbl_Like>();
        }
    
        public int PostID { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
    
        public virtual ICollection<Tbl_Like> Tbl_Like { get; set; }
    }
}
