/*
 * A small color picker: a button opens a ColorDialog, and a bordered label shows the chosen color
 * as its background. The label's BackColor is the only stored color. DefaultColor, Initialize and
 * the dialog all write it, and GetColor reads it back. Initialize must be called to wire the
 * button's click handler. The dialog's custom palette is loaded from a file under the ConfigFile
 * folder, and it is saved back there only when the dialog returns OK, so the palette is shared
 * across pickers and runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using OWLManager;

namespace OWLManager.OWLControl
{
    public class OWLColorProperty : UserControl
    {
        private string _ButtonLabel;
        public string ButtonLabel
        {
            get
            {
                return _ButtonLabel;
            }
            set
            {
                _ButtonLabel = value;
                _getcolorbutton.Text = value;
            }
        }

        /// <summary>
        /// Resolved against the working directory when the control is constructed, so a later
        /// change of current directory does not move the file.
        /// </summary>
        private string _CustomColorPath = Path.Combine(Directory.GetCurrentDirectory(), "ConfigFile", Const.CUSTOM_COLOR_XML_FILENAME);

        private Color _DefaultColor;
        public Color DefaultColor
        {
            get
            {
                return _DefaultColor;
            }
            set
            {
                _DefaultColor = value;
                _showcolorbox.BackColor = value;
            }
        }

        private IContainer components = null;
        private Label _showcolorbox;
        private Button _getcolorbutton;

        public OWLColorProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing Color.Empty keeps the label's current back color. The button has no click
        /// handler until this runs, and each call attaches one more.
        /// </summary>
        public void Initialize(Color initColor)
        {
            if (initColor != Color.Empty)
            {
                _showcolorbox.BackColor = initColor;
            }
            _getcolorbutton.Click += new EventHandler(_getcolorbutton_Click);
        }

        public Color GetColor()
        {
            return _showcolorbox.BackColor;
        }

        public void SetEnable(bool enable)
        {
            _getcolorbutton.Enabled = enable;
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _showcolorbox = new Label();
            _getcolorbutton = new Button();
            SuspendLayout();
            // 
            // _showcolorbox
            // 
            _showcolorbox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            _showcolorbox.BorderStyle = BorderStyle.FixedSingle;
            _showcolorbox.Location = new Point(63, 0);
            _showcolorbox.Name = "_showcolorbox";
            _showcolorbox.Size = new Size(57, 23);
            _showcolorbox.TabIndex = 1;
            // 
            // _getcolorbutton
            // 
            _getcolorbutton.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            _getcolorbutton.Location = new Point(0, 0);
            _getcolorbutton.Name = "_getcolorbutton";
            _getcolorbutton.Size = new Size(60, 23);
            _getcolorbutton.TabIndex = 0;
            _getcolorbutton.Text = "Color";
            _getcolorbutton.UseVisualStyleBackColor = true;
            // 
            // OWLColorProperty
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_showcolorbox);
            Controls.Add(_getcolorbutton);
            Margin = new Padding(0);
            Name = "OWLColorProperty";
            Size = new Size(120, 23);
            ResumeLayout(false);
        }

        /// <summary>
        /// The dialog opens on the color already shown, so cancelling leaves both the color and the
        /// stored palette untouched.
        /// </summary>
        private void _getcolorbutton_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = _showcolorbox.BackColor;
            colorDialog.FullOpen = true;
            // Replaces the dialog's palette with what the file holds, cast to int[], the type
            // CustomColors uses.
            colorDialog.CustomColors = (int[])OWLSerialization.OWLSerializer.Deserialize(_CustomColorPath, colorDialog.CustomColors.GetType());
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                _showcolorbox.BackColor = colorDialog.Color;
                OWLSerialization.OWLSerializer.Serialize(_CustomColorPath, colorDialog.CustomColors.GetType(), colorDialog.CustomColors);
            }
        }
    }
}
