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
    internal class ResourceScanPosProperty {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceScanPosProperty() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManagerViewer.Resource.ResourceScanPosProperty", typeof(ResourceScanPosProperty).Assembly);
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
        
        internal static string Meg_LonLatToMercator {
            get {
                return ResourceManager.GetString("Meg_LonLatToMercator", resourceCulture);
            }
        }
        
        internal static string Meg_MercatorToLonLat {
            get {
                return ResourceManager.GetString("Meg_MercatorToLonLat", resourceCulture);
            }
        }
        
        internal static string Msg_AutoCalcError {
            get {
                return ResourceManager.GetString("Msg_AutoCalcError", resourceCulture);
            }
        }
        
        internal static string Msg_AutomaticCoordinateCalculation {
            get {
                return ResourceManager.GetString("Msg_AutomaticCoordinateCalculation", resourceCulture);
            }
        }
        
        internal static string Msg_CalcCoordinate {
            get {
                return ResourceManager.GetString("Msg_CalcCoordinate", resourceCulture);
            }
        }
        
        internal static string Msg_Caption {
            get {
                return ResourceManager.GetString("Msg_Caption", resourceCulture);
            }
        }
        
        internal static string Msg_CoordinateCalcFailure {
            get {
                return ResourceManager.GetString("Msg_CoordinateCalcFailure", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorAbnormal1 {
            get {
                return ResourceManager.GetString("Msg_ErrorAbnormal1", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorAbnormal2 {
            get {
                return ResourceManager.GetString("Msg_ErrorAbnormal2", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorDecimal1 {
            get {
                return ResourceManager.GetString("Msg_ErrorDecimal1", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorDecimal2 {
            get {
                return ResourceManager.GetString("Msg_ErrorDecimal2", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorDecimal3 {
            get {
                return ResourceManager.GetString("Msg_ErrorDecimal3", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorDigit1 {
            get {
                return ResourceManager.GetString("Msg_ErrorDigit1", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorDigit2 {
            get {
                return ResourceManager.GetString("Msg_ErrorDigit2", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorDigit3 {
            get {
                return ResourceManager.GetString("Msg_ErrorDigit3", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorRange1 {
            get {
                return ResourceManager.GetString("Msg_ErrorRange1", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorRange2 {
            get {
                return ResourceManager.GetString("Msg_ErrorRange2", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorRange3 {
            get {
                return ResourceManager.GetString("Msg_ErrorRange3", resourceCulture);
            }
        }
        
        internal static string Msg_ErrorRange4 {
            get {
                return ResourceManager.GetString("Msg_ErrorRange4", resourceCulture);
            }
        }
        
        internal static string Msg_InvalidScanPosInfo {
            get {
                return ResourceManager.GetString("Msg_InvalidScanPosInfo", resourceCulture);
            }
        }
        
        internal static string Msg_LonLatToMercatorInvalidValueFailure {
            get {
                return ResourceManager.GetString("Msg_LonLatToMercatorInvalidValueFailure", resourceCulture);
            }
        }
        
        internal static string Msg_LonLatToMercatorLonLatError {
            get {
                return ResourceManager.GetString("Msg_LonLatToMercatorLonLatError", resourceCulture);
            }
        }
        
        internal static string Msg_LonLatToMercatorLonLatZeroError {
            get {
                return ResourceManager.GetString("Msg_LonLatToMercatorLonLatZeroError", resourceCulture);
            }
        }
        
        internal static string Msg_MenuCaption {
            get {
                return ResourceManager.GetString("Msg_MenuCaption", resourceCulture);
            }
        }
        
        internal static string Msg_MercatorToLonLatInvalidValueFailure {
            get {
                return ResourceManager.GetString("Msg_MercatorToLonLatInvalidValueFailure", resourceCulture);
            }
        }
        
        internal static string Msg_MercatorToLonLatLonLatError {
            get {
                return ResourceManager.GetString("Msg_MercatorToLonLatLonLatError", resourceCulture);
            }
        }
        
        internal static string Msg_MercatorToLonLatMercatorZeroError {
            get {
                return ResourceManager.GetString("Msg_MercatorToLonLatMercatorZeroError", resourceCulture);
            }
        }
        
        internal static string Msg_NorthChechError1 {
            get {
                return ResourceManager.GetString("Msg_NorthChechError1", resourceCulture);
            }
        }
        
        internal static string Msg_NorthChechError2 {
            get {
                return ResourceManager.GetString("Msg_NorthChechError2", resourceCulture);
            }
        }
        
        internal static string Msg_OutputShapeFile {
            get {
                return ResourceManager.GetString("Msg_OutputShapeFile", resourceCulture);
            }
        }
        
        internal static string Msg_OutputShapeFileFinish {
            get {
                return ResourceManager.GetString("Msg_OutputShapeFileFinish", resourceCulture);
            }
        }
        
        internal static string Msg_ShapeFileFailure {
            get {
                return ResourceManager.GetString("Msg_ShapeFileFailure", resourceCulture);
            }
        }
        
        internal static string Msg_ShapeFileInvalidValue {
            get {
                return ResourceManager.GetString("Msg_ShapeFileInvalidValue", resourceCulture);
            }
        }
        
        internal static string Msg_ShapeFileOutputTips {
            get {
                return ResourceManager.GetString("Msg_ShapeFileOutputTips", resourceCulture);
            }
        }
        
        internal static string Msg_SystmNoTips {
            get {
                return ResourceManager.GetString("Msg_SystmNoTips", resourceCulture);
            }
        }
        
        internal static string Msg_ToListFromGridError {
            get {
                return ResourceManager.GetString("Msg_ToListFromGridError", resourceCulture);
            }
        }
        
        internal static string Text_Accuracy {
            get {
                return ResourceManager.GetString("Text_Accuracy", resourceCulture);
            }
        }
        
        internal static string Text_Comment {
            get {
                return ResourceManager.GetString("Text_Comment", resourceCulture);
            }
        }
        
        internal static string Text_Detail {
            get {
                return ResourceManager.GetString("Text_Detail", resourceCulture);
            }
        }
        
        internal static string Text_Latitude {
            get {
                return ResourceManager.GetString("Text_Latitude", resourceCulture);
            }
        }
        
        internal static string Text_Longitude {
            get {
                return ResourceManager.GetString("Text_Longitude", resourceCulture);
            }
        }
        
        internal static string Text_MercatorX {
            get {
                return ResourceManager.GetString("Text_MercatorX", resourceCulture);
            }
        }
        
        internal static string Text_MercatorY {
            get {
                return ResourceManager.GetString("Text_MercatorY", resourceCulture);
            }
        }
        
        internal static string Text_NorthCalc {
            get {
                return ResourceManager.GetString("Text_NorthCalc", resourceCulture);
            }
        }
        
        internal static string Text_OwlNo {
            get {
                return ResourceManager.GetString("Text_OwlNo", resourceCulture);
            }
        }
        
        internal static string Text_OWLX {
            get {
                return ResourceManager.GetString("Text_OWLX", resourceCulture);
            }
        }
        
        internal static string Text_OWLY {
            get {
                return ResourceManager.GetString("Text_OWLY", resourceCulture);
            }
        }
        
        internal static string Text_OWLZ {
            get {
                return ResourceManager.GetString("Text_OWLZ", resourceCulture);
            }
        }
        
        internal static string Text_ScanOrder {
            get {
                return ResourceManager.GetString("Text_ScanOrder", resourceCulture);
            }
        }
        
        internal static string Tip_ShapeFileOutput {
            get {
                return ResourceManager.GetString("Tip_ShapeFileOutput", resourceCulture);
            }
        }
        
        internal static string Tip_SystemNo {
            get {
                return ResourceManager.GetString("Tip_SystemNo", resourceCulture);
            }
        }
        
        internal static string Tip_Title {
            get {
                return ResourceManager.GetString("Tip_Title", resourceCulture);
            }
        }
    }
}
