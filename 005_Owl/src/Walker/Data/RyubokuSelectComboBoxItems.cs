/*
 * Builds one display string per ItemType value from form resources, kept in enum order for a combo
 * box.
 */
using System;
using Owl.Walker.Properties;

namespace Owl.Walker.Data
{
    public class RyubokuSelectComboBoxItems
    {
        public enum ItemType
        {
            Property,
            Zyogai,
            Kyokai,
            Pending,
            KanBatsu,
            Confirmed
        }
        public string[] TextArray;

        public RyubokuSelectComboBoxItems()
        {
            // The array length follows the enum's member count, so a new member without a text
            // line gets a null slot.
            int size = Enum.GetNames(typeof(ItemType)).Length;
            TextArray = new string[size];
            // Each index equals the enum value's integer order, Property 0 through Confirmed 5.
            TextArray[0] = ResourceForForm.RyubokuSelectComboBoxDefaultItem_Property;
            TextArray[1] = ResourceForForm.RyubokuSelectComboBoxDefaultItem_Zyogai;
            TextArray[2] = ResourceForForm.RyubokuSelectComboBoxDefaultItem_Kyokai;
            TextArray[3] = ResourceForForm.RyubokuSelectComboBoxDefaultItem_Pending;
            TextArray[4] = ResourceForForm.RyubokuSelectComboBoxDefaultItem_KanBatsu;
            TextArray[5] = ResourceForForm.RyubokuSelectComboBoxDefaultItem_Confirmed;
        }
    }
}
