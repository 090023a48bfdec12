/*
 * Holds two process-wide static flags that any code can read or set.
 */
namespace IxviLio
{
    public class Config_Synchronise
    {
        public static bool Loco_Config_Synchronise { get; set; }
        public static bool Walk_C_Config_Synchronise { get; set; }
    }
}
