namespace OWLHeight.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LanguageResouce {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LanguageResouce() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLHeight.Properties.LanguageResouce", typeof(LanguageResouce).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        ///   'Text_ApplicableMark' に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_ApplicableMark {
            get {
                return ResourceManager.GetString("Text_ApplicableMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Text_DBH&apos; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_DBH {
            get {
                return ResourceManager.GetString("Text_DBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Text_SurveyArea&apos; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_SurveyArea {
            get {
                return ResourceManager.GetString("Text_SurveyArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Text_TreeIDHeight&apos; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_TreeIDHeight {
            get {
                return ResourceManager.GetString("Text_TreeIDHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Text_TreeNo&apos; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_TreeNo {
            get {
                return ResourceManager.GetString("Text_TreeNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Text_Type&apos; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Type {
            get {
                return ResourceManager.GetString("Text_Type", resourceCulture);
            }
        }
    }
}
