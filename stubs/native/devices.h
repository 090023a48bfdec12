/* Part of the native stand-ins: the devices that a user names before the start, which the device
   stand-ins report as connected. Two environment variables, each a comma-separated list of
   <serial number>:<product id>[:<vendor id>] (decimal ids; the vendor id is 50420 when left out):
     RENRITRO_DEVICES      the receivers the device SDK lists
     RENRITRO_USB_DEVICES  the sensors connected by USB
   Unset or empty, no device is connected. */
#ifndef RENRITRO_STUB_DEVICES_H
#define RENRITRO_STUB_DEVICES_H
#include <stdlib.h>
#include <string.h>

#define NAMED_RECEIVERS "RENRITRO_DEVICES"
#define NAMED_USB "RENRITRO_USB_DEVICES"

typedef struct { char sn[32]; int pid; int vid; } NamedDevice;

/* The index-th entry of the list in var (index < 0 counts them); returns how many were seen up to
   and including that entry, so a result of index + 1 means *out was filled. */
static int named_device_scan(const char *var, int index, NamedDevice *out)
{
    const char *p = getenv(var);
    int n = 0;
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
#endif
