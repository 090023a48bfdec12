/*
 * A small numeric spinner: a text box holds an integer, and two image panels step it up or down by
 * one on mouse down. Each text change is parsed. A valid integer is stored in argment and raised
 * through LengthValueChanged, while text that does not parse is replaced by the last stored value.
 * Set_Argument and the two step handlers only write the text, so they rely on TextChanged to store
 * the value and raise the event.
 */
using System;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Mocap_Length_Change : UserControl
    {

        #region control property and event
        int argment;

        public event LengthValueChangedHandle LengthValueChanged;
        #endregion

        #region control event;

        private void textBox_Argument_TextChanged(object sender, EventArgs e)
        {
            // Empty or whitespace-only text is ignored, so the user can clear the box while
            // typing, and argment keeps its previous value.
            if (textBox_Argument.Text.TrimEnd().Length > 0)
            {
                int value = 0;
                if (int.TryParse(textBox_Argument.Text, out value))
                {
                    argment = value;
                    if (LengthValueChanged != null)
                        LengthValueChanged(this, new LengthValueChangedEventArgs(argment));
                }
                else
                {
                    // Writing the old value back re-enters this handler, which then parses it and
                    // raises the event again with the unchanged value; for example, typing "12a"
                    // after "12" restores "12".
                    textBox_Argument.Text = argment.ToString();
                }
            }
        }

        #endregion

        public Mocap_Length_Change()
        {
            InitializeComponent();
        }
        #region method function
        /// <summary>
        /// set argument value
        /// </summary>
        /// <param name="value"></param>
        public void Set_Argument(int value)
        {
            argment = value;
            textBox_Argument.Text = argment.ToString();
        }
        /// <summary>
        /// set argument name
        /// </summary>
        /// <param name="value"></param>
        public void Set_Argument_Name(char value)
        {
            // A char concatenated with a string gives, for example, 'B' -> "B =".
            label_Argu.Text = value + " =";
        }
        #endregion

        private void button_add_MouseDown(object sender, MouseEventArgs e)
        {
            argment++;
            textBox_Argument.Text = argment.ToString();
        }

        private void button_reduce_MouseDown(object sender, MouseEventArgs e)
        {
            argment--;
            textBox_Argument.Text = argment.ToString();
        }
    }
}
