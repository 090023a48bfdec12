/* Stand-in for KATArmbandDevice.dll, the armband: none connected, so listening fails. */

int StartListen(const char *sn) { return -1; }
void StopListen(void) { }
int IsListenDevice(const char *sn) { return 0; }
