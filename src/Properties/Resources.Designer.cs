namespace Jallevex.Server.Client.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Jallevex.Server.Client.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add")));
            }
        }
        
        internal static System.Drawing.Bitmap erase {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("erase")));
            }
        }
        
        internal static System.Drawing.Bitmap Play {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Play")));
            }
        }
    }
}
