/*
 * Holds the display options of the controls module, parsed once from a settings hashtable and then
 * exposed through read-only properties. The parameterless constructor keeps the field initializers
 * as they are: every flag is false, strings are empty except the mobile URL, and the digit count
 * is nine. The hashtable constructor overwrites those values from whichever keys are present. The
 * module and its counter control share one instance and only read it.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using mojoPortal.Business;
using mojoPortal.Web.Framework;
using Resources;
using System.Xml.XPath;

namespace lantaLia
{
    public class ControlsModuleConfiguration
    {

        public ControlsModuleConfiguration() { }

        /// <summary>
        /// This is the only place the fields are filled, since every property has just a getter and
        /// nothing else assigns them afterwards.
        /// </summary>
        public ControlsModuleConfiguration(Hashtable settings)
        {
            LoadSettings(settings);
        }

        private void LoadSettings(Hashtable settings)
        {
            // A null hashtable is rejected outright. An empty one is accepted and leaves all
            // defaults in place.
            if (settings == null) { throw new ArgumentException("must pass in a hashtable of settings"); }
            // String settings are copied only when their key is present. A missing key keeps the
            // empty default.
            if (settings.Contains("CustomCssClassSetting"))
            {
                customCssClass = settings["CustomCssClassSetting"].ToString();
            }

            // Each flag passes its own current value, false from its initializer, as the fallback
            // argument to the helper.
            showLoginLinkSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowLoginLinkSetting", showLoginLinkSetting);
            showLoginNoLinkSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowLoginNoLinkSetting", showLoginNoLinkSetting);
            showWelcomeMessageSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowWelcomeMessageSetting", showWelcomeMessageSetting);
            showLogoutLinkSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowLogoutLinkSetting", showLogoutLinkSetting);
            showRegisterLinkSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowRegisterLinkSetting", showRegisterLinkSetting);
            showProfileLinkSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowProfileLinkSetting", showProfileLinkSetting);
            showDateTimeControlSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowDateTimeControlSetting", showDateTimeControlSetting);
            showMemberListLinkSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowMemberListLinkSetting", showMemberListLinkSetting);
            showOnlineStatisticsSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowOnlineStatisticsSetting", showOnlineStatisticsSetting);
            showOnlineMemberListSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowOnlineMemberListSetting", showOnlineMemberListSetting);
            showMembershipStatisticsSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowMembershipStatisticsSetting", showMembershipStatisticsSetting);
            // The stored key ends in Setting, although the field and property names do not. A
            // rename must keep the key exactly as written here.
            showArticleCommentManager = WebUtils.ParseBoolFromHashtable(settings, "ShowArticleCommentManagerSetting", showArticleCommentManager);
            showCounterSetting = WebUtils.ParseBoolFromHashtable(settings, "ShowCounterSetting", showCounterSetting);
            
            // The stored text is later used as the format argument of DateTime.ToString when the
            // module shows its date-time label.
            if (settings.Contains("DateTimeFormatSetting"))
            {
                dateTimeFormatSetting = settings["DateTimeFormatSetting"].ToString();
            }
            if (settings.Contains("HeaderTextSetting"))
            {
                headerText = settings["HeaderTextSetting"].ToString();
            }
            if (settings.Contains("FooterTextSetting"))
            {
                footerText = settings["FooterTextSetting"].ToString();
            }

            // Stays "/mobile" when the key is absent.
            if (settings.Contains("MobileUrlSetting")) { mobileUrl = settings["MobileUrlSetting"].ToString(); }
            // The counter's digit count passes its current value, nine, to the helper as the
            // fallback.
            numberDisplay = WebUtils.ParseInt32FromHashtable(settings, "NumberDisplaySetting", numberDisplay);
            // These two flags follow the same pattern as the others. The counter reads UseImage,
            // and the module reads ShowMobileDetect to decide whether to load the mobile-detect
            // control.
            useImage = WebUtils.ParseBoolFromHashtable(settings, "UseImageSetting", useImage);
            showMobileDetect = WebUtils.ParseBoolFromHashtable(settings, "ShowMobileDetectSetting", showMobileDetect);

        }

        #region Bound Properties
        string customCssClass = string.Empty;
        /// <summary>
        /// You can modify the module appearance by adding a class in your css files and
        /// setting this in the module settings. It will not allow you to change the structure
        /// if you need more complex changes in structure or styling you should copy the ascx to the App folder
        /// with a unique filename and customize that.
        /// </summary>
        public string CustomCssClass
        {
            get { return customCssClass; }
        }
        /// <summary>
        /// The only string setting whose default is not empty.
        /// </summary>
        string mobileUrl = "/mobile";
        public string MobileUrl
        {
            get { return mobileUrl; }
        }

        /// <summary>
        /// Read by ControlsModule to decide whether to add the article comment manager link. It is
        /// filled from the ShowArticleCommentManagerSetting key.
        /// </summary>
        bool showArticleCommentManager = false;
        public bool ShowArticleCommentManager
        {
            get { return showArticleCommentManager; }
        }

        bool showLoginLinkSetting = false;
        public bool ShowLoginLinkSetting
        {
            get { return showLoginLinkSetting; }
        }

        bool showLoginNoLinkSetting = false;
        public bool ShowLoginNoLinkSetting
        {
            get { return showLoginNoLinkSetting; }
        }

        bool showWelcomeMessageSetting = false;
        public bool ShowWelcomeMessageSetting
        {
            get { return showWelcomeMessageSetting; }
        }

        bool showLogoutLinkSetting = false;
        public bool ShowLogoutLinkSetting
        {
            get { return showLogoutLinkSetting; }
        }

        bool showRegisterLinkSetting = false;
        public bool ShowRegisterLinkSetting
        {
            get { return showRegisterLinkSetting; }
        }

        bool showProfileLinkSetting = false;
        public bool ShowProfileLinkSetting
        {
            get { return showProfileLinkSetting; }
        }

        bool showMemberListLinkSetting = false;
        public bool ShowMemberListLinkSetting
        {
            get { return showMemberListLinkSetting; }
        }

        bool showDateTimeControlSetting = false;
        public bool ShowDateTimeControlSetting
        {
            get { return showDateTimeControlSetting; }
        }

        /// <summary>
        /// Empty by default, which makes the module's date label use the general date and time
        /// format.
        /// </summary>
        string dateTimeFormatSetting = string.Empty;
        public string DateTimeFormatSetting
        {
            get { return dateTimeFormatSetting; }
        }

        bool showOnlineStatisticsSetting = false;
        public bool ShowOnlineStatisticsSetting
        {
            get { return showOnlineStatisticsSetting; }
        }

        bool showOnlineMemberListSetting = false;
        public bool ShowOnlineMemberListSetting
        {
            get { return showOnlineMemberListSetting; }
        }

        bool showMembershipStatisticsSetting = false;
        public bool ShowMembershipStatisticsSetting
        {
            get { return showMembershipStatisticsSetting; }
        }
        /// <summary>
        /// Digit count handed to the counter's GetCounter call. It is nine unless the settings
        /// supply a number.
        /// </summary>
        int numberDisplay=9;
        public int NumberDisplay
        {
            get { return numberDisplay; }
        }

        /// <summary>
        /// Copied into the counter control's header label. The footer text below goes to its footer
        /// label the same way.
        /// </summary>
        string headerText = string.Empty;
        public string HeaderText
        {
            get { return headerText; }
        }
        string footerText = string.Empty;
        public string FooterText
        {
            get { return footerText; }
        }
        bool useImage = false;
        public bool UseImage
        {
            get { return useImage; }
        }
        bool showCounterSetting = false;
        public bool ShowCounterSetting
        {
            get { return showCounterSetting; }
        }
        bool showMobileDetect = false;
        public bool ShowMobileDetect
        {
            get { return showMobileDetect; }
        }
        #endregion

    }

}
