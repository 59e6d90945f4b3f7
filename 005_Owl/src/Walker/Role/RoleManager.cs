/*
 * Holds the application's single current mode as a bit value and answers whether a feature is
 * allowed in that mode. Each ROLE_ constant is the OR of the modes that permit its feature.
 * SetFeature turns a license feature ID into one mode, and RoleCheck ANDs a role against that
 * mode. The shared instance stays in demo mode until SetFeature is called.
 */
using Owl.Walker.Role;
using System;
using System.Windows.Forms;

namespace Owl.Walker.Role
{
    public class RoleManager
    {

        /// <summary>
        /// MODE_DEMO, MODE_STANDARD and MODE_DEVELOP are distinct single bits, so they can be
        /// combined with | into role masks. MODE_INVALID is zero, and no branch of SetFeature
        /// assigns it.
        /// </summary>
        public static readonly int MODE_INVALID  = 0;
        public static readonly int MODE_DEMO     = 1;
        public static readonly int MODE_STANDARD = 2;
        public static readonly int MODE_DEVELOP  = 32768;

        /* 権限定義 */
        public static readonly int ROLE_ENABLE_VERIFY                   = MODE_DEVELOP;  //検算
        public static readonly int ROLE_SHOW_DATA_CONVERT_TIME          = MODE_STANDARD | MODE_DEVELOP; //変換時間算出メッセージ
        public static readonly int ROLE_RYUBOKU_CSV_OUT_XY              = MODE_STANDARD; //立木データ出力時にXY出力
        public static readonly int ROLE_ENABLE_2CMKATUYAKU_SELECT       = MODE_STANDARD | MODE_DEMO;
        public static readonly int ROLE_ENABLE_EASY_PRINT               = MODE_DEVELOP; //プリント(簡易)
        public static readonly int ROLE_ENABLE_PCD_FILE_OPEN            = MODE_STANDARD | MODE_DEVELOP; //点群データ(.pcd)ファイルオープン
        public static readonly int ROLE_ENABLE_CHANGE_RYUBOKU_STATUS    = MODE_STANDARD | MODE_DEVELOP; //立木ステータス変更可能
        public static readonly int ROLE_USE_DEMO_MODE_MANUAL            = MODE_DEMO; //デモ版起動時にマニュアルを開く
        public static readonly int ROLE_ENABLE_TREE_OPERATION           = MODE_STANDARD | MODE_DEVELOP; //2点間を指定して複数の立木をツールでまとめて操作
        public static readonly int ROLE_ENABLE_THETA_IMAGE_RENDOU_DISPLAY = MODE_STANDARD | MODE_DEMO | MODE_DEVELOP; //360度透過画像を連動して表示
        public static readonly int ROLE_ENABLE_SLICE_POINT_CLOUD       = MODE_STANDARD | MODE_DEVELOP;

        // グループ権限
        public static readonly int ROLE_USE_TABBED_SIDE_MENU = ROLE_ENABLE_TREE_OPERATION | ROLE_ENABLE_SLICE_POINT_CLOUD;

        /// <summary>
        /// This is the mode before SetFeature runs, and in it only roles that include the MODE_DEMO
        /// bit pass RoleCheck.
        /// </summary>
        private int __FEATURE = MODE_DEMO;


        public int CurrentMode
        {
            get
            {
                return this.__FEATURE;
            }
        }

        private RoleManager()
        {
        }

        /// <summary>
        /// Static initializers run in declaration order, so MODE_DEMO is already set when this
        /// instance is constructed. If this field were moved above the MODE_ fields, __FEATURE
        /// would start at 0 and every RoleCheck would return false.
        /// </summary>
        private static RoleManager m_instance = new RoleManager();

        public static RoleManager GetInstance()
        {
            return m_instance;
        }

        public void SetFeature(int featureID)
        {
            // Feature IDs differ from mode bits. FeatureStandard is 1 but maps to MODE_STANDARD,
            // which is 2, so passing a mode value here selects another mode: MODE_STANDARD (2) is
            // read as FeatureDevelop.
            switch (featureID)
            {
                case (int)FeatureValue.FeatureDemo:
                // FeatureInvalid (-1) falls back to demo instead of MODE_INVALID, so every branch
                // leaves a nonzero mode.
                case (int)FeatureValue.FeatureInvalid:
                    this.__FEATURE = MODE_DEMO;
                    break;

                case (int)FeatureValue.FeatureStandard:
                    this.__FEATURE = MODE_STANDARD;
                    break;

                case (int)FeatureValue.FeatureDevelop:
                    this.__FEATURE = MODE_DEVELOP;
                    break;

                // The value 7 is outside FeatureValue, so it is matched by its literal number.
                case 7:
                    // 試用版をスタンダードモードにする。
                    __FEATURE = RoleManager.MODE_STANDARD;
                    break;

                default:
                    // エラーが発生したらデモを起動する。
                    this.__FEATURE = MODE_DEMO;
                    break;
            }
        }

        public bool RoleCheck(int roleID)
        {
            // Example: in standard mode (2), ROLE_ENABLE_VERIFY (32768) gives 0 and returns false,
            // while ROLE_SHOW_DATA_CONVERT_TIME (2 | 32768) gives 2 and returns true. A group role
            // such as ROLE_USE_TABBED_SIDE_MENU passes if any mode of its parts is the current
            // one, and a role of 0 always fails.
            if ((this.__FEATURE & roleID) == 0)
            {
                return false;
            }

            return true;
        }

        // ライセンスタイプ
        public enum FeatureValue : Int32
        {
            /// <summary>
            /// 無効
            /// </summary>
            FeatureInvalid = -1,

            /// <summary>
            /// デモ版
            /// </summary>
            FeatureDemo,

            /// <summary>
            /// スタンダード版
            /// </summary>
            FeatureStandard,

            /// <summary>
            /// 開発版
            /// </summary>
            FeatureDevelop,
        };
    }
}
