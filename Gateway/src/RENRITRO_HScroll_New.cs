namespace Gateway
{
    /// <summary>
    /// RENRITRO_HScroll that shows and reports Value as it is, for ranges set with SetMaxAndMin
    /// such as a jump threshold of 1..15 or a brightness of 0..5.
    /// </summary>
    public class RENRITRO_HScroll_New : RENRITRO_HScroll
    {
        public RENRITRO_HScroll_New() : base(20, 0, 0)
        {
        }
    }
}
