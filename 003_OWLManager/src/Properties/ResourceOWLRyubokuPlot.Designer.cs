namespace OWLManager.Properties {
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
    internal class ResourceOWLRyubokuPlot {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceOWLRyubokuPlot() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OWLManager.Properties.ResourceOWLRyubokuPlot", typeof(ResourceOWLRyubokuPlot).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   Indicates that it is not possible to draw because a self-intersection has occurred in the vertex plotted by the index. を検索します。
        /// </summary>
        internal static string Msg_SelfCrossError {
            get {
                return ResourceManager.GetString("Msg_SelfCrossError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Horizontal distance を検索します。
        /// </summary>
        internal static string Test_HorizontalDistance {
            get {
                return ResourceManager.GetString("Test_HorizontalDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Addition to be thinned を検索します。
        /// </summary>
        internal static string Text_Addition {
            get {
                return ResourceManager.GetString("Text_Addition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Boundary Tree を検索します。
        /// </summary>
        internal static string Text_Boundary {
            get {
                return ResourceManager.GetString("Text_Boundary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Crown width を検索します。
        /// </summary>
        internal static string Text_CrownWidth {
            get {
                return ResourceManager.GetString("Text_CrownWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Elevation difference を検索します。
        /// </summary>
        internal static string Text_DifferenceInHeight {
            get {
                return ResourceManager.GetString("Text_DifferenceInHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vertex Editing を検索します。
        /// </summary>
        internal static string Text_EditingVertex {
            get {
                return ResourceManager.GetString("Text_EditingVertex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Thinning / Pending を検索します。
        /// </summary>
        internal static string Text_ForThinning {
            get {
                return ResourceManager.GetString("Text_ForThinning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Inclination angle を検索します。
        /// </summary>
        internal static string Text_InclinationAngle {
            get {
                return ResourceManager.GetString("Text_InclinationAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insect Damaged を検索します。
        /// </summary>
        internal static string Text_InsectDamaged {
            get {
                return ResourceManager.GetString("Text_InsectDamaged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No Label を検索します。
        /// </summary>
        internal static string Text_NoLabel {
            get {
                return ResourceManager.GetString("Text_NoLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Oblique distance を検索します。
        /// </summary>
        internal static string Text_ObliqueDistance {
            get {
                return ResourceManager.GetString("Text_ObliqueDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Measurement order を検索します。
        /// </summary>
        internal static string Text_Order {
            get {
                return ResourceManager.GetString("Text_Order", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No label を検索します。
        /// </summary>
        internal static string Text_OWLNo {
            get {
                return ResourceManager.GetString("Text_OWLNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pending を検索します。
        /// </summary>
        internal static string Text_Pending {
            get {
                return ResourceManager.GetString("Text_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scan Point を検索します。
        /// </summary>
        internal static string Text_ScanPoint {
            get {
                return ResourceManager.GetString("Text_ScanPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Survey Target Boundary を検索します。
        /// </summary>
        internal static string Text_SpecifiedSurveyArea {
            get {
                return ResourceManager.GetString("Text_SpecifiedSurveyArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Stake Point を検索します。
        /// </summary>
        internal static string Text_StakePoint {
            get {
                return ResourceManager.GetString("Text_StakePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Elevation change を検索します。
        /// </summary>
        internal static string Text_Status_ALT {
            get {
                return ResourceManager.GetString("Text_Status_ALT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dragging Corner Point / Elevation change を検索します。
        /// </summary>
        internal static string Text_Status_ALTDrag {
            get {
                return ResourceManager.GetString("Text_Status_ALTDrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Horizontal distance we have to the opposite / Setting plot point を検索します。
        /// </summary>
        internal static string Text_Status_CTRL {
            get {
                return ResourceManager.GetString("Text_Status_CTRL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Goes diagonally / Dragging Corner Point を検索します。
        /// </summary>
        internal static string Text_Status_CTRLDrag {
            get {
                return ResourceManager.GetString("Text_Status_CTRLDrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Angle of 90 degrees to the immediately before for Rectangle edit / Setting plot point を検索します。
        /// </summary>
        internal static string Text_Status_SHIFT {
            get {
                return ResourceManager.GetString("Text_Status_SHIFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Survey Target Boundary を検索します。
        /// </summary>
        internal static string Text_SurveyArea {
            get {
                return ResourceManager.GetString("Text_SurveyArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Before editing を検索します。
        /// </summary>
        internal static string Text_SurveyAreaBeforeEdit {
            get {
                return ResourceManager.GetString("Text_SurveyAreaBeforeEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Thinning を検索します。
        /// </summary>
        internal static string Text_Thinning {
            get {
                return ResourceManager.GetString("Text_Thinning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Subject tree を検索します。
        /// </summary>
        internal static string Text_Tree {
            get {
                return ResourceManager.GetString("Text_Tree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comment を検索します。
        /// </summary>
        internal static string Text_TreeLabel_Comment {
            get {
                return ResourceManager.GetString("Text_TreeLabel_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DBH を検索します。
        /// </summary>
        internal static string Text_TreeLabel_DBH {
            get {
                return ResourceManager.GetString("Text_TreeLabel_DBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DBH height を検索します。
        /// </summary>
        internal static string Text_TreeLabel_DBHHeight {
            get {
                return ResourceManager.GetString("Text_TreeLabel_DBHHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Height を検索します。
        /// </summary>
        internal static string Text_TreeLabel_Height {
            get {
                return ResourceManager.GetString("Text_TreeLabel_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Measured DBH を検索します。
        /// </summary>
        internal static string Text_TreeLabel_MeasuredDBH {
            get {
                return ResourceManager.GetString("Text_TreeLabel_MeasuredDBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Difference from DBH を検索します。
        /// </summary>
        internal static string Text_TreeLabel_MeasuredDBHDiff {
            get {
                return ResourceManager.GetString("Text_TreeLabel_MeasuredDBHDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DBH not measured を検索します。
        /// </summary>
        internal static string Text_TreeLabel_NoMeasuredDBH {
            get {
                return ResourceManager.GetString("Text_TreeLabel_NoMeasuredDBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No mesured DBH を検索します。
        /// </summary>
        internal static string Text_TreeLabel_RingMesuredDBH {
            get {
                return ResourceManager.GetString("Text_TreeLabel_RingMesuredDBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Round DBH を検索します。
        /// </summary>
        internal static string Text_TreeLabel_RoundDBH {
            get {
                return ResourceManager.GetString("Text_TreeLabel_RoundDBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Round DBH height を検索します。
        /// </summary>
        internal static string Text_TreeLabel_RoundDBHHeight {
            get {
                return ResourceManager.GetString("Text_TreeLabel_RoundDBHHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Species Number（Spacies Code）を検索します。
        /// </summary>
        internal static string Text_TreeLabel_SpeciesName {
            get {
                return ResourceManager.GetString("Text_TreeLabel_SpeciesName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tree ID を検索します。
        /// </summary>
        internal static string Text_TreeLabel_TreeID {
            get {
                return ResourceManager.GetString("Text_TreeLabel_TreeID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Number を検索します。
        /// </summary>
        internal static string Text_TreeLabel_TreeNumber {
            get {
                return ResourceManager.GetString("Text_TreeLabel_TreeNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unknown species を検索します。
        /// </summary>
        internal static string Text_UnknownSpecies {
            get {
                return ResourceManager.GetString("Text_UnknownSpecies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vertex Edit を検索します。
        /// </summary>
        internal static string Text_VertexEdit {
            get {
                return ResourceManager.GetString("Text_VertexEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   While editing を検索します。
        /// </summary>
        internal static string Text_VertexEditing {
            get {
                return ResourceManager.GetString("Text_VertexEditing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Withered を検索します。
        /// </summary>
        internal static string Text_Withered {
            get {
                return ResourceManager.GetString("Text_Withered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Within a specified range を検索します。
        /// </summary>
        internal static string Text_WithinRange {
            get {
                return ResourceManager.GetString("Text_WithinRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reflective Tree を検索します。
        /// </summary>
        internal static string Tree_Reflective {
            get {
                return ResourceManager.GetString("Tree_Reflective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Selected Tree を検索します。
        /// </summary>
        internal static string Tree_Selected {
            get {
                return ResourceManager.GetString("Tree_Selected", resourceCulture);
            }
        }
    }
}
