using System;
using System.Windows.Forms;

namespace OWLManager.OptionItem
{
    /// <summary>
    /// オプション項目の編集部品: a combo box for the species item (its choices are the species
    /// list), a text box for every other item.
    /// </summary>
    public static class OptionItemControlFactory
    {
        /// <summary>項目の編集部品を値とともに作る</summary>
        public static Control CreateControl(OptionItemModel item, string value)
        {
            if (item.Key == Const.OPTION_DATA_KEY_JYUSHU)
            {
                return new ComboBox();
            }
            TextBox textBox = new TextBox();
            textBox.Text = value;
            return textBox;
        }

        /// <summary>編集部品の値を項目の文字列にする</summary>
        public static string GetValue(Control control, OptionItemModel item)
        {
            ComboBox comboBox = control as ComboBox;
            return comboBox != null ? Convert.ToString(comboBox.SelectedItem) : control.Text;
        }

        /// <summary>値が項目に入るかどうか: a list item takes only one of its choices</summary>
        public static bool Validate(Control control, OptionItemModel item, string value)
        {
            ComboBox comboBox = control as ComboBox;
            return comboBox == null || comboBox.Items.Contains(value);
        }
    }
}
