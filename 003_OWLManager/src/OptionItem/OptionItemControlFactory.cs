using System;
using System.Globalization;
using System.Windows.Forms;

namespace OWLManager.OptionItem
{
    /// <summary>
    /// オプション項目の編集部品: a combo box for a list item, a date picker for a date item and a
    /// text box otherwise.
    /// </summary>
    public static class OptionItemControlFactory
    {
        public const string TYPE_LIST = "list";
        public const string TYPE_DATE = "date";
        private const string DateFormat = "yyyy/MM/dd";

        /// <summary>項目の編集部品を値とともに作る</summary>
        public static Control CreateControl(OptionItemModel item, string value)
        {
            if (item.itemtype == TYPE_LIST)
            {
                return new ComboBox();
            }
            if (item.itemtype == TYPE_DATE)
            {
                DateTimePicker picker = new DateTimePicker();
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = DateFormat;
                DateTime date;
                if (DateTime.TryParseExact(value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    picker.Value = date;
                }
                return picker;
            }
            TextBox textBox = new TextBox();
            textBox.Text = value;
            if (item.maxlength > 0)
            {
                textBox.MaxLength = item.maxlength;
            }
            return textBox;
        }

        /// <summary>編集部品の値を項目の文字列にする</summary>
        public static string GetValue(Control control, OptionItemModel item)
        {
            if (control is DateTimePicker)
            {
                return ((DateTimePicker)control).Value.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            if (control is ComboBox)
            {
                return Convert.ToString(((ComboBox)control).SelectedItem);
            }
            return control.Text;
        }

        /// <summary>値が項目に入るかどうか ( 文字数 )</summary>
        public static bool Validate(Control control, OptionItemModel item, string value)
        {
            return item.maxlength <= 0 || value.Length <= item.maxlength;
        }
    }
}
