/*
 * Event data that carries a single integer, which Mocap_Length_Change sends to LengthValueChanged
 * subscribers whenever its text box holds a parsed length value.
 */
using System;

namespace Gateway
{
    #region length value

    //key board input after
    public delegate void LengthValueChangedHandle(object sender, LengthValueChangedEventArgs e);

    public class LengthValueChangedEventArgs : EventArgs
    {
        private int argument = 0;
        public LengthValueChangedEventArgs(int value)
        {
            argument = value;
        }
        public int Length_Argument
        {
            get { return argument; }
        }
    }

    #endregion
}
