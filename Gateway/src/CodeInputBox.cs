/*
 * A text box for entering a numeric code, drawn inside a bordered panel with an error label
 * beneath it. The constructor builds the child controls and lays them out, and every resize
 * repeats that layout. When validation runs, the handler strips spaces and checks the length and
 * the digits. It then sets the panel's fore colour to the normal or error colour and shows or
 * hides the error label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    public class CodeInputBox : UserControl
    {
        private TextBox textBox;
        private Label lblError;
        private Panel pnlBorder;
        private System.ComponentModel.IContainer components;

        // Properties
        private Color _normalColor = Color.Blue;
        private Color _errorColor = Color.Red;
        private string _errorMessage = "The code is expired or invalid";
        private int _codeLength = 6;

        public CodeInputBox()
        {
            InitializeComponents();
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private void InitializeComponents()
        {
            // Panel for border
            pnlBorder = new Panel();
            pnlBorder.BorderStyle = BorderStyle.FixedSingle;
            pnlBorder.BackColor = Color.White;
            pnlBorder.Padding = new Padding(4);

            // TextBox
            textBox = new TextBox();
            textBox.BorderStyle = BorderStyle.None;
            textBox.Font = new Font("Microsoft Sans Serif", 12);
            // This leaves room for the digits plus one separator between each pair: a length of 6
            // gives 6 * 2 - 1 = 11 characters, as in "1 2 3 4 5 6".
            textBox.MaxLength = _codeLength * 2 - 1; // Account for spaces

            // Event handlers
            textBox.KeyPress += TextBox_KeyPress;
            textBox.Validating += TextBox_Validating;

            // Error label
            lblError = new Label();
            lblError.ForeColor = _errorColor;
            lblError.Font = new Font("Microsoft Sans Serif", 8);
            lblError.AutoSize = true;
            lblError.Visible = false;

            // Add controls
            pnlBorder.Controls.Add(textBox);
            this.Controls.Add(pnlBorder);
            this.Controls.Add(lblError);

            // Set initial size
            this.Height = 60;
            textBox.Width = 180;

            UpdatePositions();
        }

        private void UpdatePositions()
        {
            pnlBorder.Location = new Point(0, 0);
            // The panel spans the full width at a fixed height of 32. The text box sits 8 pixels
            // in and is 16 narrower, which leaves an equal margin on each side. The error label
            // starts 2 pixels below the panel.
            pnlBorder.Size = new Size(this.Width, 32);

            textBox.Location = new Point(8, 4);
            textBox.Width = pnlBorder.Width - 16;

            lblError.Location = new Point(0, pnlBorder.Bottom + 2);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdatePositions();
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void TextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cleanCode = textBox.Text.Replace(" ", "");
            // After removing spaces, the code needs exactly _codeLength characters, all digits.
            // With a length of 6, "12 34 56" becomes "123456" and passes, while "12 34 5" becomes
            // "12345" and fails.
            bool isValid = cleanCode.Length == _codeLength && System.Text.RegularExpressions.Regex.IsMatch(cleanCode, @"^\d+$");

            pnlBorder.BackColor = isValid ? Color.White : Color.White;
            pnlBorder.ForeColor = isValid ? _normalColor : _errorColor;
            lblError.Visible = !isValid;
            // The text is reassigned on every validation, so a new ErrorMessage appears the next
            // time validation runs.
            lblError.Text = _errorMessage;
        }

        // Public properties
        public string CleanCode => textBox.Text.Replace(" ", "");
        /// <summary>
        /// This counts only the characters left after removing spaces; the digit check exists only
        /// in the Validating handler.
        /// </summary>
        public bool IsValid => CleanCode.Length == _codeLength;

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// The value is only stored; the panel picks it up at the next validation.
        /// </summary>
        public Color NormalColor
        {
            get { return _normalColor; }
            set { _normalColor = value; }
        }

        public Color ErrorColor
        {
            get { return _errorColor; }
            // The new colour is also applied to the label at once, not only at the next
            // validation.
            set { _errorColor = value; lblError.ForeColor = value; }
        }

        public int CodeLength
        {
            get { return _codeLength; }
            // Keeps MaxLength in step with the length (4 gives 7); text already in the box is not
            // trimmed.
            set { _codeLength = value; textBox.MaxLength = value * 2 - 1; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
