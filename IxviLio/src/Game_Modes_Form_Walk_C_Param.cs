/*
 * Exposes one public static flag that any code can read or set.
 */
namespace IxviLio
{
    public class Game_Modes_Form_Walk_C_Param
    {
        public static bool VR_Update;
    }
}
