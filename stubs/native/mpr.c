/* STAND-IN for mpr.dll (Windows network connections), as called by Selveno.Talraro.Common.ExPath.NetWork.NetUser:
 * WNetAddConnection2W / WNetCancelConnection2W. There is no SMB client here; with MONO_IOMAP=all the program
 * sees \\server\share as the local folder /server/share, so "connecting" a share succeeds when that folder
 * exists (ERROR_BAD_NET_NAME otherwise), and the connections made are remembered so that cancelling one that
 * was never made answers ERROR_NOT_CONNECTED, as Windows does. */
#include <stdint.h>
#include <string.h>
#include <sys/stat.h>

#define NO_ERROR 0
#define ERROR_BAD_NET_NAME 67
#define ERROR_INVALID_PARAMETER 87
#define ERROR_NOT_CONNECTED 2250
#define MAX_CONN 64
#define MAX_NAME 1024

typedef struct {
    uint32_t dwScope, dwType, dwDisplayType, dwUsage;
    const uint16_t *lpLocalName, *lpRemoteName, *lpComment, *lpProvider;
} NETRESOURCEW;

static char connections[MAX_CONN][MAX_NAME];

/* UTF-16 name to a UTF-8 local path with '/' for '\'; returns 0 when it does not fit. */
static int to_path(const uint16_t *w, char *out, size_t size)
{
    size_t n = 0;
    for (; w && *w; w++) {
        uint32_t c = *w;
        if (c >= 0xD800 && c <= 0xDBFF && w[1] >= 0xDC00 && w[1] <= 0xDFFF) { c = 0x10000 + ((c - 0xD800) << 10) + (w[1] - 0xDC00); w++; }
        if (c == '\\') c = '/';
        char buf[4]; int len;
        if (c < 0x80) { buf[0] = (char)c; len = 1; }
        else if (c < 0x800) { buf[0] = 0xC0 | (c >> 6); buf[1] = 0x80 | (c & 0x3F); len = 2; }
        else if (c < 0x10000) { buf[0] = 0xE0 | (c >> 12); buf[1] = 0x80 | ((c >> 6) & 0x3F); buf[2] = 0x80 | (c & 0x3F); len = 3; }
        else { buf[0] = 0xF0 | (c >> 18); buf[1] = 0x80 | ((c >> 12) & 0x3F); buf[2] = 0x80 | ((c >> 6) & 0x3F); buf[3] = 0x80 | (c & 0x3F); len = 4; }
        if (n + len + 1 > size) return 0;
        memcpy(out + n, buf, len); n += len;
    }
    out[n] = 0;
    return n > 0;
}

static int find(const char *name)
{
    for (int i = 0; i < MAX_CONN; i++) if (strcmp(connections[i], name) == 0) return i;
    return -1;
}

uint32_t WNetAddConnection2W(const NETRESOURCEW *res, const uint16_t *password, const uint16_t *user, uint32_t flags)
{
    char path[MAX_NAME];
    struct stat st;
    (void)password; (void)user; (void)flags;
    if (!res || !to_path(res->lpRemoteName, path, sizeof path)) return ERROR_INVALID_PARAMETER;
    if (stat(path, &st) != 0 || !S_ISDIR(st.st_mode)) return ERROR_BAD_NET_NAME;
    if (find(path) < 0) {
        int free_slot = find("");
        if (free_slot >= 0) strcpy(connections[free_slot], path);
    }
    return NO_ERROR;
}

uint32_t WNetCancelConnection2W(const uint16_t *name, uint32_t flags, int force)
{
    char path[MAX_NAME];
    (void)flags; (void)force;
    if (!to_path(name, path, sizeof path)) return ERROR_INVALID_PARAMETER;
    int i = find(path);
    if (i < 0) return ERROR_NOT_CONNECTED;
    connections[i][0] = 0;
    return NO_ERROR;
}
