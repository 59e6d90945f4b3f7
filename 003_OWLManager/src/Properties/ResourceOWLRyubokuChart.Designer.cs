namespace OWLManager.Properties {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列等を検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceOWLRyubokuChart {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceOWLRyubokuChart() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManager.Properties.ResourceOWLRyubokuChart", typeof(ResourceOWLRyubokuChart).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対
        ///   する現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   CSVFilterString のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CSVFilterString {
            get {
                return ResourceManager.GetString("CSVFilterString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FileName_HeightDiameter のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileName_HeightDiameter {
            get {
                return ResourceManager.GetString("FileName_HeightDiameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FileName_KuiPos のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileName_KuiPos {
            get {
                return ResourceManager.GetString("FileName_KuiPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FileName_ScanPos のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileName_ScanPos {
            get {
                return ResourceManager.GetString("FileName_ScanPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FileName_SurveyStatus のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileName_SurveyStatus {
            get {
                return ResourceManager.GetString("FileName_SurveyStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FileName_TreeList のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FileName_TreeList {
            get {
                return ResourceManager.GetString("FileName_TreeList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Biomass のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Biomass {
            get {
                return ResourceManager.GetString("Header_Biomass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Boundary のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Boundary {
            get {
                return ResourceManager.GetString("Header_Boundary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Camber のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Camber {
            get {
                return ResourceManager.GetString("Header_Camber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Comment のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Comment {
            get {
                return ResourceManager.GetString("Header_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Confirmed のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Confirmed {
            get {
                return ResourceManager.GetString("Header_Confirmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_CorrectedHeight のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_CorrectedHeight {
            get {
                return ResourceManager.GetString("Header_CorrectedHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_DBH のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_DBH {
            get {
                return ResourceManager.GetString("Header_DBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Delete のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Delete {
            get {
                return ResourceManager.GetString("Header_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_HBLC のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_HBLC {
            get {
                return ResourceManager.GetString("Header_HBLC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Height のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Height {
            get {
                return ResourceManager.GetString("Header_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_ID のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_ID {
            get {
                return ResourceManager.GetString("Header_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_MesuredDBH のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_MesuredDBH {
            get {
                return ResourceManager.GetString("Header_MesuredDBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_MesuredHeight のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_MesuredHeight {
            get {
                return ResourceManager.GetString("Header_MesuredHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Pending のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Pending {
            get {
                return ResourceManager.GetString("Header_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_ReflectorMarkCount のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_ReflectorMarkCount {
            get {
                return ResourceManager.GetString("Header_ReflectorMarkCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_RingMesuredDBHLong のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_RingMesuredDBHLong {
            get {
                return ResourceManager.GetString("Header_RingMesuredDBHLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_RingMesuredDBHShort のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_RingMesuredDBHShort {
            get {
                return ResourceManager.GetString("Header_RingMesuredDBHShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Round2cmDBH のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Round2cmDBH {
            get {
                return ResourceManager.GetString("Header_Round2cmDBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_ShapeRatio のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_ShapeRatio {
            get {
                return ResourceManager.GetString("Header_ShapeRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Status のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Status {
            get {
                return ResourceManager.GetString("Header_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_SurveyRange のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_SurveyRange {
            get {
                return ResourceManager.GetString("Header_SurveyRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Thinning のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Thinning {
            get {
                return ResourceManager.GetString("Header_Thinning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_TreeNo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_TreeNo {
            get {
                return ResourceManager.GetString("Header_TreeNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Treespecies のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Treespecies {
            get {
                return ResourceManager.GetString("Header_Treespecies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Trunk のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Trunk {
            get {
                return ResourceManager.GetString("Header_Trunk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Volume のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Volume {
            get {
                return ResourceManager.GetString("Header_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_X のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_X {
            get {
                return ResourceManager.GetString("Header_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Y のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Y {
            get {
                return ResourceManager.GetString("Header_Y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header_Z のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Header_Z {
            get {
                return ResourceManager.GetString("Header_Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_CaptureSurveyStatusList のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_CaptureSurveyStatusList {
            get {
                return ResourceManager.GetString("Menu_CaptureSurveyStatusList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_CaptureTreeMap のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_CaptureTreeMap {
            get {
                return ResourceManager.GetString("Menu_CaptureTreeMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_CatureTreeList のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_CatureTreeList {
            get {
                return ResourceManager.GetString("Menu_CatureTreeList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Close のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Close {
            get {
                return ResourceManager.GetString("Menu_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_DBHDistributionMaps のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_DBHDistributionMaps {
            get {
                return ResourceManager.GetString("Menu_DBHDistributionMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_DeleteSurveyArea のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_DeleteSurveyArea {
            get {
                return ResourceManager.GetString("Menu_DeleteSurveyArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_OpenFolder のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_OpenFolder {
            get {
                return ResourceManager.GetString("Menu_OpenFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_OpenWalkThrough のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_OpenWalkThrough {
            get {
                return ResourceManager.GetString("Menu_OpenWalkThrough", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_OutputCSV のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_OutputCSV {
            get {
                return ResourceManager.GetString("Menu_OutputCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Round2cm のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Round2cm {
            get {
                return ResourceManager.GetString("Menu_Round2cm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Save のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Save {
            get {
                return ResourceManager.GetString("Menu_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_SeletTree のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_SeletTree {
            get {
                return ResourceManager.GetString("Menu_SeletTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_SetSurveyArea のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_SetSurveyArea {
            get {
                return ResourceManager.GetString("Menu_SetSurveyArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_StakePoint のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_StakePoint {
            get {
                return ResourceManager.GetString("Menu_StakePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_StakePos のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_StakePos {
            get {
                return ResourceManager.GetString("Menu_StakePos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Theta_CopyPictureFule のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Theta_CopyPictureFule {
            get {
                return ResourceManager.GetString("Menu_Theta_CopyPictureFule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Theta_DeletePictureFule のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Theta_DeletePictureFule {
            get {
                return ResourceManager.GetString("Menu_Theta_DeletePictureFule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Theta_DetectThetaApplication のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Theta_DetectThetaApplication {
            get {
                return ResourceManager.GetString("Menu_Theta_DetectThetaApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Theta_RicohThetaPicture のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Theta_RicohThetaPicture {
            get {
                return ResourceManager.GetString("Menu_Theta_RicohThetaPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_Theta_SelectPictureFolder のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_Theta_SelectPictureFolder {
            get {
                return ResourceManager.GetString("Menu_Theta_SelectPictureFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_TreeCrown のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_TreeCrown {
            get {
                return ResourceManager.GetString("Menu_TreeCrown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_TreeNumberDisplay のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_TreeNumberDisplay {
            get {
                return ResourceManager.GetString("Menu_TreeNumberDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_TreeScaleSize のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_TreeScaleSize {
            get {
                return ResourceManager.GetString("Menu_TreeScaleSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Menu_VisibleDeleteTree のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Menu_VisibleDeleteTree {
            get {
                return ResourceManager.GetString("Menu_VisibleDeleteTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mesu_LoadRoadData のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Mesu_LoadRoadData {
            get {
                return ResourceManager.GetString("Mesu_LoadRoadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_BiomassCalcUseInfo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_BiomassCalcUseInfo {
            get {
                return ResourceManager.GetString("Msg_BiomassCalcUseInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_CSVOutput のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_CSVOutput {
            get {
                return ResourceManager.GetString("Msg_CSVOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_CSVOutputError のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_CSVOutputError {
            get {
                return ResourceManager.GetString("Msg_CSVOutputError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_CSVOutputText のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_CSVOutputText {
            get {
                return ResourceManager.GetString("Msg_CSVOutputText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_DBHDistributionMaps のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_DBHDistributionMaps {
            get {
                return ResourceManager.GetString("Msg_DBHDistributionMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_ErrorNoChosaArea のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ErrorNoChosaArea {
            get {
                return ResourceManager.GetString("Msg_ErrorNoChosaArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_ErrorNoTreeInChosaArea のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ErrorNoTreeInChosaArea {
            get {
                return ResourceManager.GetString("Msg_ErrorNoTreeInChosaArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_LoadRoadDataFileNotFound のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_LoadRoadDataFileNotFound {
            get {
                return ResourceManager.GetString("Msg_LoadRoadDataFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_LoadSurveyData のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_LoadSurveyData {
            get {
                return ResourceManager.GetString("Msg_LoadSurveyData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_LoadSurveyDataError のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_LoadSurveyDataError {
            get {
                return ResourceManager.GetString("Msg_LoadSurveyDataError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_OldOriFile のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_OldOriFile {
            get {
                return ResourceManager.GetString("Msg_OldOriFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChange のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChange {
            get {
                return ResourceManager.GetString("Msg_QuickChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChangeConfirmAllTrees のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChangeConfirmAllTrees {
            get {
                return ResourceManager.GetString("Msg_QuickChangeConfirmAllTrees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChangeConfirmCSV のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChangeConfirmCSV {
            get {
                return ResourceManager.GetString("Msg_QuickChangeConfirmCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChangeConfirmFilterTrees のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChangeConfirmFilterTrees {
            get {
                return ResourceManager.GetString("Msg_QuickChangeConfirmFilterTrees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChangeConfirmOutsideSurveyAreaTreen のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChangeConfirmOutsideSurveyAreaTreen {
            get {
                return ResourceManager.GetString("Msg_QuickChangeConfirmOutsideSurveyAreaTreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChangeConfirmSurveyAreaTreen のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChangeConfirmSurveyAreaTreen {
            get {
                return ResourceManager.GetString("Msg_QuickChangeConfirmSurveyAreaTreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChangeConfirmUnfilterTrees のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChangeConfirmUnfilterTrees {
            get {
                return ResourceManager.GetString("Msg_QuickChangeConfirmUnfilterTrees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_QuickChangeError のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_QuickChangeError {
            get {
                return ResourceManager.GetString("Msg_QuickChangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_RoundTypeDescription のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_RoundTypeDescription {
            get {
                return ResourceManager.GetString("Msg_RoundTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_ScanPointSetting のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ScanPointSetting {
            get {
                return ResourceManager.GetString("Msg_ScanPointSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_ScanPointSettingError のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ScanPointSettingError {
            get {
                return ResourceManager.GetString("Msg_ScanPointSettingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_StakeChange のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_StakeChange {
            get {
                return ResourceManager.GetString("Msg_StakeChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_StakeChangeConfirme のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_StakeChangeConfirme {
            get {
                return ResourceManager.GetString("Msg_StakeChangeConfirme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_SurveyAreaDelete のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_SurveyAreaDelete {
            get {
                return ResourceManager.GetString("Msg_SurveyAreaDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_SurveyAreaDeleteConfirm のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_SurveyAreaDeleteConfirm {
            get {
                return ResourceManager.GetString("Msg_SurveyAreaDeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_SurveyAreaSetting のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_SurveyAreaSetting {
            get {
                return ResourceManager.GetString("Msg_SurveyAreaSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_TreeCSVHeightCorrection のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_TreeCSVHeightCorrection {
            get {
                return ResourceManager.GetString("Msg_TreeCSVHeightCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_TreeDataEdit のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_TreeDataEdit {
            get {
                return ResourceManager.GetString("Msg_TreeDataEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_TreeDataEditConfirm のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_TreeDataEditConfirm {
            get {
                return ResourceManager.GetString("Msg_TreeDataEditConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_TreeNotFoundInSurveyArea のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_TreeNotFoundInSurveyArea {
            get {
                return ResourceManager.GetString("Msg_TreeNotFoundInSurveyArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_TreeSelect のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_TreeSelect {
            get {
                return ResourceManager.GetString("Msg_TreeSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Msg_TreeSelectError のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_TreeSelectError {
            get {
                return ResourceManager.GetString("Msg_TreeSelectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_ApplicableMark のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_ApplicableMark {
            get {
                return ResourceManager.GetString("Text_ApplicableMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_AverageLonLatTokyo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_AverageLonLatTokyo {
            get {
                return ResourceManager.GetString("Text_AverageLonLatTokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_AverageLonLatWGS84 のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_AverageLonLatWGS84 {
            get {
                return ResourceManager.GetString("Text_AverageLonLatWGS84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_AverageMercatorTokyo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_AverageMercatorTokyo {
            get {
                return ResourceManager.GetString("Text_AverageMercatorTokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_AverageMercatorWGS84 のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_AverageMercatorWGS84 {
            get {
                return ResourceManager.GetString("Text_AverageMercatorWGS84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Biomass のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Biomass {
            get {
                return ResourceManager.GetString("Text_Biomass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_BracketClose のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_BracketClose {
            get {
                return ResourceManager.GetString("Text_BracketClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_BracketOpen のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_BracketOpen {
            get {
                return ResourceManager.GetString("Text_BracketOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Comment のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Comment {
            get {
                return ResourceManager.GetString("Text_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Count のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Count {
            get {
                return ResourceManager.GetString("Text_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_DBH のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_DBH {
            get {
                return ResourceManager.GetString("Text_DBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_DBHFloorUnit のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_DBHFloorUnit {
            get {
                return ResourceManager.GetString("Text_DBHFloorUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Elevation のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Elevation {
            get {
                return ResourceManager.GetString("Text_Elevation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Filter のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Filter {
            get {
                return ResourceManager.GetString("Text_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Height のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Height {
            get {
                return ResourceManager.GetString("Text_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Hyphen のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Hyphen {
            get {
                return ResourceManager.GetString("Text_Hyphen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_LatTokyo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_LatTokyo {
            get {
                return ResourceManager.GetString("Text_LatTokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_LatWGS84 のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_LatWGS84 {
            get {
                return ResourceManager.GetString("Text_LatWGS84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_LonTokyo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_LonTokyo {
            get {
                return ResourceManager.GetString("Text_LonTokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_LonWGS84 のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_LonWGS84 {
            get {
                return ResourceManager.GetString("Text_LonWGS84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_MeasuredValue のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_MeasuredValue {
            get {
                return ResourceManager.GetString("Text_MeasuredValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_MercatorXTokyo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_MercatorXTokyo {
            get {
                return ResourceManager.GetString("Text_MercatorXTokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_MercatorXWGS84 のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_MercatorXWGS84 {
            get {
                return ResourceManager.GetString("Text_MercatorXWGS84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_MercatorYTokyo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_MercatorYTokyo {
            get {
                return ResourceManager.GetString("Text_MercatorYTokyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_MercatorYWGS84 のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_MercatorYWGS84 {
            get {
                return ResourceManager.GetString("Text_MercatorYWGS84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Municipalities のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Municipalities {
            get {
                return ResourceManager.GetString("Text_Municipalities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_OWLNumber のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_OWLNumber {
            get {
                return ResourceManager.GetString("Text_OWLNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Parameter のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Parameter {
            get {
                return ResourceManager.GetString("Text_Parameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Prefectures のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Prefectures {
            get {
                return ResourceManager.GetString("Text_Prefectures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Round2cmBrackets のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Round2cmBrackets {
            get {
                return ResourceManager.GetString("Text_Round2cmBrackets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Round2cmVolume のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Round2cmVolume {
            get {
                return ResourceManager.GetString("Text_Round2cmVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_ScanOrder のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_ScanOrder {
            get {
                return ResourceManager.GetString("Text_ScanOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_StakeHeightUnit のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_StakeHeightUnit {
            get {
                return ResourceManager.GetString("Text_StakeHeightUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_StakeID のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_StakeID {
            get {
                return ResourceManager.GetString("Text_StakeID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_StakeXUnit のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_StakeXUnit {
            get {
                return ResourceManager.GetString("Text_StakeXUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_StakeYUnit のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_StakeYUnit {
            get {
                return ResourceManager.GetString("Text_StakeYUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_StakeZUnit のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_StakeZUnit {
            get {
                return ResourceManager.GetString("Text_StakeZUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_SurveyArea のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_SurveyArea {
            get {
                return ResourceManager.GetString("Text_SurveyArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_SystemNumber のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_SystemNumber {
            get {
                return ResourceManager.GetString("Text_SystemNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_TreeIDHeight のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_TreeIDHeight {
            get {
                return ResourceManager.GetString("Text_TreeIDHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_TreeNo のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_TreeNo {
            get {
                return ResourceManager.GetString("Text_TreeNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Type のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Type {
            get {
                return ResourceManager.GetString("Text_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text_Volume のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Text_Volume {
            get {
                return ResourceManager.GetString("Text_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Title_CamberFilterAreaSetting のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Title_CamberFilterAreaSetting {
            get {
                return ResourceManager.GetString("Title_CamberFilterAreaSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Title_DBHFilterAreaSetting のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Title_DBHFilterAreaSetting {
            get {
                return ResourceManager.GetString("Title_DBHFilterAreaSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Title_HeightFilterAreaSetting のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Title_HeightFilterAreaSetting {
            get {
                return ResourceManager.GetString("Title_HeightFilterAreaSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Title_LoadRoadData のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Title_LoadRoadData {
            get {
                return ResourceManager.GetString("Title_LoadRoadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Title_TreeHeightCorrectionSetting のようにタイプ System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Title_TreeHeightCorrectionSetting {
            get {
                return ResourceManager.GetString("Title_TreeHeightCorrectionSetting", resourceCulture);
            }
        }
    }
}
