namespace Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.Application.StronglyTypedResourceProxyBuilder", "11.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CounterResource
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CounterResource()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.CounterResource", global::System.Reflection.Assembly.Load("App_GlobalResources"));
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
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static string CounterFeatureName
        {
            get
            {
                return ResourceManager.GetString("CounterFeatureName", resourceCulture);
            }
        }
        internal static string CustomCssClassSetting
        {
            get
            {
                return ResourceManager.GetString("CustomCssClassSetting", resourceCulture);
            }
        }
        internal static string FooterTextSetting
        {
            get
            {
                return ResourceManager.GetString("FooterTextSetting", resourceCulture);
            }
        }
        internal static string HeaderTextSetting
        {
            get
            {
                return ResourceManager.GetString("HeaderTextSetting", resourceCulture);
            }
        }
        internal static string NumberDisplaySetting
        {
            get
            {
                return ResourceManager.GetString("NumberDisplaySetting", resourceCulture);
            }
        }
        internal static string UseImageSetting
        {
            get
            {
                return ResourceManager.GetString("UseImageSetting", resourceCulture);
            }
        }
    }
}
