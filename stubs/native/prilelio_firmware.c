/* Stand-in for prilelio_firmware.dll, the Walk C2 firmware flasher over a CH9326 bridge: no bridge is found, so every call fails (0). */
#include <stdint.h>

unsigned char ch9326_find(void) { return 0; }
unsigned char ch9326_open(unsigned int vid, unsigned int pid) { return 0; }
unsigned char ch9326_set_gpio(unsigned char index, unsigned char dir, unsigned char data) { return 0; }
int ch9326_set(unsigned char index, unsigned char rate, unsigned char check, unsigned char stop_bits, unsigned char data_bits, unsigned char interval) { return 0; }
unsigned char ch9326_connected(unsigned char index) { return 0; }
unsigned char flash(const char *hex_path, unsigned char device_type, unsigned char device_state) { return 0; }
void close_ch9326(void) { }
unsigned char ch9326_get_SerialNumber(unsigned char index, unsigned char *buffer, int64_t buffer_length) { return 0; }
int cmd_write(const unsigned char *data, int len) { return 0; }
int32_t ch9326_read_thread_data(unsigned char *read_buffer, int64_t *len) { *len = 0; return 0; }
void ch9326_ClearThreadData(void) { }
int64_t ch9326_SetDeviceCfg(short vid, short pid, short power, const char *manufacturer, int m_len, const char *product, int p_len, const char *serial_no, int s_len) { return 0; }
