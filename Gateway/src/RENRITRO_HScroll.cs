using System.Drawing;

namespace Gateway
{
    /// <summary>
    /// Slider over whole steps, 0..20 by default. The sensitivity sliders keep the model value
    /// plus 10, so the knob shows and reports Value less 10: 0..20 reads -10..10. A range set with
    /// SetMaxAndMin is shown as it is.
    /// </summary>
    public class RENRITRO_HScroll : RENRITRO_HScroll_Base
    {
        public int Value = 10;
        // Taken off Value for the text.
        protected int Offset;

        public RENRITRO_HScroll() : this(20, 0, 10)
        {
        }

        protected RENRITRO_HScroll(int Max, int Min, int Offset) : base(Max, Min)
        {
            this.Offset = Offset;
            SetValue(Value);
        }

        // Drag positions are truncated to whole steps.
        protected override float Position
        {
            get { return Value; }
            set { Value = (int)value; }
        }

        protected override string ValueText()
        {
            return (Value - Offset).ToString();
        }

        public bool SetValue(int value)
        {
            return Place(value);
        }

        public override bool SetMaxAndMin(float Max, float Min)
        {
            Offset = 0;
            return base.SetMaxAndMin(Max, Min);
        }

        public void SetEnable()
        {
            if (Enable == false)
            {
                Slide_Value.ForeColor = Color.White;
                Slide_Value.BackColor = Color.FromArgb(5, 195, 222);
                Enable = true;
            }
        }

        public void SetDisable()
        {
            if (Enable == true)
            {
                Slide_Value.ForeColor = Color.FromArgb(82, 94, 104);
                Slide_Value.BackColor = Color.FromArgb(24, 36, 46);
                Enable = false;
            }
        }
    }
}
