<%-- Stand-in for the portal host's sign-in page: signs in the given user name and goes back to ReturnUrl. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        FormsAuthentication.RedirectFromLoginPage(Request.QueryString["user"], false);
    }
</script>
