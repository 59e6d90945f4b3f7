namespace OWLManager.Properties {
    /// <summary>
    ///   Strongly-typed resource class for the work-folder change dialog's texts.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ResourceOWLWorkFolderChange {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceOWLWorkFolderChange() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("OWLManager.Properties.ResourceOWLWorkFolderChange", typeof(ResourceOWLWorkFolderChange).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Meg_AccessAuthorityError {
            get {
                return ResourceManager.GetString("Meg_AccessAuthorityError", resourceCulture);
            }
        }
        
        internal static string Msg_CannotSpecified {
            get {
                return ResourceManager.GetString("Msg_CannotSpecified", resourceCulture);
            }
        }
        
        internal static string Msg_FolderNotFoundError {
            get {
                return ResourceManager.GetString("Msg_FolderNotFoundError", resourceCulture);
            }
        }
        
        internal static string Msg_PleaseSelect {
            get {
                return ResourceManager.GetString("Msg_PleaseSelect", resourceCulture);
            }
        }
        
        internal static string Msg_UseNetworkDriveError {
            get {
                return ResourceManager.GetString("Msg_UseNetworkDriveError", resourceCulture);
            }
        }
        
        internal static string WorkFolderStting {
            get {
                return ResourceManager.GetString("WorkFolderStting", resourceCulture);
            }
        }
    }
}
