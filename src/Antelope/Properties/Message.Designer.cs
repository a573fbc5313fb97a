namespace Antelope.Properties {
    using AntelopeCore;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager GetResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceLoader.GetCachedValue(31945), typeof(Message).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static string MessageText01() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(31917), resourceCulture);
        }
        
        internal static string MessageText02() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(31888), resourceCulture);
        }
        
        internal static string MessageText03() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(31899), resourceCulture);
        }
        
        internal static string MessageText04() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(31885), resourceCulture);
        }
        
        internal static string MessageText05() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32118), resourceCulture);
        }
        
        internal static string MessageText06() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32102), resourceCulture);
        }
        
        internal static string MessageText07() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32084), resourceCulture);
        }
        
        internal static string MessageText08() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32095), resourceCulture);
        }
        
        internal static string MessageText09() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32068), resourceCulture);
        }
        
        internal static string MessageText10() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32077), resourceCulture);
        }
        
        internal static string MessageText11() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32074), resourceCulture);
        }
        
        internal static string MessageText12() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32051), resourceCulture);
        }
        
        internal static string MessageText13() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32056), resourceCulture);
        }
        
        internal static string MessageText14() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32033), resourceCulture);
        }
        
        internal static string MessageText15() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32046), resourceCulture);
        }
        
        internal static string MessageText16() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32018), resourceCulture);
        }
        
        internal static string MessageText17() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32027), resourceCulture);
        }
        
        internal static string MessageText18() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32000), resourceCulture);
        }
        
        internal static string MessageText19() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32009), resourceCulture);
        }
        
        internal static string MessageText20() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32246), resourceCulture);
        }
        
        internal static string MessageText21() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32255), resourceCulture);
        }
        
        internal static string MessageText22() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32228), resourceCulture);
        }
        
        internal static string MessageText23() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32237), resourceCulture);
        }
        
        internal static string MessageText24() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32234), resourceCulture);
        }
        
        internal static string MessageText25() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32211), resourceCulture);
        }
        
        internal static string MessageText26() {
            return GetResourceManager().GetString(ResourceLoader.GetCachedValue(32219), resourceCulture);
        }
    }
}
