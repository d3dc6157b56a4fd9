namespace DraraNo.Properties {
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動產生的，如果您必須修改此檔案，請變更您
    // .ResX 檔，然後重新執行 ResGen
    // (利用屬性對話方塊來執行 'GenerateStronglyTypedResource'，或從命令提示字元使用 'ResGen -str' 選項)
    // 以重新產生此檔案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourcesBrateNex {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourcesBrateNex() {
        }
        
        /// <summary>
        ///   傳回這個類別所使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DraraNo.Properties.ResourcesBrateNex", typeof(ResourcesBrateNex).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   針對所有使用此強類型資源類別的資源查閱
        ///   覆寫目前執行緒的 CurrentUICulture 屬性。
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
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap BaseWFBackground {
            get {
                object obj = ResourceManager.GetObject("BaseWFBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap BaseWFBackgroundNew {
            get {
                object obj = ResourceManager.GetObject("BaseWFBackgroundNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Five_Fouse {
            get {
                object obj = ResourceManager.GetObject("Five_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Five_Normal {
            get {
                object obj = ResourceManager.GetObject("Five_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Four_Fouse {
            get {
                object obj = ResourceManager.GetObject("Four_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Four_Normal {
            get {
                object obj = ResourceManager.GetObject("Four_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Home_Fouse {
            get {
                object obj = ResourceManager.GetObject("Home_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Home_Normal {
            get {
                object obj = ResourceManager.GetObject("Home_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Keyboard_Fouse {
            get {
                object obj = ResourceManager.GetObject("Keyboard_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap KeyBoard_New {
            get {
                object obj = ResourceManager.GetObject("KeyBoard_New", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Keyboard_Normal {
            get {
                object obj = ResourceManager.GetObject("Keyboard_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap KeyboardPad_Fouse {
            get {
                object obj = ResourceManager.GetObject("KeyboardPad_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap KeyboardPad_Normal {
            get {
                object obj = ResourceManager.GetObject("KeyboardPad_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Monitor_Fouse {
            get {
                object obj = ResourceManager.GetObject("Monitor_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Monitor_Normal {
            get {
                object obj = ResourceManager.GetObject("Monitor_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Mouse_Fouse {
            get {
                object obj = ResourceManager.GetObject("Mouse_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Mouse_Normal {
            get {
                object obj = ResourceManager.GetObject("Mouse_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap One_Fouse {
            get {
                object obj = ResourceManager.GetObject("One_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap One_Normal {
            get {
                object obj = ResourceManager.GetObject("One_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Sync_Fouse {
            get {
                object obj = ResourceManager.GetObject("Sync_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Sync_Normal {
            get {
                object obj = ResourceManager.GetObject("Sync_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Three_Fouse {
            get {
                object obj = ResourceManager.GetObject("Three_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Three_Normal {
            get {
                object obj = ResourceManager.GetObject("Three_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Tow_Fouse {
            get {
                object obj = ResourceManager.GetObject("Tow_Fouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 {@System.Drawing.Bitmap} 的資源。
        /// </summary>
        internal static System.Drawing.Bitmap Tow_Normal {
            get {
                object obj = ResourceManager.GetObject("Tow_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
