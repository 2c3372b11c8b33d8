// Resources of the out-of-range program: its logo, a blank placeholder image in Resources.resx.
namespace OutOfRangeDetection.Properties {
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("OutOfRangeDetection.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap boschlogo_small {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("boschlogo_small"))); }
        }
    }
}
