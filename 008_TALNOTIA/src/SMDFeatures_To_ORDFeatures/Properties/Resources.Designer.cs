namespace SMDFeatures_To_ORDFeatures.Properties {
    /// <summary>
    ///   A strongly-typed resource class for Properties/Resources.resx (the images the form shows).
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SMDFeatures_To_ORDFeatures.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap BrowseForFile16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("BrowseForFile16")));
            }
        }
    }
}
