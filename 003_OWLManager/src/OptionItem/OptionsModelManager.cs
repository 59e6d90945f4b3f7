using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace OWLManager.OptionItem
{
    /// <summary>
    /// オプション項目の定義: the option items a survey records, read once from OptionItems.xml
    /// beside the program.
    /// </summary>
    [XmlRoot("OptionItems")]
    public class OptionsModelManager
    {
        /// <summary>定義ファイル名</summary>
        public const string OptionItemsFileName = "OptionItems.xml";

        private static OptionsModelManager instance;

        [XmlElement("OptionsModel")]
        public List<OptionsModel> OptionsModelList = new List<OptionsModel>();

        /// <summary>定義を返す ( 初回に読む )</summary>
        public static OptionsModelManager GetInstance()
        {
            if (instance == null)
            {
                string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, OptionItemsFileName);
                using (StreamReader reader = new StreamReader(path))
                {
                    instance = (OptionsModelManager)new XmlSerializer(typeof(OptionsModelManager)).Deserialize(reader);
                }
            }
            return instance;
        }

        public OptionsModel GetOptionsModel(string name)
        {
            return this.OptionsModelList.First(m => m.name == name);
        }
    }

    /// <summary>データの種類ごとのオプション項目</summary>
    public class OptionsModel
    {
        [XmlAttribute]
        public string name;

        [XmlElement("OptionItemsModel")]
        public List<OptionItemsModel> OptionItemsModelList = new List<OptionItemsModel>();

        public OptionItemsModel GetOptionItemsModel(string name)
        {
            return this.OptionItemsModelList.First(m => m.name == name);
        }
    }

    /// <summary>オプション項目の一覧</summary>
    public class OptionItemsModel
    {
        [XmlAttribute]
        public string name;

        [XmlElement("OptionItem")]
        public List<OptionItemModel> OptionItemList = new List<OptionItemModel>();
    }

    /// <summary>オプション項目</summary>
    public class OptionItemModel
    {
        /// <summary>項目のキー</summary>
        [XmlAttribute]
        public string itemkey;
        /// <summary>表示名</summary>
        [XmlAttribute]
        public string columnmei;
        /// <summary>読取専用 ( "true" / "false" )</summary>
        [XmlAttribute]
        public string readonlyflag;
        /// <summary>入力の種類 ( OptionItemControlFactory.TYPE_* )</summary>
        [XmlAttribute]
        public string itemtype;
        /// <summary>最大文字数 ( 0 は無制限 )</summary>
        [XmlAttribute]
        public int maxlength;
    }
}
