/*
 * Sign-in form model. Both fields are required, with "*" as the error message, and HomeController
 * checks ModelState before querying users.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace LikeDislike_in_MVC.Models.ViewModel
{
    public class Login
    {
        [Required(ErrorMessage ="*")]
        [Display(Name = "نام کاربری")]
        public string Username { get; set; }
        [Required(ErrorMessage = "*")]
        [Display(Name = "گذرواژه")]
        public string Password { get; set; }
    }
}
