/*
 * A single public static flag shared by every piece of code that references it.
 */
namespace IxviLio
{
    public class Notification_Form_Param
    {
        public static bool Message_Update;
    }
}
