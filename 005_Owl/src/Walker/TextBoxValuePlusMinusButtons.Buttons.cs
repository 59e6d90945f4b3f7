using System.Drawing;
using System.Globalization;

namespace Owl.Walker
{
    public partial class TextBoxValuePlusMinusButtons
    {
        /// <summary>Places the buttons right of the text box, m_TopSpace below its top.</summary>
        private void SetTopSpace()
        {
            Location = new Point(m_TxtBox.Right + 2, m_TxtBox.Top + m_TopSpace);
        }

        /// <summary>
        /// Adds the step of the pressed button (large minus, small minus, small plus, large plus)
        /// to the text box value and lets the owner confirm it.
        /// </summary>
        private void ChangeTextValue()
        {
            float step = 0f;
            if (m_Btn == m_btn1) step = m_DValue_Large;
            else if (m_Btn == m_btn2) step = m_DValue_Small;
            else if (m_Btn == m_btn3) step = -m_DValue_Small;
            else if (m_Btn == m_btn4) step = -m_DValue_Large;

            float value;
            if (!float.TryParse(m_TxtBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) value = 0f;
            m_TxtBox.Text = (value + step).ToString("0.0##", CultureInfo.InvariantCulture);
            if (m_UpdateTextBoxText != null) m_UpdateTextBoxText();
        }
    }
}
