namespace OWLManager.Properties
{


    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder というクラスを ResGen
    // または Visual Studio のようなツールを使って自動生成しました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceOWLSetting {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceOWLSetting() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManager.Properties.ResourceOWLSetting", typeof(ResourceOWLSetting).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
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
        
        internal static string Msg_AnalysisModeChange {
            get {
                return ResourceManager.GetString("Msg_AnalysisModeChange", resourceCulture);
            }
        }
        
        internal static string Msg_AnalysisModeChange_Caption {
            get {
                return ResourceManager.GetString("Msg_AnalysisModeChange_Caption", resourceCulture);
            }
        }
        
        internal static string Msg_AnalysisSetting {
            get {
                return ResourceManager.GetString("Msg_AnalysisSetting", resourceCulture);
            }
        }
        
        internal static string Msg_AnalysisSettingCaution {
            get {
                return ResourceManager.GetString("Msg_AnalysisSettingCaution", resourceCulture);
            }
        }
        
        internal static string Msg_ChildNodeNameChange {
            get {
                return ResourceManager.GetString("Msg_ChildNodeNameChange", resourceCulture);
            }
        }
        
        internal static string Msg_ChildNodeNameChangeError {
            get {
                return ResourceManager.GetString("Msg_ChildNodeNameChangeError", resourceCulture);
            }
        }
        
        internal static string Msg_ClassIntarvalRange {
            get {
                return ResourceManager.GetString("Msg_ClassIntarvalRange", resourceCulture);
            }
        }
        
        internal static string Msg_ClassMaximumValueRange {
            get {
                return ResourceManager.GetString("Msg_ClassMaximumValueRange", resourceCulture);
            }
        }
        
        internal static string Msg_ClassMinimumValueRange {
            get {
                return ResourceManager.GetString("Msg_ClassMinimumValueRange", resourceCulture);
            }
        }
        
        internal static string Msg_CloseConfirm {
            get {
                return ResourceManager.GetString("Msg_CloseConfirm", resourceCulture);
            }
        }
        
        internal static string Msg_DBHLowerLimitValue {
            get {
                return ResourceManager.GetString("Msg_DBHLowerLimitValue", resourceCulture);
            }
        }
        
        internal static string Msg_DefaultDBHPositionRange {
            get {
                return ResourceManager.GetString("Msg_DefaultDBHPositionRange", resourceCulture);
            }
        }
        
        internal static string Msg_GridFontSizeRange {
            get {
                return ResourceManager.GetString("Msg_GridFontSizeRange", resourceCulture);
            }
        }
        
        internal static string Msg_HeightLowerLimitValue {
            get {
                return ResourceManager.GetString("Msg_HeightLowerLimitValue", resourceCulture);
            }
        }
        
        internal static string Msg_OWLManagerSetting {
            get {
                return ResourceManager.GetString("Msg_OWLManagerSetting", resourceCulture);
            }
        }
        
        internal static string Msg_ParentNodeNameChange {
            get {
                return ResourceManager.GetString("Msg_ParentNodeNameChange", resourceCulture);
            }
        }
        
        internal static string Msg_ParentNodeNameChangeError {
            get {
                return ResourceManager.GetString("Msg_ParentNodeNameChangeError", resourceCulture);
            }
        }
        
        internal static string Msg_Round2cmType {
            get {
                return ResourceManager.GetString("Msg_Round2cmType", resourceCulture);
            }
        }
        
        internal static string Msg_Round2cmTypeDescription1 {
            get {
                return ResourceManager.GetString("Msg_Round2cmTypeDescription1", resourceCulture);
            }
        }
        
        internal static string Msg_Round2cmTypeDescription2 {
            get {
                return ResourceManager.GetString("Msg_Round2cmTypeDescription2", resourceCulture);
            }
        }
        
        internal static string Msg_ScanPointFontSizeRange {
            get {
                return ResourceManager.GetString("Msg_ScanPointFontSizeRange", resourceCulture);
            }
        }
        
        internal static string Msg_ScanPointMarkerSizeRange {
            get {
                return ResourceManager.GetString("Msg_ScanPointMarkerSizeRange", resourceCulture);
            }
        }
        
        internal static string Msg_SelectWorkingFolder {
            get {
                return ResourceManager.GetString("Msg_SelectWorkingFolder", resourceCulture);
            }
        }
        
        internal static string Msg_Theta_FileSelectError {
            get {
                return ResourceManager.GetString("Msg_Theta_FileSelectError", resourceCulture);
            }
        }
        
        internal static string Msg_Theta_FileSelectError_Caption {
            get {
                return ResourceManager.GetString("Msg_Theta_FileSelectError_Caption", resourceCulture);
            }
        }
        
        internal static string Msg_Theta_NoApplicationSelected {
            get {
                return ResourceManager.GetString("Msg_Theta_NoApplicationSelected", resourceCulture);
            }
        }
        
        internal static string Msg_TreeFontSizeRange {
            get {
                return ResourceManager.GetString("Msg_TreeFontSizeRange", resourceCulture);
            }
        }
        
        internal static string Msg_TreeMarkerSizeRange {
            get {
                return ResourceManager.GetString("Msg_TreeMarkerSizeRange", resourceCulture);
            }
        }
        
        internal static string Text_Compartment {
            get {
                return ResourceManager.GetString("Text_Compartment", resourceCulture);
            }
        }
        
        internal static string Text_Hyphen {
            get {
                return ResourceManager.GetString("Text_Hyphen", resourceCulture);
            }
        }
        
        internal static string Text_SubCompartment {
            get {
                return ResourceManager.GetString("Text_SubCompartment", resourceCulture);
            }
        }
        
        internal static string Text_Theta_ExecuteApplication {
            get {
                return ResourceManager.GetString("Text_Theta_ExecuteApplication", resourceCulture);
            }
        }
    }
}
