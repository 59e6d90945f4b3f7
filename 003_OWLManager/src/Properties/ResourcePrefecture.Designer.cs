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
    internal class ResourcePrefecture {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourcePrefecture() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManager.Properties.ResourcePrefecture", typeof(ResourcePrefecture).Assembly);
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
        
        internal static string Aichi {
            get {
                return ResourceManager.GetString("Aichi", resourceCulture);
            }
        }
        
        internal static string Akita {
            get {
                return ResourceManager.GetString("Akita", resourceCulture);
            }
        }
        
        internal static string Aomori {
            get {
                return ResourceManager.GetString("Aomori", resourceCulture);
            }
        }
        
        internal static string Chiba {
            get {
                return ResourceManager.GetString("Chiba", resourceCulture);
            }
        }
        
        internal static string Ehime {
            get {
                return ResourceManager.GetString("Ehime", resourceCulture);
            }
        }
        
        internal static string Fukui {
            get {
                return ResourceManager.GetString("Fukui", resourceCulture);
            }
        }
        
        internal static string Fukuoka {
            get {
                return ResourceManager.GetString("Fukuoka", resourceCulture);
            }
        }
        
        internal static string Fukushima {
            get {
                return ResourceManager.GetString("Fukushima", resourceCulture);
            }
        }
        
        internal static string Gifu {
            get {
                return ResourceManager.GetString("Gifu", resourceCulture);
            }
        }
        
        internal static string Gunma {
            get {
                return ResourceManager.GetString("Gunma", resourceCulture);
            }
        }
        
        internal static string Hiroshima {
            get {
                return ResourceManager.GetString("Hiroshima", resourceCulture);
            }
        }
        
        internal static string Hokkaido {
            get {
                return ResourceManager.GetString("Hokkaido", resourceCulture);
            }
        }
        
        internal static string Hyogo {
            get {
                return ResourceManager.GetString("Hyogo", resourceCulture);
            }
        }
        
        internal static string Ibaraki {
            get {
                return ResourceManager.GetString("Ibaraki", resourceCulture);
            }
        }
        
        internal static string Ishikawa {
            get {
                return ResourceManager.GetString("Ishikawa", resourceCulture);
            }
        }
        
        internal static string Iwate {
            get {
                return ResourceManager.GetString("Iwate", resourceCulture);
            }
        }
        
        internal static string Kagawa {
            get {
                return ResourceManager.GetString("Kagawa", resourceCulture);
            }
        }
        
        internal static string Kagoshima {
            get {
                return ResourceManager.GetString("Kagoshima", resourceCulture);
            }
        }
        
        internal static string Kanagawa {
            get {
                return ResourceManager.GetString("Kanagawa", resourceCulture);
            }
        }
        
        internal static string Kochi {
            get {
                return ResourceManager.GetString("Kochi", resourceCulture);
            }
        }
        
        internal static string Kumamoto {
            get {
                return ResourceManager.GetString("Kumamoto", resourceCulture);
            }
        }
        
        internal static string Kyoto {
            get {
                return ResourceManager.GetString("Kyoto", resourceCulture);
            }
        }
        
        internal static string Mie {
            get {
                return ResourceManager.GetString("Mie", resourceCulture);
            }
        }
        
        internal static string Miyagi {
            get {
                return ResourceManager.GetString("Miyagi", resourceCulture);
            }
        }
        
        internal static string Miyazaki {
            get {
                return ResourceManager.GetString("Miyazaki", resourceCulture);
            }
        }
        
        internal static string Nagano {
            get {
                return ResourceManager.GetString("Nagano", resourceCulture);
            }
        }
        
        internal static string Nagasaki {
            get {
                return ResourceManager.GetString("Nagasaki", resourceCulture);
            }
        }
        
        internal static string Nara {
            get {
                return ResourceManager.GetString("Nara", resourceCulture);
            }
        }
        
        internal static string Niigata {
            get {
                return ResourceManager.GetString("Niigata", resourceCulture);
            }
        }
        
        internal static string Oita {
            get {
                return ResourceManager.GetString("Oita", resourceCulture);
            }
        }
        
        internal static string Okayama {
            get {
                return ResourceManager.GetString("Okayama", resourceCulture);
            }
        }
        
        internal static string Okinawa {
            get {
                return ResourceManager.GetString("Okinawa", resourceCulture);
            }
        }
        
        internal static string Osaka {
            get {
                return ResourceManager.GetString("Osaka", resourceCulture);
            }
        }
        
        internal static string Overseas {
            get {
                return ResourceManager.GetString("Overseas", resourceCulture);
            }
        }
        
        internal static string Saga {
            get {
                return ResourceManager.GetString("Saga", resourceCulture);
            }
        }
        
        internal static string Saitama {
            get {
                return ResourceManager.GetString("Saitama", resourceCulture);
            }
        }
        
        internal static string Shiga {
            get {
                return ResourceManager.GetString("Shiga", resourceCulture);
            }
        }
        
        internal static string Shimane {
            get {
                return ResourceManager.GetString("Shimane", resourceCulture);
            }
        }
        
        internal static string Shizuoka {
            get {
                return ResourceManager.GetString("Shizuoka", resourceCulture);
            }
        }
        
        internal static string Tochigi {
            get {
                return ResourceManager.GetString("Tochigi", resourceCulture);
            }
        }
        
        internal static string Tokushima {
            get {
                return ResourceManager.GetString("Tokushima", resourceCulture);
            }
        }
        
        internal static string Tokyo {
            get {
                return ResourceManager.GetString("Tokyo", resourceCulture);
            }
        }
        
        internal static string Tottori {
            get {
                return ResourceManager.GetString("Tottori", resourceCulture);
            }
        }
        
        internal static string Toyama {
            get {
                return ResourceManager.GetString("Toyama", resourceCulture);
            }
        }
        
        internal static string Wakayama {
            get {
                return ResourceManager.GetString("Wakayama", resourceCulture);
            }
        }
        
        internal static string Yamagata {
            get {
                return ResourceManager.GetString("Yamagata", resourceCulture);
            }
        }
        
        internal static string Yamaguchi {
            get {
                return ResourceManager.GetString("Yamaguchi", resourceCulture);
            }
        }
        
        internal static string Yamanashi {
            get {
                return ResourceManager.GetString("Yamanashi", resourceCulture);
            }
        }
    }
}
