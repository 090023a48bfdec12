/* Stand-in for common_interface.dll, which gives the hardware type (1 or 2) of the Walk C foot
   sensor, hall sensor and receiver connected, by which the firmware updates choose the image to
   flash. The type is the one RENRITRO_WALK_C_HARDWARE names, read at each call, for all three;
   unset, no hardware type is in use (0), as with no Walk C device connected. */
#include <stdlib.h>

static int walk_c_hardware(void)
{
    const char *type = getenv("RENRITRO_WALK_C_HARDWARE");
    return type ? atoi(type) : 0;
}

int Interface_Get_Walk_C_Foot_Sensor_Usage(void) { return walk_c_hardware(); }
int Interface_Get_Walk_C_Hall_Sensor_Usage(void) { return walk_c_hardware(); }
int Interface_Get_Walk_C_Receiver_Sensor_Usage(void) { return walk_c_hardware(); }
