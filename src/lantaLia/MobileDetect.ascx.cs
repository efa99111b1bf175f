using System;
using System.Text.RegularExpressions;
using System.Web.UI;

namespace lantaLia
{
    /// <summary>
    /// Redirects a phone's or a tablet's request to Config.MobileUrl; other requests are left
    /// alone. The user agent is read, since Request.Browser.IsMobileDevice misses phones on Mono.
    /// </summary>
    public class MobileDetect : System.Web.UI.UserControl
    {
        static readonly Regex mobileAgent = new Regex(
            "Mobi|Android|iPhone|iPad|iPod|Windows Phone|BlackBerry|Opera Mini|Tablet", RegexOptions.IgnoreCase);

        ControlsModuleConfiguration config = new ControlsModuleConfiguration();
        public ControlsModuleConfiguration Config
        {
            get { return config; }
            set { config = value; }
        }

        override protected void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.Load += new System.EventHandler(Page_Load);
            this.EnableViewState = false;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            string userAgent = Request.UserAgent;
            if (userAgent != null && mobileAgent.IsMatch(userAgent))
            {
                Response.Redirect(config.MobileUrl);
            }
        }
    }
}
