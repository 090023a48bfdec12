/* Stand-in for KATDriverWalkMini.dll, the Mini's driver: with no device the serial number is empty. */

void GetWalkMiniSN(char *out_str) { out_str[0] = 0; }
