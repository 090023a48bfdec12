/*
 * A single public static flag that any code in the program can read or set.
 */
namespace IxviLio
{
    public class System_Form_Param
    {
        public static bool gateway_Version_Update;
    }
}
