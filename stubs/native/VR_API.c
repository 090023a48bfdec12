/* Stand-in for VR_API.dll: with no VR runtime installed the path is empty (the caller frees the string). */
#include <string.h>

char *Get_VR_Path(void) { return strdup(""); }
