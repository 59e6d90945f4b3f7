using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Owl.Walker2;

namespace Owl.Walker
{
    /// <summary>
    /// Control to change a text box value by plus or minus buttons.
    /// </summary>
    public partial class TextBoxValuePlusMinusButtons : UserControl
    {
        /// <summary>
        /// Constructor arguments.
        /// </summary>
        public class ConstructorArguments
        {
            /// <summary>
            /// The text box to be changed.
            /// </summary>
            public TextBox TextBox;

            /// <summary>
            /// The small value.
            /// </summary>
            public float DValue_Small;

            /// <summary>
            /// The large value.
            /// </summary>
            public float DValue_Large;

            /// <summary>
            /// The method which updates text box text.
            /// </summary>
            public UpdateTextBoxTextDelegate UpdateTextBoxText;

            /// <summary>
            /// The default focus control.
            /// </summary>
            public Control DefaultFocusControl;

            /// <summary>
            /// The plus minus buttons' TabIndex
            /// </summary>
            public int PlusMinusButtonsTabIndex;
        }

        /// <summary>
        /// The method definition which updates text box text.
        /// </summary>
        public delegate void UpdateTextBoxTextDelegate();

        /// <summary>
        /// The long interval (msec) to start increasing / decreasing speed.
        /// </summary>
        const int gcLongTimerInterval_Msec = 200;

        /// <summary>
        /// The short interval (msec) of increasing / decreasing speed.
        /// </summary>
        const int gcShortTimerInterval_Msec = 100;

        /// <summary>
        /// The much short interval (msec) of increasing / decreasing speed.
        /// </summary>
        const int gcMuchShortTimerInterval_Msec = 50;

        /// <summary>
        /// The 1st interval count to set another speed.
        /// </summary>
        const int gcFirstIntervalCount = 8;

        /// <summary>
        /// The 2nd interval count to set another speed.
        /// </summary>
        const int gcSecondIntervalCount = 16;

        /// <summary>
        /// The interval counter to set another speed.
        /// </summary>
        const int gcIntervalCounterset = 16;

        /// <summary>
        /// The text box to be changed.
        /// </summary>
        private TextBox m_TxtBox;

        /// <summary>
        /// The top space.
        /// </summary>
        private int m_TopSpace = 0;

        /// <summary>
        /// The small value.
        /// </summary>
        private float m_DValue_Small;

        /// <summary>
        /// The large value.
        /// </summary>
        private float m_DValue_Large;

        /// <summary>
        /// The method which updates text box text.
        /// </summary>
        private UpdateTextBoxTextDelegate m_UpdateTextBoxText;

        /// <summary>
        /// The default focus control.
        /// </summary>
        private Control m_DefaultFocusControl;

        private CheckBox m_Btn;

        private System.Windows.Forms.Timer m_Timer;

        /// <summary>
        /// Current timer interval count.
        /// </summary>
        private int m_CurrentIntervalCount;

        /// <summary>
        /// Is current interval timer?
        /// </summary>
        private bool m_IsCurrentInterval;

        /// <summary>
        /// Designer components.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Large plus button.
        /// </summary>
        private CheckBox m_btn1;

        /// <summary>
        /// Small plus button.
        /// </summary>
        private CheckBox m_btn2;

        /// <summary>
        /// Small minus button.
        /// </summary>
        private CheckBox m_btn3;

        /// <summary>
        /// Large minus button.
        /// </summary>
        private CheckBox m_btn4;

        /// <summary>
        /// InitializeComponent must run first because the layout steps below read m_btn4's size.
        /// The text box must already have a parent, since this control is added to that parent.
        /// </summary>
        public TextBoxValuePlusMinusButtons(ConstructorArguments constructorArguments)
        {
            InitializeComponent();

            // パラメータ取得（インスタンス変数へ）
            m_TxtBox = constructorArguments.TextBox;
            m_DValue_Small = constructorArguments.DValue_Small;
            m_DValue_Large = constructorArguments.DValue_Large;
            m_UpdateTextBoxText = constructorArguments.UpdateTextBoxText;
            m_DefaultFocusControl = constructorArguments.DefaultFocusControl;
            int plusMinusButtonsTabIndex = constructorArguments.PlusMinusButtonsTabIndex;

            // 親コントロールへこのコントロールを追加
            FormFunction.AddControlAndAdjustTabIndex(this, m_TxtBox.Parent, plusMinusButtonsTabIndex);

            // ボタン位置変更
            SetButtons();

            // コントロール位置変更
            SetPosition();
        }

        /// <summary>
        /// Sets control's position
        /// </summary>
        private void SetPosition()
        {
            SetSize();
            SetTopSpace();
        }

