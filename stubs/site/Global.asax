<%-- Stand-in for the portal host's role lookup: the signed-in user's roles are those that SignIn.aspx put in the ticket. --%>
<%@ Application Language="C#" %>
<script runat="server">
    void Application_PostAuthenticateRequest(object sender, EventArgs e)
    {
        System.Web.Security.FormsIdentity identity = Context.User == null ? null : Context.User.Identity as System.Web.Security.FormsIdentity;
        if (identity != null) Context.User = new System.Security.Principal.GenericPrincipal(identity, identity.Ticket.UserData.Split(','));
    }
</script>
