/*
 * Builds a module that shows a configurable set of site links and widgets. On each load it reads
 * the module's settings into a ControlsModuleConfiguration, then adds one child control to the
 * placeholder for each flag that is true, in a fixed order. The same configuration object is
 * handed to the counter and mobile-detect user controls, so they read their options from it. View
 * state is turned off, so the child controls are rebuilt from the settings on every request rather
 * than restored.
 */
namespace lantaLia
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using mojoPortal.Web;
    using Resources;
    using mojoPortal.Web.UI;
    using mojoPortal.Web.Controls;


    public class ControlsModule : SiteModuleControl
    {

        protected mojoPortal.Web.UI.ModulePanel pnlContainer;
        protected mojoPortal.Web.UI.mojoPanel mp1;
        protected mojoPortal.Web.Controls.CornerRounderTop ctop1;
        protected System.Web.UI.WebControls.Panel pnlWrapper;
        protected mojoPortal.Web.UI.ModuleTitleControlCustom Title1;
        protected mojoPortal.Web.UI.mojoPanel MojoPanel1;
        protected System.Web.UI.WebControls.Label lblHeader;
        protected System.Web.UI.WebControls.PlaceHolder placeHolder;
        protected System.Web.UI.WebControls.Label lblFooter;
        protected mojoPortal.Web.Controls.CornerRounderBottom cbottom1;
        /// <summary>
        /// Starts as a parameterless configuration, so every flag is false until LoadSettings
        /// replaces it with one built from the module's Settings.
        /// </summary>
        private ControlsModuleConfiguration config = new ControlsModuleConfiguration();



        /// <summary>
        /// Hooks Page_Load onto the Load event. Turning view state off here means nothing added to
        /// the placeholder carries over between postbacks.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.Load += new System.EventHandler(this.Page_Load);

            this.EnableViewState = false;
        }

        /// <summary>
        /// LoadSettings must run first. PopulateControls reads config, and until that object is
        /// replaced every flag is still false, so nothing would be shown.
        /// </summary>
        protected virtual void Page_Load(object sender, EventArgs e)
        {
            LoadSettings();

            PopulateLabels();
            PopulateControls();
        }

        /// <summary>
        /// Controls are added in the order of the checks below, which is also the order they render
        /// in. For example, with login and register both enabled, the login link appears before the
        /// register link.
        /// </summary>
        void PopulateControls()
        {
            if (config.ShowLoginLinkSetting)
            {
                LoginLink loginLink = new LoginLink();
                placeHolder.Controls.Add(loginLink);
            }

            if (config.ShowLoginNoLinkSetting)
            {
                LoginNoLink loginNoLink = new LoginNoLink();
                placeHolder.Controls.Add(loginNoLink);
            }

            if (config.ShowWelcomeMessageSetting)
            {
                WelcomeMessage welcomeMessage = new WelcomeMessage();
                placeHolder.Controls.Add(welcomeMessage);
            }

            if (config.ShowProfileLinkSetting)
            {
                UserProfileLink userProfileLink = new UserProfileLink();
                placeHolder.Controls.Add(userProfileLink);
            }

            if (config.ShowMemberListLinkSetting)
            {
                MemberListLink memberListLink = new MemberListLink();
                placeHolder.Controls.Add(memberListLink);
            }

            if (config.ShowLogoutLinkSetting)
            {
                LogoutLink logoutLink = new LogoutLink();
                placeHolder.Controls.Add(logoutLink);
            }

            if (config.ShowRegisterLinkSetting)
            {
                RegisterLink registerLink = new RegisterLink();
                placeHolder.Controls.Add(registerLink);
            }
            if (config.ShowDateTimeControlSetting)
            {
                Label lblDateTime = new Label();
                // Uses the server's local time. An empty DateTimeFormatSetting behaves like
                // ToString() and gives the general date and time format.
                lblDateTime.Text = DateTime.Now.ToString(config.DateTimeFormatSetting);
                lblDateTime.CssClass = "datetimelabel";
                placeHolder.Controls.Add(lblDateTime);
            }
            if (config.ShowOnlineStatisticsSetting)
            {
                // LoadControl returns a plain Control, so this cast throws if the .ascx at this
                // path is not of the named type. The same holds for the loads below.
                OnlineStatisticsControl onlineStatisticsControl = (OnlineStatisticsControl)
                    LoadControl("~/Controls/OnlineStatisticsControl.ascx");
                placeHolder.Controls.Add(onlineStatisticsControl);
            }

            if (config.ShowOnlineMemberListSetting)
            {
                OnlineMemberListControl onlineMemberList = (OnlineMemberListControl)
                    LoadControl("~/Controls/OnlineMemberListControl.ascx");
                placeHolder.Controls.Add(onlineMemberList);
            }

            if (config.ShowMembershipStatisticsSetting)
            {
                MembershipStatisticsControl membershipStatisticsControl = (MembershipStatisticsControl)
                    LoadControl("~/Controls/MembershipStatisticsControl.ascx");
                placeHolder.Controls.Add(membershipStatisticsControl);
            }
            if (config.ShowCounterSetting){
            	// Receives the image root and this module's own config object, from which the
            	// counter takes its header, footer, digit count and image choice.
            	CounterControls counterControl=(CounterControls)LoadControl("~/Counter/CounterControl.ascx");
                counterControl.ImageSiteRoot=ImageSiteRoot;
                counterControl.Config=config;
                placeHolder.Controls.Add(counterControl);
            }
            if (config.ShowMobileDetect)
            {
              MobileDetect mobileDetect =
                  (MobileDetect)
                  LoadControl("~/ControlsModule/Controls/MobileDetect.ascx");
              mobileDetect.Config = this.config;
              placeHolder.Controls.Add(mobileDetect);
            }
            if (config.ShowArticleCommentManager)
            {
                ArticleCommentManagerLink articleCommentMgr = new ArticleCommentManagerLink();
                placeHolder.Controls.Add(articleCommentMgr);
            }
        }


        /// <summary>
        /// Empty hook for derived classes. Page_Load calls it after settings are loaded and before
        /// controls are added.
        /// </summary>
        protected virtual void PopulateLabels()
        {
        }

        /// <summary>
        /// Also tags the panel with the module id. A custom class is appended after a space, so a
        /// panel class "module" with custom "blue" becomes "module blue"; an empty custom class
        /// leaves it unchanged.
        /// </summary>
        protected virtual void LoadSettings()
        {
            pnlContainer.ModuleId = ModuleId;
            config = new ControlsModuleConfiguration(Settings);
            if (config.CustomCssClass != string.Empty) { pnlContainer.CssClass += " " + config.CustomCssClass; }
        }





    }


}
