namespace Brimeto.Installer.Properties {
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = ResourceManagerFactory.m("Brimeto.Installer.Properties.Resources", ResourceTypeHolder.m(ResourceKeyHolder.m(typeof(Resources).TypeHandle)));
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static int DecodeResourceKey(int key) {
            switch (key) {
            case 30:
                return 15;
            case 33:
                return 12;
            case 36:
                return 11;
            case 42:
                return -2;
            default:
                return -1;
            }
        }
    }
}
