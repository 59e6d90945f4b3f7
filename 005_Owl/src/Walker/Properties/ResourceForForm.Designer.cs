namespace Owl.Walker.Properties {
    /// <summary>
    ///   フォームから参照する文字列等をローカライズするための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ResourceForForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceForForm() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Owl.Walker.Properties.ResourceForForm", typeof(ResourceForForm).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup 操作の現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string AddTreeBaseName {
            get {
                return ResourceManager.GetString("AddTreeBaseName", resourceCulture);
            }
        }
        
        internal static string OrthographicText {
            get {
                return ResourceManager.GetString("OrthographicText", resourceCulture);
            }
        }
        
        internal static string OWLWalkerManualFile {
            get {
                return ResourceManager.GetString("OWLWalkerManualFile", resourceCulture);
            }
        }
        
        internal static string PcdPointSizeText {
            get {
                return ResourceManager.GetString("PcdPointSizeText", resourceCulture);
            }
        }
        
        internal static string PerspectiveText {
            get {
                return ResourceManager.GetString("PerspectiveText", resourceCulture);
            }
        }
        
        internal static string PointCloudDrawColorTypeText_Image {
            get {
                return ResourceManager.GetString("PointCloudDrawColorTypeText_Image", resourceCulture);
            }
        }
        
        internal static string PointCloudDrawColorTypeText_Intensity {
            get {
                return ResourceManager.GetString("PointCloudDrawColorTypeText_Intensity", resourceCulture);
            }
        }
        
        internal static string RyubokuSelectComboBoxDefaultItem_Confirmed {
            get {
                return ResourceManager.GetString("RyubokuSelectComboBoxDefaultItem_Confirmed", resourceCulture);
            }
        }
        
        internal static string RyubokuSelectComboBoxDefaultItem_KanBatsu {
            get {
                return ResourceManager.GetString("RyubokuSelectComboBoxDefaultItem_KanBatsu", resourceCulture);
            }
        }
        
        internal static string RyubokuSelectComboBoxDefaultItem_Kyokai {
            get {
                return ResourceManager.GetString("RyubokuSelectComboBoxDefaultItem_Kyokai", resourceCulture);
            }
        }
        
        internal static string RyubokuSelectComboBoxDefaultItem_Pending {
            get {
                return ResourceManager.GetString("RyubokuSelectComboBoxDefaultItem_Pending", resourceCulture);
            }
        }
        
        internal static string RyubokuSelectComboBoxDefaultItem_Property {
            get {
                return ResourceManager.GetString("RyubokuSelectComboBoxDefaultItem_Property", resourceCulture);
            }
        }
        
        internal static string RyubokuSelectComboBoxDefaultItem_Zyogai {
            get {
                return ResourceManager.GetString("RyubokuSelectComboBoxDefaultItem_Zyogai", resourceCulture);
            }
        }
        
        internal static string SliceDirectionSettingEndButtonText {
            get {
                return ResourceManager.GetString("SliceDirectionSettingEndButtonText", resourceCulture);
            }
        }
        
        internal static string SliceDirectionSettingRestartButtonText {
            get {
                return ResourceManager.GetString("SliceDirectionSettingRestartButtonText", resourceCulture);
            }
        }
        
        internal static string SlicePointCloudShowLowerLabelBase {
            get {
                return ResourceManager.GetString("SlicePointCloudShowLowerLabelBase", resourceCulture);
            }
        }
        
        internal static string SlicePointCloudShowUpperLabelBase {
            get {
                return ResourceManager.GetString("SlicePointCloudShowUpperLabelBase", resourceCulture);
            }
        }
        
        internal static string SlicePointCloudTabPageTitle {
            get {
                return ResourceManager.GetString("SlicePointCloudTabPageTitle", resourceCulture);
            }
        }
        
        internal static string TreeOperationTabPageTitle {
            get {
                return ResourceManager.GetString("TreeOperationTabPageTitle", resourceCulture);
            }
        }
        
        internal static string ViewerVersionTitleText {
            get {
                return ResourceManager.GetString("ViewerVersionTitleText", resourceCulture);
            }
        }
        
        internal static string ViewSettingTabPageTitle {
            get {
                return ResourceManager.GetString("ViewSettingTabPageTitle", resourceCulture);
            }
        }
        
        internal static string WalkThroughPauseText {
            get {
                return ResourceManager.GetString("WalkThroughPauseText", resourceCulture);
            }
        }
        
        internal static string WalkThroughPlayText {
            get {
                return ResourceManager.GetString("WalkThroughPlayText", resourceCulture);
            }
        }
        
        internal static string WalkThroughTypeText_ChosaAreaLine {
            get {
                return ResourceManager.GetString("WalkThroughTypeText_ChosaAreaLine", resourceCulture);
            }
        }
        
        internal static string WalkThroughTypeText_ScanPostion {
            get {
                return ResourceManager.GetString("WalkThroughTypeText_ScanPostion", resourceCulture);
            }
        }
        
        internal static string ZoomRateText {
            get {
                return ResourceManager.GetString("ZoomRateText", resourceCulture);
            }
        }
    }
}
