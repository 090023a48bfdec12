using System.Windows.Forms;

namespace IxviLio
{
    /// <summary>The keys that stand for walking up, down, left and right.</summary>
    public static class KeyboardDriver
    {
        public class Virtual_Keys
        {
            public Keys keys_Up;
            public Keys keys_Down;
            public Keys keys_Left;
            public Keys keys_Right;
        }

        public static Virtual_Keys virtual_keys = new Virtual_Keys();
    }
}
