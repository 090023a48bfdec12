/* Part of the native stand-ins: the devices that a user names before the start, which the device
   stand-ins report as connected. Two environment variables, each a comma-separated list of
   <serial number>:<product id>[:<vendor id>] (decimal ids; the vendor id is 50420 when left out;
   a serial number of at most 12 characters, as the device SDK gives it):
     RENRITRO_DEVICES      the receivers the device SDK lists
     RENRITRO_USB_DEVICES  the sensors connected by USB
   A value @<file> names a file that holds the list (commas or lines between entries), read again
   at each call: writing the file while the program runs plugs a device in or out.
   Unset or empty, no device is connected. */
#ifndef RENRITRO_STUB_DEVICES_H
#define RENRITRO_STUB_DEVICES_H
#include <pthread.h>
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define NAMED_RECEIVERS "RENRITRO_DEVICES"
#define NAMED_USB "RENRITRO_USB_DEVICES"
/* The firmware version each device runs, <serial number>:<version> a device (see prilelio_firmware.c). */
#define NAMED_FIRMWARE "RENRITRO_FIRMWARE"

typedef struct { char sn[32]; int pid; int vid; } NamedDevice;

/* The index-th entry of the list in var (index < 0 counts them); returns how many were seen up to
   and including that entry, so a result of index + 1 means *out was filled. */
static int named_device_scan(const char *var, int index, NamedDevice *out)
{
    const char *p = getenv(var);
    char file[1024];
    int n = 0;
    if (p && *p == '@') {
        FILE *f = fopen(p + 1, "r");
        size_t len = f ? fread(file, 1, sizeof file - 1, f) : 0;
        char *c;
        if (f)
            fclose(f);
        file[len] = 0;
        for (c = file; *c; c++)
            if (*c == '\n' || *c == '\r')
                *c = ',';
        p = file;
    }
    while (p && *p) {
        const char *end = strchr(p, ',');
        size_t len = end ? (size_t)(end - p) : strlen(p);
        char entry[96];
        if (len > 0 && len < sizeof entry) {
            NamedDevice d = { "", 0, 50420 };
            char *sep;
            memcpy(entry, p, len);
            entry[len] = 0;
            sep = strchr(entry, ':');
            if (sep) {
                *sep = 0;
                d.pid = atoi(sep + 1);
                if ((sep = strchr(sep + 1, ':')))
                    d.vid = atoi(sep + 1);
            }
            strncpy(d.sn, entry, sizeof d.sn - 1);
            if (n == index && out)
                *out = d;
            n++;
            if (n == index + 1)
                return n;
        }
        p = end ? end + 1 : NULL;
    }
    return n;
}

static int named_device_count(const char *var) { return named_device_scan(var, -1, NULL); }

/* Fills *out with the index-th entry of var; 0 when there is none. */
static int named_device_at(const char *var, int index, NamedDevice *out)
{
    return index >= 0 && named_device_scan(var, index, out) == index + 1;
}

/* How many entries of var have this product and vendor id; with out, the index-th of them. */
static int named_device_match(const char *var, int pid, int vid, int index, NamedDevice *out)
{
    NamedDevice d;
    int i, n = 0;
    for (i = 0; named_device_at(var, i, &d); i++) {
        if (d.pid == pid && d.vid == vid) {
            if (n == index && out)
                *out = d;
            n++;
        }
    }
    return n;
}

/* The entry of either list with this serial number; 0 when none names it. */
static int named_device_find(const char *sn, NamedDevice *out)
{
    const char *vars[] = { NAMED_RECEIVERS, NAMED_USB };
    NamedDevice d;
    int v, i;
    for (v = 0; v < 2 && sn && *sn; v++)
        for (i = 0; named_device_at(vars[v], i, &d); i++)
            if (strcmp(d.sn, sn) == 0) {
                if (out)
                    *out = d;
                return 1;
            }
    return 0;
}

/* The serial number of the first named receiver with this product id, at most 12 characters, as a
   driver gives it (0); -1 when none is named. */
static int named_receiver_serial(int pid, char *serial_number)
{
    NamedDevice d;
    if (!named_device_match(NAMED_RECEIVERS, pid, 50420, 0, &d))
        return -1;
    snprintf(serial_number, 13, "%s", d.sn);
    return 0;
}

/* A driver's status answer for a call to the sensor on USB: 0 (success) while one is named, else -1. */
static int named_usb_status(void) { return named_device_count(NAMED_USB) > 0 ? 0 : -1; }

/* The serial number of the first sensor named as connected by USB (the guides ask for one at a
   time; an @file value swaps it), at most 12 characters, as a driver gives it (0); -1 when none is
   named. */
static int named_usb_serial(char *serial_number)
{
    NamedDevice d;
    if (!named_device_at(NAMED_USB, 0, &d))
        return -1;
    snprintf(serial_number, 13, "%s", d.sn);
    return 0;
}

/* The slot of a named serial number in a stand-in's own table of what the program has written to
   its devices, kept in memory for the process (at most 32 serial numbers); -1 when none names it. */
#define NAMED_SLOTS 32
static int named_device_slot(const char *sn)
{
    static char sns[NAMED_SLOTS][32];
    static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
    int i;
    if (!named_device_find(sn, NULL))
        return -1;
    pthread_mutex_lock(&lock);
    for (i = 0; i < NAMED_SLOTS && sns[i][0] && strcmp(sns[i], sn) != 0; i++)
        ;
    if (i < NAMED_SLOTS && !sns[i][0])
        strncpy(sns[i], sn, sizeof sns[i] - 1);
    pthread_mutex_unlock(&lock);
    return i < NAMED_SLOTS ? i : -1;
}

/* Whether a file handed over as a Windows path (drive letter, backslashes; relative ones from the
   current folder) can be read whole on this machine. */
static int file_readable(const char *file_name)
{
    char path[1024], buf[4096], *p;
    FILE *f;
    int ok;
    if (!file_name)
        return 0;
    if (isalpha((unsigned char)file_name[0]) && file_name[1] == ':')
        file_name += 2;
    snprintf(path, sizeof path, "%s", file_name);
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    if (!(f = fopen(path, "rb")))
        return 0;
    while (fread(buf, 1, sizeof buf, f) > 0)
        ;
    ok = !ferror(f);
    fclose(f);
    return ok;
}
#endif
