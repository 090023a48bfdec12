/* Stand-in for KATNativeSDK.dll: with no VR runtime installed the install paths are empty. */
#include <string.h>

#pragma pack(push, 1)
typedef struct {
    char steamInstallPath[1024];
    char oculusInstallPath[1024];
    char KATLibraryPath[1024];
} InstallPaths;
#pragma pack(pop)

void GetVRPath(InstallPaths *obj) { memset(obj, 0, sizeof *obj); }
