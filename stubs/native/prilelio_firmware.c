/* Stand-in for prilelio_firmware.dll, the Walk C2 firmware flasher over a CH9326 bridge. The bridges
   are the devices named in the device setting (devices.h), receivers and USB sensors alike: each is
   found, and opens by its vendor and product id as channel 0. A flash reads the image it is handed
   (a Windows or relative path read as this machine can) and succeeds (1) when the file can be read.
   The open device gives its serial number (as a USB string, two bytes a character), keeps the one
   written to it (command 0x07) and answers a read of it (0x06). The firmware version each device
   runs is kept in the process environment as RENRITRO_FIRMWARE, <serial number>:<version> a device
   (a user may name the versions before the start), for the device SDK's stand-in to answer from: a
   flash sets the device's entry to the version of the image the program ships for its kind, which
   the program holds (receiver 3, direction sensor 4, foot sensor 5). Unset, no bridge is found, so
   every call fails (0). */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include "devices.h"

static NamedDevice opened;
static int is_open;
static unsigned char stored_sn[12];
static int sn_asked;


/* Sets the open device's entry in RENRITRO_FIRMWARE to the version of the image of this device
   type (1 and 4 receivers, 2 and 5 direction sensors, 3 and 6 foot sensors). */
static void keep_flash(unsigned char device_type)
{
    static const int versions[] = { 0, 3, 4, 5, 3, 4, 5 };
    char list[1024] = "";
    size_t used = 0;
    NamedDevice d;
    int i;
    for (i = 0; named_device_at(NAMED_FIRMWARE, i, &d); i++)
        if (strcmp(d.sn, opened.sn) != 0 && used < sizeof list)
            used += snprintf(list + used, sizeof list - used, "%s:%d,", d.sn, d.pid);
    if (used < sizeof list)
        snprintf(list + used, sizeof list - used, "%s:%d", opened.sn, device_type < 7 ? versions[device_type] : 0);
    setenv(NAMED_FIRMWARE, list, 1);
}

unsigned char ch9326_find(void)
{
    int n = named_device_count(NAMED_RECEIVERS) + named_device_count(NAMED_USB);
    return n > 255 ? 255 : n;
}
unsigned char ch9326_open(unsigned int vid, unsigned int pid)
{
    is_open = named_device_match(NAMED_RECEIVERS, pid, vid, 0, &opened) > 0 || named_device_match(NAMED_USB, pid, vid, 0, &opened) > 0;
    return is_open;
}
unsigned char ch9326_set_gpio(unsigned char index, unsigned char dir, unsigned char data) { return is_open && index == 0; }
int ch9326_set(unsigned char index, unsigned char rate, unsigned char check, unsigned char stop_bits, unsigned char data_bits, unsigned char interval) { return is_open && index == 0; }
unsigned char ch9326_connected(unsigned char index) { return is_open && index == 0; }
unsigned char flash(const char *hex_path, unsigned char device_type, unsigned char device_state)
{
    int ok = is_open && file_readable(hex_path);
    if (ok)
        keep_flash(device_type);
    return ok;
}
void close_ch9326(void) { is_open = 0; }
unsigned char ch9326_get_SerialNumber(unsigned char index, unsigned char *buffer, int64_t buffer_length)
{
    int64_t i;
    if (!is_open || index != 0)
        return 0;
    for (i = 0; opened.sn[i] && 2 * i + 1 < buffer_length; i++) {
        buffer[2 * i] = (unsigned char)opened.sn[i];
        buffer[2 * i + 1] = 0;
    }
    return i > 0;
}
/* A command is 0x55 0xAA 0 0, the command byte, then its data (the serial number: 12 bytes). */
int cmd_write(const unsigned char *data, int len)
{
    if (!is_open || len < 5 || data[0] != 0x55 || data[1] != 0xAA)
        return 0;
    if (data[4] == 0x07 && len >= 17)
        memcpy(stored_sn, data + 5, sizeof stored_sn);
    if (data[4] == 0x06)
        sn_asked = 1;
    return len;
}
/* The answer to 0x06 carries the command byte at 4 and the serial number from 6 on. */
int32_t ch9326_read_thread_data(unsigned char *read_buffer, int64_t *len)
{
    *len = 0;
    if (!is_open || !sn_asked)
        return 0;
    memset(read_buffer, 0, 18);
    read_buffer[0] = 0x55;
    read_buffer[1] = 0xAA;
    read_buffer[4] = 0x06;
    memcpy(read_buffer + 6, stored_sn, sizeof stored_sn);
    sn_asked = 0;
    *len = 18;
    return 1;
}
void ch9326_ClearThreadData(void) { sn_asked = 0; }
int64_t ch9326_SetDeviceCfg(short vid, short pid, short power, const char *manufacturer, int m_len, const char *product, int p_len, const char *serial_no, int s_len) { return 0; }
