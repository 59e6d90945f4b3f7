namespace OWLManager.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して ResGen
    // を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceSelectCreateChosaData {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceSelectCreateChosaData() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManagerViewer.Resource.ResourceSelectCreateChosaData", typeof(ResourceSelectCreateChosaData).Assembly);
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
        
        internal static string Header_CreateSurveyData {
            get {
                return ResourceManager.GetString("Header_CreateSurveyData", resourceCulture);
            }
        }
        
        internal static string Header_MergePattern {
            get {
                return ResourceManager.GetString("Header_MergePattern", resourceCulture);
            }
        }
        
        internal static string Header_SurveyFileName {
            get {
                return ResourceManager.GetString("Header_SurveyFileName", resourceCulture);
            }
        }
        
        internal static string Msg_CreatingDividedSurveyData {
            get {
                return ResourceManager.GetString("Msg_CreatingDividedSurveyData", resourceCulture);
            }
        }
        
        internal static string Msg_ExistFileNameError {
            get {
                return ResourceManager.GetString("Msg_ExistFileNameError", resourceCulture);
            }
        }
        
        internal static string Msg_ExitConfirm {
            get {
                return ResourceManager.GetString("Msg_ExitConfirm", resourceCulture);
            }
        }
        
        internal static string Msg_FileNameCannotUseError {
            get {
                return ResourceManager.GetString("Msg_FileNameCannotUseError", resourceCulture);
            }
        }
        
        internal static string Msg_FilenameLimitError {
            get {
                return ResourceManager.GetString("Msg_FilenameLimitError", resourceCulture);
            }
        }
        
        internal static string Msg_NameNotSetError {
            get {
                return ResourceManager.GetString("Msg_NameNotSetError", resourceCulture);
            }
        }
        
        internal static string Msg_PetternNotSelectError {
            get {
                return ResourceManager.GetString("Msg_PetternNotSelectError", resourceCulture);
            }
        }
        
        internal static string Msg_Row {
            get {
                return ResourceManager.GetString("Msg_Row", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyDataName {
            get {
                return ResourceManager.GetString("Msg_SurveyDataName", resourceCulture);
            }
        }
    }
}