        /// <summary>
        /// Sets control's size from the button size
        /// </summary>
        private void SetSize()
        {
            int buttonWidth = m_btn4.Width;
            int buttonHeight = m_btn4.Height;
            // Four buttons sit side by side. With the 20x15 designer size the control becomes
            // 80x15, replacing the designer's 156x98.
            Width = 4 * buttonWidth;
            Height = buttonHeight;
        }

        /// <summary>
        /// Set buttons' position
        /// </summary>
        private void SetButtons()
        {
            // m_btn4's width is the pitch for all four buttons, so every button must share one
            // width. At 20 px they sit at x = 0, 20, 40, 60 as large minus, small minus, small
            // plus, large plus, overriding the designer locations.
            int buttonWidth = m_btn4.Width;
            int buttonHeight = 0;
            m_btn4.Location = new Point(0 * buttonWidth, buttonHeight);
            m_btn3.Location = new Point(1 * buttonWidth, buttonHeight);
            m_btn2.Location = new Point(2 * buttonWidth, buttonHeight);
            m_btn1.Location = new Point(3 * buttonWidth, buttonHeight);
        }

        /// <summary>
        /// Change the top space
        /// </summary>
        /// <param name="newTopSpace">New top space</param>
        public void ChangeTopSpace(int newTopSpace)
        {
            // Stored so that later SetPosition calls reapply it.
            m_TopSpace = newTopSpace;
            SetTopSpace();
        }

        /// <summary>
        /// Change the button size
        /// </summary>
        /// <param name="newWidth">New width</param>
        /// <param name="newHeight">New Height</param>
        public void ChangeButtonSize(int newWidth, int newHeight)
        {
            // Every check box in this control gets the same size, which keeps the single pitch
            // used by SetButtons valid. Layout and control size are then recomputed.
            List<CheckBox> checkBoxes = FormFunction.SearchControl<CheckBox>(this);
            foreach (CheckBox checkBox in checkBoxes)
            {
                checkBox.Width = newWidth;
                checkBox.Height = newHeight;
            }
            SetButtons();
            SetPosition();
        }

        /// <summary>
        /// Set button images
        /// </summary>
        /// <param name="newLargeMinusImage">New large minus image</param>
        /// <param name="newSmallMinusImage">New small minus image</param>
        /// <param name="newSmallPlusImage">New small plus image</param>
        /// <param name="newLargePlusImage">New large plus image</param>
        public void ChangeButtonImage(Image newLargeMinusImage, Image newSmallMinusImage, Image newSmallPlusImage, Image newLargePlusImage)
        {
            m_btn4.Image = newLargeMinusImage;
            m_btn3.Image = newSmallMinusImage;
            m_btn2.Image = newSmallPlusImage;
            m_btn1.Image = newLargePlusImage;
        }

        /// <summary>
        /// Handles the Click event of the plus / minus buttons.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Click(object sender, EventArgs e)
        {
            // The sender is kept in m_Btn before each step, and MouseUp also relies on it.
            m_Btn = (CheckBox)sender;
            ChangeTextValue();
        }

        /// <summary>
        /// Handles the MouseDown event of the plus / minus buttons.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            m_Btn = (CheckBox)sender;
            // A fresh timer is created for each press. The first tick comes after 200 ms, so a
            // press released sooner produces no repeated steps.
            m_Timer = new System.Windows.Forms.Timer();
            m_Timer.Interval = gcLongTimerInterval_Msec;
            m_Timer.Tick += new EventHandler(ChangeTextValue);
            // Counter and flag restart so every hold begins at the slow rate.
            m_CurrentIntervalCount = 0;
            m_IsCurrentInterval = false;
            m_Timer.Start();
        }

