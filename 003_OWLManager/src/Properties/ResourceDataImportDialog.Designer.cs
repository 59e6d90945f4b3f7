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
    internal class ResourceDataImportDialog {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceDataImportDialog() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManager.Properties.ResourceDataImportDialog", typeof(ResourceDataImportDialog).Assembly);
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
        
        internal static string FileGrid_Header_FileDate {
            get {
                return ResourceManager.GetString("FileGrid_Header_FileDate", resourceCulture);
            }
        }
        
        internal static string FileGrid_Header_FileName {
            get {
                return ResourceManager.GetString("FileGrid_Header_FileName", resourceCulture);
            }
        }
        
        internal static string FileGrid_Header_FileOrder {
            get {
                return ResourceManager.GetString("FileGrid_Header_FileOrder", resourceCulture);
            }
        }
        
        internal static string FileGrid_Header_FileValue {
            get {
                return ResourceManager.GetString("FileGrid_Header_FileValue", resourceCulture);
            }
        }
        
        internal static string FileGrid_Header_FolderName {
            get {
                return ResourceManager.GetString("FileGrid_Header_FolderName", resourceCulture);
            }
        }
        
        internal static string FileGrid_Header_Select {
            get {
                return ResourceManager.GetString("FileGrid_Header_Select", resourceCulture);
            }
        }
        
        internal static string Msg_Canceled {
            get {
                return ResourceManager.GetString("Msg_Canceled", resourceCulture);
            }
        }
        
        internal static string Msg_CantReedit {
            get {
                return ResourceManager.GetString("Msg_CantReedit", resourceCulture);
            }
        }
        
        internal static string Msg_Cation {
            get {
                return ResourceManager.GetString("Msg_Cation", resourceCulture);
            }
        }
        
        internal static string Msg_CheckOptionItemXML {
            get {
                return ResourceManager.GetString("Msg_CheckOptionItemXML", resourceCulture);
            }
        }
        
        internal static string Msg_DefaultDBHPositionError {
            get {
                return ResourceManager.GetString("Msg_DefaultDBHPositionError", resourceCulture);
            }
        }
        
        internal static string Msg_Failured {
            get {
                return ResourceManager.GetString("Msg_Failured", resourceCulture);
            }
        }
        
        internal static string Msg_FileNameCountError1 {
            get {
                return ResourceManager.GetString("Msg_FileNameCountError1", resourceCulture);
            }
        }
        
        internal static string Msg_FileNameCountError2 {
            get {
                return ResourceManager.GetString("Msg_FileNameCountError2", resourceCulture);
            }
        }
        
        internal static string Msg_FileNameCountError3 {
            get {
                return ResourceManager.GetString("Msg_FileNameCountError3", resourceCulture);
            }
        }
        
        internal static string Msg_FileNameStringCount {
            get {
                return ResourceManager.GetString("Msg_FileNameStringCount", resourceCulture);
            }
        }
        
        internal static string Msg_Finish {
            get {
                return ResourceManager.GetString("Msg_Finish", resourceCulture);
            }
        }
        
        internal static string Msg_FolderSelectError {
            get {
                return ResourceManager.GetString("Msg_FolderSelectError", resourceCulture);
            }
        }
        
        internal static string Msg_FolderSelectInfo {
            get {
                return ResourceManager.GetString("Msg_FolderSelectInfo", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileNotExist {
            get {
                return ResourceManager.GetString("Msg_OWLFileNotExist", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileNumberSettingInvalidError {
            get {
                return ResourceManager.GetString("Msg_OWLFileNumberSettingInvalidError", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileNumberSettingNotExistError {
            get {
                return ResourceManager.GetString("Msg_OWLFileNumberSettingNotExistError", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileNumberSettingNotExistFilenameError {
            get {
                return ResourceManager.GetString("Msg_OWLFileNumberSettingNotExistFilenameError", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileNumberSettingNoValueError {
            get {
                return ResourceManager.GetString("Msg_OWLFileNumberSettingNoValueError", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileNumberSettingOverlapError {
            get {
                return ResourceManager.GetString("Msg_OWLFileNumberSettingOverlapError", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileSelectDescription {
            get {
                return ResourceManager.GetString("Msg_OWLFileSelectDescription", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileSelectError {
            get {
                return ResourceManager.GetString("Msg_OWLFileSelectError", resourceCulture);
            }
        }
        
        internal static string Msg_OWLFileTextSettingError {
            get {
                return ResourceManager.GetString("Msg_OWLFileTextSettingError", resourceCulture);
            }
        }
        
        internal static string Msg_PreviousUseInfo {
            get {
                return ResourceManager.GetString("Msg_PreviousUseInfo", resourceCulture);
            }
        }
        
        internal static string Msg_ProcessCancelConfirm {
            get {
                return ResourceManager.GetString("Msg_ProcessCancelConfirm", resourceCulture);
            }
        }
        
        internal static string Msg_ProcessFinish {
            get {
                return ResourceManager.GetString("Msg_ProcessFinish", resourceCulture);
            }
        }
        
        internal static string Msg_ScanPointCreateProcess {
            get {
                return ResourceManager.GetString("Msg_ScanPointCreateProcess", resourceCulture);
            }
        }
        
        internal static string Msg_SelectItem {
            get {
                return ResourceManager.GetString("Msg_SelectItem", resourceCulture);
            }
        }
        
        internal static string Msg_SpatialAnalysisProcess {
            get {
                return ResourceManager.GetString("Msg_SpatialAnalysisProcess", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyDataCantChange {
            get {
                return ResourceManager.GetString("Msg_SurveyDataCantChange", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyDataCantCreate {
            get {
                return ResourceManager.GetString("Msg_SurveyDataCantCreate", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyDataChangeError {
            get {
                return ResourceManager.GetString("Msg_SurveyDataChangeError", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyDataDuplicateError {
            get {
                return ResourceManager.GetString("Msg_SurveyDataDuplicateError", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyDataNameChangeConfirm {
            get {
                return ResourceManager.GetString("Msg_SurveyDataNameChangeConfirm", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyDataNameChangeFailureError {
            get {
                return ResourceManager.GetString("Msg_SurveyDataNameChangeFailureError", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyNameCantUse {
            get {
                return ResourceManager.GetString("Msg_SurveyNameCantUse", resourceCulture);
            }
        }
        
        internal static string Msg_SurveyNameNoSetError {
            get {
                return ResourceManager.GetString("Msg_SurveyNameNoSetError", resourceCulture);
            }
        }
        
        internal static string Msg_TreeSpeciesSelectError {
            get {
                return ResourceManager.GetString("Msg_TreeSpeciesSelectError", resourceCulture);
            }
        }
        
        internal static string Text_ApplySurveyData {
            get {
                return ResourceManager.GetString("Text_ApplySurveyData", resourceCulture);
            }
        }
        
        internal static string Text_Banme {
            get {
                return ResourceManager.GetString("Text_Banme", resourceCulture);
            }
        }
        
        internal static string Text_CreateScanPointData {
            get {
                return ResourceManager.GetString("Text_CreateScanPointData", resourceCulture);
            }
        }
        
        internal static string Text_CreateSurveyData {
            get {
                return ResourceManager.GetString("Text_CreateSurveyData", resourceCulture);
            }
        }
        
        internal static string Text_DataFileSelected {
            get {
                return ResourceManager.GetString("Text_DataFileSelected", resourceCulture);
            }
        }
        
        internal static string Text_EditingSurveyData {
            get {
                return ResourceManager.GetString("Text_EditingSurveyData", resourceCulture);
            }
        }
        
        internal static string Text_FileNameNotExist {
            get {
                return ResourceManager.GetString("Text_FileNameNotExist", resourceCulture);
            }
        }
        
        internal static string Text_FollowingDataFilesUsed {
            get {
                return ResourceManager.GetString("Text_FollowingDataFilesUsed", resourceCulture);
            }
        }
        
        internal static string Text_Hyphen {
            get {
                return ResourceManager.GetString("Text_Hyphen", resourceCulture);
            }
        }
        
        internal static string Text_Min {
            get {
                return ResourceManager.GetString("Text_Min", resourceCulture);
            }
        }
        
        internal static string Text_NoChange {
            get {
                return ResourceManager.GetString("Text_NoChange", resourceCulture);
            }
        }
        
        internal static string Text_OverlapFinename {
            get {
                return ResourceManager.GetString("Text_OverlapFinename", resourceCulture);
            }
        }
        
        internal static string Text_OWLFileSelect {
            get {
                return ResourceManager.GetString("Text_OWLFileSelect", resourceCulture);
            }
        }
        
        internal static string Text_Period {
            get {
                return ResourceManager.GetString("Text_Period", resourceCulture);
            }
        }
        
        internal static string Text_ProcessingTime {
            get {
                return ResourceManager.GetString("Text_ProcessingTime", resourceCulture);
            }
        }
        
        internal static string Text_Sec {
            get {
                return ResourceManager.GetString("Text_Sec", resourceCulture);
            }
        }
        
        internal static string Text_UnkownSpecies {
            get {
                return ResourceManager.GetString("Text_UnkownSpecies", resourceCulture);
            }
        }
        
        internal static string Tip_Label_CeateScanPointData {
            get {
                return ResourceManager.GetString("Tip_Label_CeateScanPointData", resourceCulture);
            }
        }
        
        internal static string Tip_Label_GroundMeshDescription {
            get {
                return ResourceManager.GetString("Tip_Label_GroundMeshDescription", resourceCulture);
            }
        }
        
        internal static string Tip_Label_GroundMeshDescription1 {
            get {
                return ResourceManager.GetString("Tip_Label_GroundMeshDescription1", resourceCulture);
            }
        }
        
        internal static string Tip_Label_GroundMeshDescription20 {
            get {
                return ResourceManager.GetString("Tip_Label_GroundMeshDescription20", resourceCulture);
            }
        }
        
        internal static string Tip_Label_GroundMeshDescription25 {
            get {
                return ResourceManager.GetString("Tip_Label_GroundMeshDescription25", resourceCulture);
            }
        }
        
        internal static string Tip_Label_GroundMeshDescription50 {
            get {
                return ResourceManager.GetString("Tip_Label_GroundMeshDescription50", resourceCulture);
            }
        }
        
        internal static string Tip_Label_LargeTreeModeDescription {
            get {
                return ResourceManager.GetString("Tip_Label_LargeTreeModeDescription", resourceCulture);
            }
        }
        
        internal static string Tip_Label_LargeTreeModeOffDescription {
            get {
                return ResourceManager.GetString("Tip_Label_LargeTreeModeOffDescription", resourceCulture);
            }
        }
        
        internal static string Tip_Label_LargeTreeModeOnDescription {
            get {
                return ResourceManager.GetString("Tip_Label_LargeTreeModeOnDescription", resourceCulture);
            }
        }
        
        internal static string Tip_Label_OpenOWLFolder {
            get {
                return ResourceManager.GetString("Tip_Label_OpenOWLFolder", resourceCulture);
            }
        }
        
        internal static string Tip_Label_PreviousOWLFileUse {
            get {
                return ResourceManager.GetString("Tip_Label_PreviousOWLFileUse", resourceCulture);
            }
        }
        
        internal static string Tip_Label_ReflectorStakeUse {
            get {
                return ResourceManager.GetString("Tip_Label_ReflectorStakeUse", resourceCulture);
            }
        }
        
        internal static string Tip_Label_SpatialAnalysisRange {
            get {
                return ResourceManager.GetString("Tip_Label_SpatialAnalysisRange", resourceCulture);
            }
        }
        
        internal static string Tip_Label_TextSpecification {
            get {
                return ResourceManager.GetString("Tip_Label_TextSpecification", resourceCulture);
            }
        }
        
        internal static string Tip_Label_UseTripodDescription {
            get {
                return ResourceManager.GetString("Tip_Label_UseTripodDescription", resourceCulture);
            }
        }
        
        internal static string Tip_Label_UseTripodOffDescription {
            get {
                return ResourceManager.GetString("Tip_Label_UseTripodOffDescription", resourceCulture);
            }
        }
        
        internal static string Tip_Label_UseTripodOnDescription {
            get {
                return ResourceManager.GetString("Tip_Label_UseTripodOnDescription", resourceCulture);
            }
        }
        
        internal static string Tip_Label_WalkthroughDataDensity {
            get {
                return ResourceManager.GetString("Tip_Label_WalkthroughDataDensity", resourceCulture);
            }
        }
        
        internal static string Tip_Title_CeateScanPointData {
            get {
                return ResourceManager.GetString("Tip_Title_CeateScanPointData", resourceCulture);
            }
        }
        
        internal static string Tip_Title_GroundMesh {
            get {
                return ResourceManager.GetString("Tip_Title_GroundMesh", resourceCulture);
            }
        }
        
        internal static string Tip_Title_LargeTreeMode {
            get {
                return ResourceManager.GetString("Tip_Title_LargeTreeMode", resourceCulture);
            }
        }
        
        internal static string Tip_Title_OpenOWLFolder {
            get {
                return ResourceManager.GetString("Tip_Title_OpenOWLFolder", resourceCulture);
            }
        }
        
        internal static string Tip_Title_PreviousOWLFileUse {
            get {
                return ResourceManager.GetString("Tip_Title_PreviousOWLFileUse", resourceCulture);
            }
        }
        
        internal static string Tip_Title_ReflectorStakeUse {
            get {
                return ResourceManager.GetString("Tip_Title_ReflectorStakeUse", resourceCulture);
            }
        }
        
        internal static string Tip_Title_SpatialAnalysisRange {
            get {
                return ResourceManager.GetString("Tip_Title_SpatialAnalysisRange", resourceCulture);
            }
        }
        
        internal static string Tip_Title_TextSpecification {
            get {
                return ResourceManager.GetString("Tip_Title_TextSpecification", resourceCulture);
            }
        }
        
        internal static string Tip_Title_UseTripod {
            get {
                return ResourceManager.GetString("Tip_Title_UseTripod", resourceCulture);
            }
        }
        
        internal static string Tip_Title_WalkthroughDataDensity {
            get {
                return ResourceManager.GetString("Tip_Title_WalkthroughDataDensity", resourceCulture);
            }
        }
    }
}
