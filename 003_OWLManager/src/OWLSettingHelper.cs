/*
 * Keeps one shared OWLSetting in a single instance created at type initialization; GetSetting
 * reads whatever was last assigned through Setting, or the field's default if nothing was
 * assigned.
 */
namespace OWLManager
{
    public class OWLSettingHelper
    {
        public OWLSetting Setting
        {
            get
            {
                return this.setting;
            }
            set
            {
                this.setting = value;
            }
        }

        OWLSetting setting;

        /// <summary>
        /// Private so the static instance stays the only one.
        /// </summary>
        private OWLSettingHelper()
        {
        }

        static OWLSettingHelper instance = new OWLSettingHelper();

        public static OWLSettingHelper GetInstance()
        {
            return OWLSettingHelper.instance;
        }

        public static OWLSetting GetSetting()
        {
            return OWLSettingHelper.GetInstance().setting;
        }
    }
}