        /// <summary>
        /// Handles the MouseUp event of the plus / minus buttons.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            // The null check lets this run even when no timer is active. Clearing the reference
            // marks that no repeat is running.
            if (m_Timer != null)
            {
                m_Timer.Stop();
                m_Timer = null;
            }
            FormFunction.UnFocus(m_DefaultFocusControl);
            // Unchecks the button so the Button-appearance check box is not left shown as pressed.
            m_Btn.Checked = false;
        }

        /// <summary>
        /// Changes the text value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ChangeTextValue(object sender, EventArgs e)
        {
            // Ticks 1 to 8 come 200 ms apart, tick 8 switches to 100 ms, and tick 16 switches to
            // 50 ms. About 2.4 s of holding reaches full speed.
            if (m_IsCurrentInterval == false)
            {
                ++m_CurrentIntervalCount;
            }
            // Once past gcIntervalCounterset the flag freezes the counter at 17, so it cannot keep
            // growing during a long hold. Each equality check below then fires only once per hold
            // and the rate stays at 50 ms.
            if (m_CurrentIntervalCount > gcIntervalCounterset)
            {
                m_IsCurrentInterval = true;
            }
            if (m_CurrentIntervalCount == gcFirstIntervalCount)
            {
                m_Timer.Interval = gcShortTimerInterval_Msec;
            }
            if (m_CurrentIntervalCount == gcIntervalCounterset)
            {
                m_Timer.Interval = gcMuchShortTimerInterval_Msec;
            }
            // Each tick applies the same step that a single click does.
            ChangeTextValue();
        }

        /// <summary>
        /// Releases the unmanaged resources and optionally releases the managed resources.
        /// </summary>
        /// <param name="isDisposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool isDisposing)
        {
            // The component container is released only on an explicit dispose, not on the
            // finalizer path.
            if (isDisposing == true && components != null)
            {
                components.Dispose();
            }
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Initializes the child controls.
        /// </summary>
        private void InitializeComponent()
        {
            m_btn1 = new CheckBox();
            m_btn2 = new CheckBox();
            m_btn3 = new CheckBox();
            m_btn4 = new CheckBox();
            SuspendLayout();
            // 
            // m_btn1
            // 
            m_btn1.Appearance = Appearance.Button;
            m_btn1.BackColor = SystemColors.Window;
            m_btn1.Image = Properties.Resources.LargePlus;
            m_btn1.Location = new Point(65, 6);
            m_btn1.Margin = new Padding(3, 4, 3, 4);
            m_btn1.Name = (string)StringTable.DecodeString012();
            m_btn1.Size = new Size(20, 15);
            m_btn1.TabIndex = 3;
            m_btn1.TextAlign = ContentAlignment.BottomCenter;
            m_btn1.UseVisualStyleBackColor = false;
            m_btn1.Click += new EventHandler(btn_Click);
            m_btn1.MouseDown += new MouseEventHandler(btn_MouseDown);
            m_btn1.MouseUp += new MouseEventHandler(btn_MouseUp);
            // 
            // m_btn2
            // 
            m_btn2.Appearance = Appearance.Button;
            m_btn2.BackColor = SystemColors.Window;
            m_btn2.Image = Properties.Resources.SmallPlus;
            m_btn2.Location = new Point(45, 6);
            m_btn2.Margin = new Padding(3, 4, 3, 4);
            m_btn2.Name = (string)StringTable.DecodeString013();
            m_btn2.Size = new Size(20, 15);
            m_btn2.TabIndex = 2;
            m_btn2.TextAlign = ContentAlignment.BottomCenter;
            m_btn2.UseVisualStyleBackColor = false;
            m_btn2.Click += new EventHandler(btn_Click);
            m_btn2.MouseDown += new MouseEventHandler(btn_MouseDown);
            m_btn2.MouseUp += new MouseEventHandler(btn_MouseUp);
            // 
            // m_btn3
            // 
            m_btn3.Appearance = Appearance.Button;
            m_btn3.BackColor = SystemColors.Window;
            m_btn3.Image = Properties.Resources.SmallMinus;
            m_btn3.Location = new Point(25, 6);
            m_btn3.Margin = new Padding(3, 4, 3, 4);
            m_btn3.Name = (string)StringTable.DecodeString014();
            m_btn3.Size = new Size(20, 15);
            m_btn3.TabIndex = 1;
            m_btn3.TextAlign = ContentAlignment.BottomCenter;
            m_btn3.UseVisualStyleBackColor = false;
            m_btn3.Click += new EventHandler(btn_Click);
            m_btn3.MouseDown += new MouseEventHandler(btn_MouseDown);
            m_btn3.MouseUp += new MouseEventHandler(btn_MouseUp);
            // 
            // m_btn4
            // 
            m_btn4.Appearance = Appearance.Button;
            m_btn4.BackColor = SystemColors.Window;
            m_btn4.Image = Properties.Resources.LargeMinus;
            m_btn4.Location = new Point(5, 6);
            m_btn4.Margin = new Padding(3, 4, 3, 4);
            m_btn4.Name = (string)StringTable.DecodeString015();
            m_btn4.Size = new Size(20, 15);
            m_btn4.TabIndex = 0;
            m_btn4.TextAlign = ContentAlignment.BottomCenter;
            m_btn4.UseVisualStyleBackColor = false;
            m_btn4.Click += new EventHandler(btn_Click);
            m_btn4.MouseDown += new MouseEventHandler(btn_MouseDown);
            m_btn4.MouseUp += new MouseEventHandler(btn_MouseUp);
            // 
            // TextBoxValuePlusMinusButtons
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Control;
            Controls.Add(m_btn1);
            Controls.Add(m_btn2);
            Controls.Add(m_btn3);
            Controls.Add(m_btn4);
            Font = new Font((string)StringTable.DecodeString003(), 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            Margin = new Padding(3, 4, 3, 4);
            Name = (string)StringTable.DecodeString016();
            Size = new Size(156, 98);
            ResumeLayout(false);
        }
    }
}
