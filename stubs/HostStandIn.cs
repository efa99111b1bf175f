// Stand-in for the portal host (mojoPortal.*): a plain replacement with only the types and members
// that the module calls, so that the module builds and runs outside the portal.
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace mojoPortal.Web
{
    /// <summary>Base of a module control; the host page sets these before it adds the control.</summary>
    public class SiteModuleControl : UserControl
    {
        public int ModuleId { get; set; }
        public Hashtable Settings { get; set; }
        public string ImageSiteRoot { get; set; }
    }

    public static class SiteUtils
    {
        /// <summary>The application's virtual root without its trailing slash.</summary>
        public static string GetRelativeNavigationSiteRoot()
        {
            return HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/');
        }
    }
}

namespace mojoPortal.Web.Framework
{
    public static class WebUtils
    {
        public static bool ParseBoolFromHashtable(Hashtable settings, string key, bool fallback)
        {
            bool result;
            return settings.Contains(key) && bool.TryParse(Convert.ToString(settings[key]), out result) ? result : fallback;
        }

        public static int ParseInt32FromHashtable(Hashtable settings, string key, int fallback)
        {
            int result;
            return settings.Contains(key) && int.TryParse(Convert.ToString(settings[key]), out result) ? result : fallback;
        }
    }
}

namespace mojoPortal.Business.WebHelpers
{
    public static class WebUser
    {
        public static bool IsAdminOrContentAdminOrContentPublisher
        {
            get
            {
                System.Security.Principal.IPrincipal user = HttpContext.Current.User;
                return user != null && (user.IsInRole("Admins") || user.IsInRole("Content Administrators") || user.IsInRole("Content Publishers"));
            }
        }
    }
}

namespace mojoPortal.Web.Controls
{
    public class CornerRounderTop : WebControl { protected override void Render(HtmlTextWriter writer) { } }

    public class CornerRounderBottom : WebControl { protected override void Render(HtmlTextWriter writer) { } }
}

namespace mojoPortal.Web.UI
{
    public class ModulePanel : Panel
    {
        public int ModuleId { get; set; }
    }

    public class mojoPanel : Panel { }

    public class ModuleTitleControlCustom : WebControl { protected override void Render(HtmlTextWriter writer) { } }

    /// <summary>A sign-in widget of the host: one span that names it.</summary>
    public abstract class HostWidget : WebControl
    {
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(GetType().Name);
        }
    }

    public class LoginLink : HostWidget { }
    public class LoginNoLink : HostWidget { }
    public class WelcomeMessage : HostWidget { }
    public class UserProfileLink : HostWidget { }
    public class MemberListLink : HostWidget { }
    public class LogoutLink : HostWidget { }
    public class RegisterLink : HostWidget { }

    // The statistics user controls; their markup is in the stand-in site's Controls folder.
    public class OnlineStatisticsControl : UserControl { }
    public class OnlineMemberListControl : UserControl { }
    public class MembershipStatisticsControl : UserControl { }
}
