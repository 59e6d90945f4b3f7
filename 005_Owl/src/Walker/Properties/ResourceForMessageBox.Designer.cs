namespace Owl.Walker.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ResourceForMessageBox {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ResourceForMessageBox() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::Owl.Walker2.StringTable.DecodeString096(), typeof(ResourceForMessageBox).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AlreadyStartedMessage {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString095(), resourceCulture);
            }
        }

        internal static string AlreadyStartedTiltle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString094(), resourceCulture);
            }
        }

        internal static string CautionTiltle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString093(), resourceCulture);
            }
        }

        internal static string ChangeTreeListAllDeleteMeassage {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString092(), resourceCulture);
            }
        }

        internal static string ChangeTreeListAllDeleteTitle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString091(), resourceCulture);
            }
        }

        internal static string ErrorMessage_Kanbatsu {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString090(), resourceCulture);
            }
        }

        internal static string ErrorTitle_Kanbatsu {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString089(), resourceCulture);
            }
        }

        internal static string NotReadableChosaDataMeassage_Ver2 {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString088(), resourceCulture);
            }
        }

        internal static string NotReadableChosaDataTiltle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString087(), resourceCulture);
            }
        }

        internal static string NumSliceLowerLimitErrorMessage {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString086(), resourceCulture);
            }
        }

        internal static string NumSliceLowerLimitErrorTitle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString085(), resourceCulture);
            }
        }

        internal static string NumSliceUpperLimitErrorMessage {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString084(), resourceCulture);
            }
        }

        internal static string NumSliceUpperLimitErrorTitle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString083(), resourceCulture);
            }
        }

        internal static string PleaseRemakeChosaData {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString082(), resourceCulture);
            }
        }

        internal static string ReadErrorMessage_GroundVTK {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString081(), resourceCulture);
            }
        }

        internal static string ReadErrorMessage_Hosori {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString080(), resourceCulture);
            }
        }

        internal static string ReadErrorMessage_PCD {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString079(), resourceCulture);
            }
        }

        internal static string ReadErrorMessage_RyubokuInfo {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString078(), resourceCulture);
            }
        }

        internal static string ReadErrorTitle_GroundVTK {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString077(), resourceCulture);
            }
        }

        internal static string ReadErrorTitle_Hosori {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString076(), resourceCulture);
            }
        }

        internal static string ReadErrorTitle_PCD {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString075(), resourceCulture);
            }
        }

        internal static string ReadErrorTitle_RyubokuInfo {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString074(), resourceCulture);
            }
        }

        internal static string ScreenCaptureFilter {
            get {
                return ResourceManager.GetString("ScreenCaptureFilter", resourceCulture);
            }
        }

        internal static string ScreenCaptureMessage_Saved {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString073(), resourceCulture);
            }
        }

        internal static string ScreenCaptureMessage_SaveFailed {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString072(), resourceCulture);
            }
        }

        internal static string ScreenCaptureTitle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString071(), resourceCulture);
            }
        }

        internal static string SliceDirectionUndefineErrorMessage {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString070(), resourceCulture);
            }
        }

        internal static string SliceDirectionUndefineErrorTitle {
            get {
                return ResourceManager.GetString(global::Owl.Walker2.StringTable.DecodeString069(), resourceCulture);
            }
        }
    }
}
