namespace OWLManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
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
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型付けされたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   Chart_Bar_Document に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Chart_Bar_Document {
            get {
                object obj = ResourceManager.GetObject("Chart_Bar_Document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Chart_Bar_Table に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Chart_Bar_Table {
            get {
                object obj = ResourceManager.GetObject("Chart_Bar_Table", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Folder に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Folder {
            get {
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Folder_Chart に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Folder_Chart {
            get {
                object obj = ResourceManager.GetObject("Folder_Chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Folder_Edit に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Folder_Edit {
            get {
                object obj = ResourceManager.GetObject("Folder_Edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Folder_Empty に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Folder_Empty {
            get {
                object obj = ResourceManager.GetObject("Folder_Empty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ImageKey_ChartBarDoc に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_ChartBarDoc {
            get {
                return ResourceManager.GetString("ImageKey_ChartBarDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ImageKey_ChartBarTable に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_ChartBarTable {
            get {
                return ResourceManager.GetString("ImageKey_ChartBarTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ImageKey_Folder に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_Folder {
            get {
                return ResourceManager.GetString("ImageKey_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ImageKey_FolderChart に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_FolderChart {
            get {
                return ResourceManager.GetString("ImageKey_FolderChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ImageKey_FolderEdit に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_FolderEdit {
            get {
                return ResourceManager.GetString("ImageKey_FolderEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ImageKey_FolderEmpty に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_FolderEmpty {
            get {
                return ResourceManager.GetString("ImageKey_FolderEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ImageKey_Mountain に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_Mountain {
            get {
                return ResourceManager.GetString("ImageKey_Mountain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ImageKey_OWLEye32 に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string ImageKey_OWLEye32 {
            get {
                return ResourceManager.GetString("ImageKey_OWLEye32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MergeAreaInfo に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MergeAreaInfo {
            get {
                object obj = ResourceManager.GetObject("MergeAreaInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Mountain に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Mountain {
            get {
                object obj = ResourceManager.GetObject("Mountain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   OWLeye に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap OWLeye {
            get {
                object obj = ResourceManager.GetObject("OWLeye", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   OWLeye32 に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap OWLeye32 {
            get {
                object obj = ResourceManager.GetObject("OWLeye32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   OWLLogo に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap OWLLogo {
            get {
                object obj = ResourceManager.GetObject("OWLLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   OWLManagerロゴ に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap OWLManagerロゴ {
            get {
                object obj = ResourceManager.GetObject("OWLManagerロゴ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   OWLManagerロゴ中 に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap OWLManagerロゴ中 {
            get {
                object obj = ResourceManager.GetObject("OWLManagerロゴ中", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Yacho_Csv_Sample に似た型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Yacho_Csv_Sample {
            get {
                object obj = ResourceManager.GetObject("Yacho_Csv_Sample", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   HosoriFormButtonUpdate に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string HosoriFormButtonUpdate {
            get {
                return ResourceManager.GetString("HosoriFormButtonUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HosoriFormClosingConfirmation に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string HosoriFormClosingConfirmation {
            get {
                return ResourceManager.GetString("HosoriFormClosingConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HosoriFormClosingSaveAlertTitle に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string HosoriFormClosingSaveAlertTitle {
            get {
                return ResourceManager.GetString("HosoriFormClosingSaveAlertTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HosoriFormInstruction に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string HosoriFormInstruction {
            get {
                return ResourceManager.GetString("HosoriFormInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SettingFileSaveErrorMessageText に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingFileSaveErrorMessageText {
            get {
                return ResourceManager.GetString("SettingFileSaveErrorMessageText", resourceCulture);
            }
        }
    }
}
