<%-- Stand-in for a portal host page: it places the module as the host does, with settings from the query string. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        mojoPortal.Web.SiteModuleControl module = (mojoPortal.Web.SiteModuleControl)LoadControl("~/ControlsModule/ControlsModule.ascx");
        module.ModuleId = 1;
        module.Settings = new System.Collections.Hashtable();
        foreach (string key in Request.QueryString.AllKeys)
        {
            if (key != null) { module.Settings[key] = Request.QueryString[key]; }
        }
        module.ImageSiteRoot = mojoPortal.Web.SiteUtils.GetRelativeNavigationSiteRoot();
        form1.Controls.Add(module);
    }
</script>
<html>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>
