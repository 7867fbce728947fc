namespace PosFront.Properties {
    /// <summary>
    ///   一個已強型別化的資源類別，用以尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動產生的，是利用 StronglyTypedResourceBuilder
    // 類別透過類似 ResGen 或 Visual Studio 的工具，
    // 經由 Resources.resx (或以 /str 選項做為輸入值)
    // 所建立的類別。
    // 若要加入或移除成員，請編輯您的 .ResX 檔案，然後再重新執行 ResGen
    // (使用 /str 選項)，或者重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別所使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager LocalizedResources {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PosFront.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是使用這個強型別資源類別的所有資源查閱。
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
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image1 {
            get {
                object obj = LocalizedResources.GetObject("customer_lst_grey_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Minimum) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image2 {
            get {
                object obj = LocalizedResources.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image3 {
            get {
                object obj = LocalizedResources.GetObject("delete_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image4 {
            get {
                object obj = LocalizedResources.GetObject("ESC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image5 {
            get {
                object obj = LocalizedResources.GetObject("left_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image6 {
            get {
                object obj = LocalizedResources.GetObject("LF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 ESC/POS® is a registered trademark of Seiko Epson.  的當地語系化字串。
        /// </summary>
        internal static string TextResource {
            get {
                return LocalizedResources.GetString("ESCPOS_LegalDisclaimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image7 {
            get {
                object obj = LocalizedResources.GetObject("right_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image8 {
            get {
                object obj = LocalizedResources.GetObject("GS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image9 {
            get {
                object obj = LocalizedResources.GetObject("down_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (Icon) 的 System.Drawing.Bitmap 型別的當地語系化資源。
        /// </summary>
        internal static System.Drawing.Bitmap Image10 {
            get {
                object obj = LocalizedResources.GetObject("up_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
