/*
 * Compares the number of public properties or fields on an object's runtime type with an expected
 * count, shows a message box on mismatch and returns the comparison result.
 */
using Owl.Walker.FormParameters;
using System.Reflection;
using System.Windows.Forms;

namespace Owl.Walker
{
    public class ClassFunction
    {
        public static bool CheckEqualToNumProperties<CheckedClass>(CheckedClass checkedClassInstance, string falseMessage, int num) where CheckedClass : class
        {
            // GetType() reads the runtime type, so a subclass instance is counted by its own
            // public members, including static ones, not only CheckedClass's.
            int sum1 = checkedClassInstance.GetType().GetProperties().Length;
            bool check = (num == sum1);
            // An empty falseMessage returns the result without showing a dialog.
            if (!check && ((falseMessage != "")))
            { MessageBox.Show(falseMessage); }
            return check;
        }

        public static bool CheckEqualToNumFields<CheckedClass>(CheckedClass checkedClassInstance, string falseMessage, int num) where CheckedClass : class
        {
            int sum1 = checkedClassInstance.GetType().GetFields().Length;
            bool check = (num == sum1);
            if (!check && ((falseMessage != "")))
            { MessageBox.Show(falseMessage); }
            return check;
        }
    }
}
