namespace Resources
{
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "10.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class ControlsModuleResource {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal ControlsModuleResource() {
		}
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.ControlsModuleResource", global::System.Reflection.Assembly.Load("App_GlobalResources"));
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		internal static string ArticleCommentManagerLink {
			get {
				return ResourceManager.GetString("ArticleCommentManagerLink", resourceCulture);
			}
		}
		
		internal static string ControlsModuleFeatureName {
			get {
				return ResourceManager.GetString("ControlsModuleFeatureName", resourceCulture);
			}
		}
		
		internal static string CustomCssClassSetting {
			get {
				return ResourceManager.GetString("CustomCssClassSetting", resourceCulture);
			}
		}
		
		internal static string DateTimeFormatSetting {
			get {
				return ResourceManager.GetString("DateTimeFormatSetting", resourceCulture);
			}
		}
		
		internal static string GeneralSettings {
			get {
				return ResourceManager.GetString("GeneralSettings", resourceCulture);
			}
		}

        internal static string MobileUrlSetting
        {
            get {
                return ResourceManager.GetString("MobileUrlSetting", resourceCulture);
            }
        }

		internal static string ShowArticleCommentManagerSetting {
			get {
				return ResourceManager.GetString("ShowArticleCommentManagerSetting", resourceCulture);
			}
		}
		
		internal static string ShowCounterSetting {
			get {
				return ResourceManager.GetString("ShowCounterSetting", resourceCulture);
			}
		}
		
		internal static string ShowDateTimeControlSetting {
			get {
				return ResourceManager.GetString("ShowDateTimeControlSetting", resourceCulture);
			}
		}
		
		internal static string ShowJoinSelriviaLinkSetting {
			get {
				return ResourceManager.GetString("ShowJoinSelriviaLinkSetting", resourceCulture);
			}
		}
		
		internal static string ShowLoginLinkSetting {
			get {
				return ResourceManager.GetString("ShowLoginLinkSetting", resourceCulture);
			}
		}
		
		internal static string ShowLoginNoLinkSetting {
			get {
				return ResourceManager.GetString("ShowLoginNoLinkSetting", resourceCulture);
			}
		}
		
		internal static string ShowLogoutLinkSetting {
			get {
				return ResourceManager.GetString("ShowLogoutLinkSetting", resourceCulture);
			}
		}
		
		internal static string ShowMemberListLinkSetting {
			get {
				return ResourceManager.GetString("ShowMemberListLinkSetting", resourceCulture);
			}
		}
		
		internal static string ShowMembershipStatisticsSetting {
			get {
				return ResourceManager.GetString("ShowMembershipStatisticsSetting", resourceCulture);
			}
		}

        internal static string ShowMobileDetectSetting
        {
            get {
                return ResourceManager.GetString("ShowMobileDetectSetting", resourceCulture);
            }
        }

		internal static string ShowOnlineMemberListSetting {
			get {
				return ResourceManager.GetString("ShowOnlineMemberListSetting", resourceCulture);
			}
		}
		
		internal static string ShowOnlineStatisticsSetting {
			get {
				return ResourceManager.GetString("ShowOnlineStatisticsSetting", resourceCulture);
			}
		}
		
		internal static string ShowProfileLinkSetting {
			get {
				return ResourceManager.GetString("ShowProfileLinkSetting", resourceCulture);
			}
		}
		
		internal static string ShowRegisterLinkSetting {
			get {
				return ResourceManager.GetString("ShowRegisterLinkSetting", resourceCulture);
			}
		}
		
		internal static string ShowWelcomeMessageSetting {
			get {
				return ResourceManager.GetString("ShowWelcomeMessageSetting", resourceCulture);
			}
		}
	}
}
