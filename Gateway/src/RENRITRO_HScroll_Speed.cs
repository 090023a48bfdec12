namespace Gateway
{
    /// <summary>
    /// RENRITRO_HScroll for a speed kept in tenths: Value runs 5..20 and the knob shows and
    /// reports the speed itself, so 12 reads "1.2".
    /// </summary>
    public class RENRITRO_HScroll_Speed : RENRITRO_HScroll
    {
        public RENRITRO_HScroll_Speed() : base(20, 5, 0)
        {
        }

        protected override string ValueText()
        {
            return (Value / 10.0f).ToString("0.0");
        }
    }
}
