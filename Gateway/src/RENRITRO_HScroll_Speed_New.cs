using System.Drawing;

namespace Gateway
{
    /// <summary>
    /// Slider over 5..15 by default, starting at 10. Value is kept in tenths, and the knob shows
    /// and reports it divided by 10, so 125 reads "12.5".
    /// </summary>
    public class RENRITRO_HScroll_Speed_New : RENRITRO_HScroll_Base
    {
        public float Value = 10;

        public RENRITRO_HScroll_Speed_New() : base(15, 5)
        {
            SetValue(Value);
        }

        protected override float Position
        {
            get { return Value; }
            set { Value = value; }
        }

        protected override string ValueText()
        {
            return (Value / 10.0f).ToString("0.0");
        }

        public bool SetValue(float value)
        {
            return Place(value);
        }

        public void SlideSize(Size size)
        {
            Slide_Value.Size = size;
        }
    }
}
