using System;

namespace Gateway
{
    #region scroll value

    public delegate void ScrollValueChangedHandle(object sender, ScrollValueChangedEventArgs e);

    // Raised when the knob of a scroll bar is released.
    public delegate void ScrollBarMouseupHandle(object sender, EventArgs e);

    /// <summary>
    /// Carries the new value of a scroll bar as the text it shows, for example "-3" or "1.2".
    /// </summary>
    public class ScrollValueChangedEventArgs : EventArgs
    {
        private string message;
        public ScrollValueChangedEventArgs(string value)
        {
            message = value;
        }
        public string Message
        {
            get { return message; }
        }
    }

    #endregion
}
