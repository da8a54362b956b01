/*
 * Lets a signed-in user mark posts as liked or disliked, since [Authorize] requires sign-in for
 * every action. Each vote reuses the user's existing Tbl_Like row for the post when there is one
 * and adds a row otherwise. Both vote actions end by returning the LoadPartial partial view with
 * the post found by id.
 */
using LikeDislike_in_MVC.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace LikeDislike_in_MVC.Controllers
{
    [Authorize]
    public class PostController : Controller
    {
        Entities db = new Entities();
        public ActionResult Index()
        {
            return View(db.Tbl_Post.ToList());
        }
     
        public ActionResult Like(int id)
        {
            // Identity.Name holds the numeric UserID set by HomeController.Login, so a non-numeric
            // name would make int.Parse throw.
            int UserID = int.Parse(User.Identity.Name);
            // Gets this user's earlier vote on the post, or null if they have not voted.
            var like = db.Tbl_Like.FirstOrDefault(a => a.PostID == id && a.UserID == UserID);
            // There are three cases. An existing like is returned unchanged, an existing dislike
            // is switched to a like and saved, and a missing row causes a new row with Like=true
            // to be inserted. For example, a row with Like=false becomes true.
            if (like != null)
            {
                if (like.Like == true)
                {
                    return PartialView("LoadPartial", db.Tbl_Post.Find(id));
                }
            }
            if (like != null)
            {
                if (like.Like == false)
                {
                    like.Like = true;
                    db.SaveChanges();
                    return PartialView("LoadPartial", db.Tbl_Post.Find(id));
                }
            }
            if (like == null)
            {
                db.Tbl_Like.Add(new Tbl_Like()
                {
                    PostID = id,
                    UserID = UserID,
                    Like = true
                });
                db.SaveChanges();
            }
            return PartialView("LoadPartial", db.Tbl_Post.Find(id));
        }
        /// <summary>
        /// Mirrors Like: an existing like becomes a dislike, an existing dislike is left alone, and
        /// a missing row causes one with Like=false to be inserted.
        /// </summary>
        public ActionResult DissLike(int id)
        {
            int UserID = int.Parse(User.Identity.Name);
            var like = db.Tbl_Like.FirstOrDefault(a => a.PostID == id && a.UserID == UserID);
            if (like != null)
            {
                if (like.Like == true)
                {
                    like.Like = false;
                    db.SaveChanges();
                    return PartialView("LoadPartial", db.Tbl_Post.Find(id));
                }
            }
            if (like != null)
            {
                if (like.Like == false)
                {
                    return PartialView("LoadPartial", db.Tbl_Post.Find(id));
                }
            }
            if (like == null)
            {
                db.Tbl_Like.Add(new Tbl_Like()
                {
                    PostID = id,
                    UserID = UserID,
                    Like = false
                });
                db.SaveChanges();
            }
            return PartialView("LoadPartial", db.Tbl_Post.Find(id));
        }
        /// <summary>
        /// Renders the same partial view without changing any vote. Find returns null when no post
        /// has this id.
        /// </summary>
        public ActionResult LoadPartial(int id)
        {
            
            return PartialView(db.Tbl_Post.Find(id));
        }
        protected override void Dispose(bool disposing)
        {
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
