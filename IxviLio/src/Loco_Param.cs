/*
 * Holds one shared MotionDriver instance built with fixed constructor arguments.
 */
namespace IxviLio
{
    public class Loco_Param
    {
        public static MotionDriver Loco_Driver = new MotionDriver(10f, 0.001f, 1.05f);
    }
}
