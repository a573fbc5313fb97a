namespace Antelope.Properties {
    using AntelopeCore;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager GetResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceLoader.GetCachedValue(32194), typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static System.Drawing.Bitmap ResourceImage01() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(32160), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage02() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(32148), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage03() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(32155), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage04() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(32137), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage05() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31357), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage06() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31334), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage07() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31317), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage08() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31327), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage09() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31299), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage10() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31285), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage11() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31288), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage12() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31278), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage13() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31262), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage14() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31244), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage15() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31472), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage16() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31482), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage17() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31470), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage18() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31440), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage19() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31429), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage20() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31432), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage21() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31410), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage22() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31398), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage23() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31400), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage24() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31379), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage25() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31366), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap ResourceImage26() {
            object obj = GetResourceManager().GetObject(ResourceLoader.GetCachedValue(31607), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   The suffix written after a saving percentage.
        /// </summary>
        internal static string PercentSuffix {
            get {
                return GetResourceManager().GetString("PercentSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maps the listed state codes to the seeds of ParameterFactory's chains. Any other code
        ///   gives -1.
        /// </summary>
        internal static int MapStateCode(int code) {
            switch (code) {
                case 54:
                    return -27;
                default:
                    return -1;
            }
        }
    }
}
