<%-- Stand-in for the portal host's sign-in page: signs in the given user name with the given comma-separated roles and goes back to ReturnUrl. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        string user = Request.QueryString["user"];
        FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, user, DateTime.Now, DateTime.Now.AddMinutes(30), false, Request.QueryString["roles"] ?? "");
        Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket)));
        Response.Redirect(FormsAuthentication.GetRedirectUrl(user, false));
    }
</script>
