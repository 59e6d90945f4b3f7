using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Owl.Walker
{
    /// <summary>
    /// フォーム共通処理
    /// </summary>
    public static class FormFunction
    {
        /// <summary>Mouse-wheel state of one track bar, so a wheel notch moves the bar by one step upward.</summary>
        public class TrackBarMouseWheel
        {
            public TrackBar TrackBar;
            public int WheelDelta;
            public bool WheelScrolled;
        }

        public class TrackBarWithTickLabelInitialSetArgument
        {
            public TrackBar TrackBar;
            public int MinValue;
            public int MaxValue;
            public string[] TickLabelText;
            public bool[] HideTickLabelFlag;
            public Panel TrackBarPanel;
            public Panel TickLabelPanel;
            public MouseEventHandler MouseWheelEvent;
        }

        public static bool IsFocusedAnyTextBox(Control control)
        {
            Control active = (control as ContainerControl)?.ActiveControl;
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
            {
                active = ((ContainerControl)active).ActiveControl;
            }
            return active is TextBoxBase;
        }

        public static void SetComboBoxSelectedIndex(ComboBox comboBox, int index)
        {
            if (index >= -1 && index < comboBox.Items.Count) comboBox.SelectedIndex = index;
        }

        /// <summary>Gives the focus back to the default control (the 3D view).</summary>
        public static void UnFocus(Control defaultFocusControl)
        {
            if (defaultFocusControl != null) defaultFocusControl.Focus();
        }

        /// <summary>Lets through digits, the decimal point and control keys.</summary>
        public static void CheckText_ForUnsignedFloatTextBox(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '.') return;
            e.Handled = true;
        }

        public static void InitialSet_TrackBarWithTickLabel(TrackBarWithTickLabelInitialSetArgument argument, out TrackBarMouseWheel trackBarMouseWheel)
        {
            TrackBar trackBar = argument.TrackBar;
            trackBar.Minimum = argument.MinValue;
            trackBar.Maximum = argument.MaxValue;
            trackBar.TickFrequency = 1;
            trackBar.SmallChange = 1;
            trackBar.LargeChange = 1;
            if (argument.MouseWheelEvent != null) trackBar.MouseWheel += argument.MouseWheelEvent;
            trackBarMouseWheel = new TrackBarMouseWheel { TrackBar = trackBar };

            Panel labels = argument.TickLabelPanel;
            if (labels == null) return;
            labels.Controls.Clear();
            int count = argument.MaxValue - argument.MinValue + 1;
            for (int i = 0; i < count; i++)
            {
                if (argument.HideTickLabelFlag != null && i < argument.HideTickLabelFlag.Length && argument.HideTickLabelFlag[i]) continue;
                string text = argument.TickLabelText != null && i < argument.TickLabelText.Length ? argument.TickLabelText[i] : (argument.MinValue + i).ToString();
                int x = count > 1 ? 8 + (labels.Width - 16) * i / (count - 1) : labels.Width / 2;
                labels.Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(Math.Max(0, x - 6), 0) });
            }
        }

        public static void TrackBarMouseWheelEvent(TrackBarMouseWheel trackBarMouseWheel, int delta)
        {
            if (trackBarMouseWheel == null) return;
            trackBarMouseWheel.WheelDelta = delta;
            trackBarMouseWheel.WheelScrolled = true;
        }

        /// <summary>A wheel notch up raises the value by one (the bar itself moves the other way).</summary>
        public static void ChangeTrackBarScrollDirection_ByMouseWheel(TrackBar trackBar, int preTrackBarValue, int newTrackBarValue,
            TrackBarMouseWheel trackBarMouseWheel, out int newMouseWheelCount)
        {
            newMouseWheelCount = newTrackBarValue;
            if (trackBarMouseWheel == null || !trackBarMouseWheel.WheelScrolled) return;
            trackBarMouseWheel.WheelScrolled = false;
            int value = preTrackBarValue + Math.Sign(trackBarMouseWheel.WheelDelta);
            newMouseWheelCount = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, value));
        }

        /// <summary>One change moves the value by at most one step.</summary>
        public static int Normalize_TrackBarValueChangedAmount(int preValue, int newValue)
        {
            return preValue + Math.Sign(newValue - preValue);
        }

        public static void CheckAndSetTrackBarValue(TrackBar trackBar, int newValue)
        {
            trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, newValue));
        }

        public static void ChangeTabControlTabIndex_ByMouseWheel(TabControl tabControl, MouseEventArgs e, bool reverseFlag)
        {
            int vector = e.Delta > 0 ? -1 : 1;
            AddTabControlTabIndex(tabControl, reverseFlag ? -vector : vector);
        }

        public static void AddTabControlTabIndex(TabControl tabControl, int vector)
        {
            int count = tabControl.TabCount;
            if (count == 0) return;
            tabControl.SelectedIndex = Math.Max(0, Math.Min(count - 1, tabControl.SelectedIndex + vector));
        }

        /// <summary>Adds the control to the parent at the given tab index, moving later controls up by one.</summary>
        public static void AddControlAndAdjustTabIndex(Control control, Control parent, int tabIndex)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.TabIndex >= tabIndex) c.TabIndex++;
            }
            parent.Controls.Add(control);
            control.TabIndex = tabIndex;
        }

        public static List<T> SearchControl<T>(Control root) where T : Control
        {
            var found = new List<T>();
            foreach (Control c in root.Controls)
            {
                if (c is T) found.Add((T)c);
                found.AddRange(SearchControl<T>(c));
            }
            return found;
        }
    }
}
