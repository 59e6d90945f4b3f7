using System.Collections.Generic;

namespace OWLManager.OptionItem
{
    /// <summary>
    /// The survey's item models (the chart's summary list and the import dialog's item list): the
    /// model Const.OPTION_DATA_MODEL_CHOSA_DATA holds the item list Const.OPTION_DATA_ITEM_MODEL_DEFAULT_ITEM_LIST.
    /// The item definitions are not in the sources; these plain items stand for them.
    /// </summary>
    public partial class OptionManager
    {
        static OptionManager instance;
        readonly Dictionary<string, OptionsModel> models = new Dictionary<string, OptionsModel>();

        public static OptionManager GetInstance()
        {
            return instance ?? (instance = new OptionManager());
        }

        OptionManager()
        {
            OptionsModel chosa = new OptionsModel();
            chosa.Items[Const.OPTION_DATA_ITEM_MODEL_DEFAULT_ITEM_LIST] = new OptionItemsModel(
                new OptionItemModel(Const.OPTION_DATA_KEY_JYUSHU, "樹種", null),
                new OptionItemModel("Chosasha", "調査者", null),
                new OptionItemModel("ChosaDate", "調査日", null),
                new OptionItemModel("Bikou", "備考", null));
            this.models[Const.OPTION_DATA_MODEL_CHOSA_DATA] = chosa;
        }

        public OptionsModel GetOptionsModel(string name)
        {
            return this.models[name];
        }
    }

    public partial class OptionsModel
    {
        public Dictionary<string, OptionItemsModel> Items { get; } = new Dictionary<string, OptionItemsModel>();

        public OptionItemsModel GetOptionItemsModel(string name)
        {
            return this.Items[name];
        }
    }

    public partial class OptionItemsModel
    {
        public OptionItemsModel(params OptionItemModel[] items)
        {
            this.OptionItemModels = new List<OptionItemModel>(items);
        }

        public List<OptionItemModel> OptionItemModels { get; }
    }

    public partial class OptionItemModel
    {
        public OptionItemModel(string key, string displayName, string group)
        {
            this.Key = key;
            this.DisplayName = displayName;
            this.Group = group;
        }

        public string Key { get; }
        public string DisplayName { get; }
        /// <summary>null, or the column group ("胸高直径" / "周囲長") the item belongs to.</summary>
        public string Group { get; }
        /// <summary>"true" for an item the import list shows but does not let edit; null otherwise.</summary>
        public string readonlyflag { get; set; }
    }
}
