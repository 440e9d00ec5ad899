namespace ObFontGen.Properties {
    
    
    /// <summary>
    /// The images of the settings menu, read from Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ObFontGen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap Document_Auto_Format {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Document_Auto_Format")));
            }
        }
        
        internal static global::System.Drawing.Bitmap favs16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("favs16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap history16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("history16")));
            }
        }
        
        internal static global::System.Drawing.Bitmap undo16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("undo16")));
            }
        }
    }
}
