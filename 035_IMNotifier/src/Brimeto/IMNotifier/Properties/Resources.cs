namespace Brimeto.IMNotifier.Properties {
    using System.Diagnostics;
    using System.Resources;
    using System.Globalization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode()]
    internal class Resources {
        
        private static ResourceManager resourceMan;
        
        private static CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if ((Brimeto.IMNotifier.Properties.Resources.resourceMan == null)) {
                    ResourceManager temp = new ResourceManager("Brimeto.IMNotifier.Properties.Resources", typeof(Resources).Assembly);
                    Brimeto.IMNotifier.Properties.Resources.resourceMan = temp;
                }
                return Brimeto.IMNotifier.Properties.Resources.resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return Brimeto.IMNotifier.Properties.Resources.resourceCulture;
            }
            set {
                Brimeto.IMNotifier.Properties.Resources.resourceCulture = value;
            }
        }
    }
}
