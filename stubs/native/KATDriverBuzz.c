/* Stand-in for KATDriverBuzz.dll, the Mini's buzz driver: with no device a vibration does not start. */

int BuzzStart_ByLevel(int level, float time_count) { return 0; }
