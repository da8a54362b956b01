/*
 * Signs users in. The POST Login action matches the submitted name and password against Tbl_User;
 * on success it issues a forms-authentication cookie and redirects to the post list, and otherwise
 * it redisplays the form with a model-level error. One Entities context serves each controller
 * instance and is disposed with it.
 */
using LikeDislike_in_MVC.Models;
using LikeDislike_in_MVC.Models.ViewModel;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace LikeDislike_in_MVC.Controllers
{
    public class HomeController : Controller
    {
        Entities db = new Entities();
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Login()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Login(Login login)
        {
            if (ModelState.IsValid)
            {
                if (db.Tbl_User.Any(a => a.Username == login.Username && a.Password == login.Password))
                {
                    // The identity name stored is UserID, not Username, because PostController
                    // reads it back with int.Parse. Passing false makes the cookie last only for
                    // the browser session.
                    FormsAuthentication.SetAuthCookie(db.Tbl_User.First(a => a.Username == login.Username && a.Password == login.Password).UserID.ToString(), false);
                    return Redirect("/Post/Index");
                }
                else
                {
                    ModelState.AddModelError(string.Empty, "نام کاربری و گذرواژه ناصحیح است");
                }
            }
            else
            {
                ModelState.AddModelError(string.Empty, "خطا در ورود کاربر");
            }
            return View(login);
        }

        protected override void Dispose(bool disposing)
        {
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
