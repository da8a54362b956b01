/*
 * One row recording a user's boolean vote on a post, linked by PostID and UserID.
 */
namespace LikeDislike_in_MVC.Models
{
    public class Tbl_Like
    {
        public int LikeID { get; set; }
        public int PostID { get; set; }
        public int UserID { get; set; }
        public bool Like { get; set; }
    }
}
