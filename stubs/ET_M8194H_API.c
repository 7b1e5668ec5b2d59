/* Stand-in for the native library that src/ETM.cs imports, and for the motion module it drives
 * over Modbus TCP. Neither can be had here, so this plays both: it keeps the module's state in
 * memory for as long as the process lives and puts nothing on the network. Built by gcc into the
 * output folder as ET_M8194H_API.dll (an ELF shared library under the name the DllImport asks for).
 * On Windows the real native library takes its place. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

enum { SUCCESS = 0, MB_ILLEGAL_FUNCTION_CODE = 1, MB_ILLEGAL_DATA_ADDRESS = 2, MB_ILLEGAL_DATA_VALUE = 3,
       WRONG_CARD_NO = 11, PAR_ERROR = -3, TIME_OUT = -5, INVALID_HANDLE = -6 };
enum { ETM_DISCONNECTED = 0, ETM_CONNECTED = 1 };

#define MAX_CONN 16
#define STAND_IN_VERSION 0x0100

static intptr_t conn[MAX_CONN];   /* open handles, 0 = free slot */
static intptr_t last_handle;      /* handles are never handed out twice */
static uint32_t net_ip;           /* the module's address: the first connection's */

/* ---------------------------------------------------------------- shared checks */

static int is_open(void *s)
{
    int i;
    for (i = 0; i < MAX_CONN; i++)
        if (s && conn[i] == (intptr_t)s) return 1;
    return 0;
}

static int chk(void *s, uint8_t cardNo)
{
    if (!is_open(s)) return INVALID_HANDLE;
    return cardNo ? WRONG_CARD_NO : SUCCESS;
}

/* axis: an AXIS_ bit code or mask; single: exactly one bit wanted */
static int chk_axis(void *s, uint8_t cardNo, uint8_t axis, int single)
{
    int r = chk(s, cardNo);
    if (r) return r;
    return axis < 1 || axis > 15 || (single && (axis & (axis - 1))) ? PAR_ERROR : SUCCESS;
}

/* four dotted numbers 0-255, nothing else */
static int parse_ip(const char *t, uint32_t *ip)
{
    unsigned a, b, c, d;
    int n = -1;
    if (!t || sscanf(t, "%3u.%3u.%3u.%3u%n", &a, &b, &c, &d, &n) != 4 || t[n] || a > 255 || b > 255 || c > 255 || d > 255)
        return 0;
    *ip = a << 24 | b << 16 | c << 8 | d;
    return 1;
}

/* ---------------------------------------------------------------- job 1: connection */

void *ETM_CONNECT(const char *ip, int dwTimeout)
{
    uint32_t a;
    int i;
    if (!parse_ip(ip, &a)) return 0;
    for (i = 0; i < MAX_CONN; i++)
        if (!conn[i]) {
            if (!last_handle) net_ip = a;
            conn[i] = ++last_handle;
            return (void *)conn[i];
        }
    return 0;
}

void *ETM_CONNECT_W(const uint16_t *ip, int dwMbusTimeout, int lConTimeout)
{
    char t[32];
    int i;
    for (i = 0; ip && ip[i] && i < 31; i++) t[i] = ip[i] < 128 ? (char)ip[i] : '?';
    t[i] = 0;
    return ip && !ip[i] ? ETM_CONNECT(t, dwMbusTimeout) : 0;
}

int ETM_DISCONNECT(void *s)
{
    int i;
    for (i = 0; i < MAX_CONN; i++)
        if (s && conn[i] == (intptr_t)s) { conn[i] = 0; return SUCCESS; }
    return INVALID_HANDLE;
}

int ETM_CONNECTION_STATE(void *s) { return is_open(s) ? ETM_CONNECTED : ETM_DISCONNECTED; }

int ETM_GET_TCN(void *s, uint8_t *TConnNum)
{
    int i, n = 0;
    if (!is_open(s)) return INVALID_HANDLE;
    for (i = 0; i < MAX_CONN; i++) n += conn[i] != 0;
    *TConnNum = (uint8_t)n;
    return SUCCESS;
}

int16_t ETM_GET_DLL_VERSION(void) { return STAND_IN_VERSION; }
