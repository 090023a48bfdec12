/*
 * Two static auto-properties serve as shared flags for any code that uses them.
 */
namespace IxviLio
{
    public class Gateway_Form_VR_Update
    {
        public static bool VR_Update { get; set; }
        public static bool VR_Haptit_Update { get; set; }
    }
}
