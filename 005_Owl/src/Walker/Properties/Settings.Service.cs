namespace Owl.Walker.Properties {

    internal sealed partial class Settings {

        /// <summary>Address of the viewer's IOwlWalker service; the manager's WalkerClient reads the same setting.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("net.tcp://127.0.0.1:8731/OwlWalker")]
        public string WalkerServiceAddress {
            get {
                return ((string)(this["WalkerServiceAddress"]));
            }
            set {
                this["WalkerServiceAddress"] = value;
            }
        }
    }
}
