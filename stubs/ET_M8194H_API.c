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
static uint32_t net_mask, net_gw, lock_lo, lock_hi;
static uint16_t reg[256];         /* Modbus holding registers */
static uint8_t word_order;
static int16_t rto = 1000;
static char pwd[64];
static uint8_t access_state;

#define CHECK(expr) do { int r_ = (expr); if (r_) return r_; } while (0)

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

static void put_ip(char *t, uint32_t a)
{
    sprintf(t, "%u.%u.%u.%u", a >> 24, a >> 16 & 255, a >> 8 & 255, a & 255);
}

static uint16_t be16(const uint8_t *p) { return (uint16_t)(p[0] << 8 | p[1]); }

static void put16(uint8_t *p, unsigned v) { p[0] = (uint8_t)(v >> 8); p[1] = (uint8_t)v; }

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
    CHECK(chk(s, 0));
    for (i = 0; i < MAX_CONN; i++) n += conn[i] != 0;
    *TConnNum = (uint8_t)n;
    return SUCCESS;
}

int16_t ETM_GET_DLL_VERSION(void) { return STAND_IN_VERSION; }

/* ---------------------------------------------------------------- job 2: raw Modbus command */

int ETM_MODBUS_CMD(void *s, const uint8_t *Request, int Req_Len, uint8_t *Response, int *Res_Len)
{
    uint8_t pdu[2 + 2 * 256];
    const uint8_t *d = Request + 8;  /* the data after the function code */
    int len, n, i, start, qty, r = SUCCESS;
    CHECK(chk(s, 0));
    if (Req_Len < 8 || (len = be16(Request + 4) - 2) < 0 || Req_Len < 8 + len) return PAR_ERROR;
    start = len >= 4 ? be16(d) : 0;
    qty = len >= 4 ? be16(d + 2) : 0;
    pdu[0] = Request[7];
    switch (Request[7]) {
    case 3:
        if (len < 4) return PAR_ERROR;
        if (start + qty > 256) { r = MB_ILLEGAL_DATA_ADDRESS; break; }
        pdu[1] = (uint8_t)(2 * qty);
        for (i = 0; i < qty; i++) put16(pdu + 2 + 2 * i, reg[start + i]);
        n = 2 + 2 * qty;
        break;
    case 6:
        if (len < 4) return PAR_ERROR;
        if (start > 255) { r = MB_ILLEGAL_DATA_ADDRESS; break; }
        reg[start] = (uint16_t)qty;
        memcpy(pdu + 1, d, 4);
        n = 5;
        break;
    case 16:
        if (len < 5 + 2 * qty) return PAR_ERROR;
        if (start + qty > 256) { r = MB_ILLEGAL_DATA_ADDRESS; break; }
        for (i = 0; i < qty; i++) reg[start + i] = be16(d + 5 + 2 * i);
        memcpy(pdu + 1, d, 4);
        n = 5;
        break;
    default:
        r = MB_ILLEGAL_FUNCTION_CODE;
    }
    if (r) { pdu[0] |= 0x80; pdu[1] = (uint8_t)r; n = 2; }
    if (*Res_Len < 7 + n) return PAR_ERROR;
    memcpy(Response, Request, 4);    /* transaction ID and protocol */
    put16(Response + 4, n + 1);
    Response[6] = Request[6];        /* unit */
    memcpy(Response + 7, pdu, n);
    *Res_Len = 7 + n;
    return r;
}

/* ---------------------------------------------------------------- job 3: firewall */

int ETM_LOCK_IP(void *s, const char *IPStart, const char *IPEnd)
{
    uint32_t lo, hi;
    CHECK(chk(s, 0));
    if (!parse_ip(IPStart, &lo) || !parse_ip(IPEnd, &hi) || lo > hi) return PAR_ERROR;
    lock_lo = lo;
    lock_hi = hi;
    return SUCCESS;
}

int ETM_UNLOCK_IP(void *s)
{
    CHECK(chk(s, 0));
    lock_lo = lock_hi = 0;
    return SUCCESS;
}

int ETM_Read_LockIP(void *s, char *IPStart, char *IPEnd)
{
    CHECK(chk(s, 0));
    put_ip(IPStart, lock_lo);
    put_ip(IPEnd, lock_hi);
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 4: network */

int ETM_SetNET(void *s, const char *ServerIP, const char *ServerMask, const char *ServerGateway)
{
    uint32_t a, m, g;
    CHECK(chk(s, 0));
    if (!parse_ip(ServerIP, &a) || !parse_ip(ServerMask, &m) || !parse_ip(ServerGateway, &g)) return PAR_ERROR;
    net_ip = a;
    net_mask = m;
    net_gw = g;
    return SUCCESS;
}

static int set_ip(void *s, const char *t, uint32_t *kept)
{
    uint32_t a;
    CHECK(chk(s, 0));
    if (!parse_ip(t, &a)) return PAR_ERROR;
    *kept = a;
    return SUCCESS;
}

int ETM_SetMask(void *s, const char *ServerMask) { return set_ip(s, ServerMask, &net_mask); }

int ETM_SetGateway(void *s, const char *ServerGateway) { return set_ip(s, ServerGateway, &net_gw); }

int ETM_GetNET(void *s, char *ServerIP, char *ServerMask, char *ServerGateway)
{
    CHECK(chk(s, 0));
    put_ip(ServerIP, net_ip);
    put_ip(ServerMask, net_mask);
    put_ip(ServerGateway, net_gw);
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 5: link settings */

int ETM_SET_WORD_ORDER(void *s, uint8_t bWordOrder)
{
    CHECK(chk(s, 0));
    if (bWordOrder > 1) return PAR_ERROR;
    word_order = bWordOrder;
    return SUCCESS;
}

int ETM_GET_WORD_ORDER(void *s, uint8_t *pbWordOrder)
{
    CHECK(chk(s, 0));
    *pbWordOrder = word_order;
    return SUCCESS;
}

int ETM_SET_TCPIP_RTO(void *s, int16_t wRto)
{
    CHECK(chk(s, 0));
    if (wRto <= 0) return PAR_ERROR;
    rto = wRto;
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 6: password (no handle) */

static int pwd_is(const char *p) { return !strcmp(p ? p : "", pwd); }

uint8_t ETM_LogIn(const char *p)
{
    if (!pwd_is(p)) return 1;
    access_state = 1;
    return 0;
}

uint8_t ETM_LogOut(void)
{
    access_state = 0;
    return 0;
}

uint8_t ETM_Access_State(void) { return access_state; }

uint8_t ETM_Set_PWD(const char *Oldpwd, const char *Newpwd)
{
    if (!pwd_is(Oldpwd)) return 1;
    snprintf(pwd, sizeof pwd, "%s", Newpwd ? Newpwd : "");
    return 0;
}

uint8_t ETM_Reset_PWD(const char *p)
{
    if (!pwd_is(p)) return 1;
    pwd[0] = 0;
    return 0;
}
