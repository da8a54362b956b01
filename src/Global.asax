<%@ Application Inherits="LikeDislike_in_MVC.MvcApplication" %>
