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

enum { ETM_MP_DOWNLOAD = 1, ETM_ISR_DOWNLOAD = 2 };
enum { i8094H_READY = 0, i8094H_MACRO_DOWNLOAD = 3, i8094H_MP_EXECUTION = 5, i8094H_ISR_EXECUTION = 7 };
enum { ERR_EXCEED_MP_MEMORY = 3, ERR_MP_INSIDE_ISR = 4, ERR_ISR_INSIDE_MP = 5, ERR_RTC_INSIDE_MP_OR_ISR = 6,
       ERR_MP_OR_ISR_AS_RTC = 7 };

#define MAX_CONN 16
#define MODULE_ID 0x8194
#define FIRMWARE_VERSION 0x0300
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

/* the card: four axes */
typedef struct {
    int32_t lp, ep, abs, latch;
    int32_t speed;                /* signed speed of a continuous move, 0 when none */
    int32_t fl, rl;               /* software limits, while slmt */
    uint16_t err, home;
    uint8_t stop, hold, slmt;
    int32_t pitch;                /* LINE_SCAN's pitch, 0 when none */
    uint8_t act;                  /* as a trigger axis: the activation axes, 0 when none */
    uint8_t on_latch, on_preset, nint;   /* as an activation axis: its action */
} axis_t;
static axis_t ax[4];

/* values kept per axis by the set-up calls of job 8 */
enum { P_PULSE_MODE, P_MAX_V, P_HLMT, P_LIMITSTOP, P_NHOME, P_HOME_EDGE, P_ENCODER, P_SERVO, P_ALARM,
       P_INPOS, P_FILTER, P_VRING, P_AVTRI, P_EXD, P_NORMAL_SPEED, P_SV, P_V, P_A, P_D, P_K, P_L, P_AO,
       P_PULSE, P_HV, P_HOME_LIMIT, P_HOME_MODE, P_OUT, P_COMPARE, P_PRESET, P_SYNC, P_COUNT };
static int64_t par[P_COUNT][4];

static int64_t vpar[8];                   /* vector set-up values of job 8 */
static uint16_t frnet[16], frnet_written; /* FRNET DO groups, wired back to the DI groups */
static uint8_t frnet_event;
static uint8_t emg, int_off, intf[256];   /* emergency stop; DISABLE_INT; axes per interrupt factor */
enum { RUN_2D = 1, RUN_3D, RUN_MIX, RUN_RATIO };
static uint8_t run;                       /* the open continuous run (job 16), 0 when none */
static int vax[3], nvax;                  /* the assigned axes, nvax 0 before any */
static uint8_t ratio_cmx, ratio_cdv = 1;
static uint8_t scan_done, scan_off[256];  /* line scan */
static uint32_t scan_start;
static uint16_t scan_len;
static uint8_t bvar[128];
static int32_t var[520], md_l[256];
static float md_f[256];

/* macro programs (job 21) */
typedef struct { uint16_t MpNo, IsrNo, wCmd, wLineNo, wErrCode; } MP_DOWNLOAD_INFO;
static MP_DOWNLOAD_INFO dl;               /* the last download */
static uint8_t recording;                 /* ETM_MP_DOWNLOAD / ETM_ISR_DOWNLOAD, 0 when not */
static uint8_t running_state;             /* i8094H_MP_EXECUTION / i8094H_ISR_EXECUTION, 0 when none */
static uint16_t running;                  /* the running program's number */
static uint8_t kept[2][178];              /* [MP, ISR][number]: kept programs */
#define MAX_LINES 1000

#define CHECK(expr) do { int r_ = (expr); if (r_) return r_; } while (0)

/* ---------------------------------------------------------------- shared checks */

/* the slot of an open handle, -1 when it is not open */
static int slot_of(void *s)
{
    int i;
    for (i = 0; i < MAX_CONN; i++)
        if (s && conn[i] == (intptr_t)s) return i;
    return -1;
}

static int is_open(void *s) { return slot_of(s) >= 0; }

static int chk(void *s, uint8_t cardNo)
{
    if (!is_open(s)) return INVALID_HANDLE;
    return cardNo ? WRONG_CARD_NO : SUCCESS;
}

/* axis: an AXIS_ bit code or mask; single: exactly one bit wanted */
static int chk_axis(void *s, uint8_t cardNo, uint8_t axis, int single)
{
    CHECK(chk(s, cardNo));
    return axis < 1 || axis > 15 || (single && (axis & (axis - 1))) ? PAR_ERROR : SUCCESS;
}

/* a macro program fault: its ERR_ code is kept in the download status */
static int fault(int code)
{
    dl.wErrCode = (uint16_t)code;
    return MB_ILLEGAL_FUNCTION_CODE;
}

/* a call of jobs 8 or 12-20 that changes the module: none while a program is being recorded;
   axis < 0: the call names none */
static int chk_change(void *s, uint8_t cardNo, int axis)
{
    CHECK(axis < 0 ? chk(s, cardNo) : chk_axis(s, cardNo, (uint8_t)axis, 0));
    return recording ? fault(ERR_RTC_INSIDE_MP_OR_ISR) : SUCCESS;
}

/* a call of jobs 16-20 that only sets one of the card's flags */
static int set_flag(void *s, uint8_t cardNo, uint8_t *flag, uint8_t v)
{
    CHECK(chk_change(s, cardNo, -1));
    *flag = v;
    return SUCCESS;
}

/* a move of jobs 13-17: none while an emergency stop holds */
static int chk_move(void *s, uint8_t cardNo, int axis)
{
    CHECK(chk_change(s, cardNo, axis));
    return emg ? MB_ILLEGAL_FUNCTION_CODE : SUCCESS;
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

#define EACH(i, mask) for (i = 0; i < 4; i++) if ((mask) >> i & 1)

#define UNPAREN(...) __VA_ARGS__

/* a call on an axis mask: once check passes, each axis i of the mask does what follows params */
#define PER_AXIS(name, check, params, ...)                   \
    int ETM_##name(void *s, uint8_t cardNo, UNPAREN params)  \
    {                                                        \
        int i;                                               \
        CHECK(check);                                        \
        EACH(i, axis) __VA_ARGS__;                           \
        return SUCCESS;                                      \
    }

static int driving(int i) { return ax[i].speed && !ax[i].hold; }

static int32_t cv(int i) { return !driving(i) ? 0 : ax[i].speed < 0 ? -ax[i].speed : ax[i].speed; }

static int32_t ca(int i) { return driving(i) ? (int32_t)par[P_A][i] : 0; }

static uint16_t di(int i) { return (uint16_t)(par[P_SERVO][i] & 1); }   /* servo-on wired back to bit 0 */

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
    int i = slot_of(s);
    if (i < 0) return INVALID_HANDLE;
    conn[i] = 0;
    return SUCCESS;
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

static int set_ip(void *s, const char *t, uint32_t *field)
{
    uint32_t a;
    CHECK(chk(s, 0));
    if (!parse_ip(t, &a)) return PAR_ERROR;
    *field = a;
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

/* ---------------------------------------------------------------- job 7: card and module */

typedef struct { uint16_t Etm8194hState, I8094hState, IllegalFuncErr; } ETM_STATE;

int ETM_GET_ETM8194H_FIRMWARE_VERSION(void *s, int32_t *ver)
{
    CHECK(chk(s, 0));
    *ver = FIRMWARE_VERSION;
    return SUCCESS;
}

int ETM_GET_i8094H_FIRMWARE_VERSION(void *s, int32_t *ver) { return ETM_GET_ETM8194H_FIRMWARE_VERSION(s, ver); }

int ETM_GET_DEVICE_STATE(void *s, uint8_t cardNo, ETM_STATE *st)
{
    CHECK(chk(s, cardNo));
    st->Etm8194hState = recording;
    st->I8094hState = recording ? i8094H_MACRO_DOWNLOAD : running_state;
    st->IllegalFuncErr = dl.wErrCode;
    return SUCCESS;
}

int ETM_RESET_CARD(void *s, uint8_t cardNo)
{
    int i;
    CHECK(chk(s, cardNo));
    for (i = 0; i < 4; i++) ax[i].stop = 0, ax[i].err = 0;
    emg = 0;
    running = running_state = 0;
    return SUCCESS;
}

int ETM_CLEAR_CARD_BUFFER(void *s, uint8_t cardNo)
{
    CHECK(chk(s, cardNo));
    run = 0;
    return SUCCESS;
}

int ETM_LOAD_INITIAL(void *s, uint8_t cardNo)
{
    int i;
    CHECK(chk(s, cardNo));
    for (i = 0; i < 4; i++) ax[i].lp = ax[i].ep = ax[i].abs = ax[i].speed = ax[i].hold = ax[i].slmt = 0;
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 9: variables */

int ETM_WRITE_bVAR(void *s, uint8_t cardNo, uint8_t bvarNo, uint8_t v)
{
    CHECK(chk(s, cardNo));
    if (bvarNo < 128) return MB_ILLEGAL_DATA_ADDRESS;
    bvar[bvarNo - 128] = v;
    return SUCCESS;
}

int ETM_READ_bVAR(void *s, uint8_t cardNo, uint8_t bvarNo, uint8_t *v)
{
    CHECK(chk(s, cardNo));
    if (bvarNo < 128) return MB_ILLEGAL_DATA_ADDRESS;
    *v = bvar[bvarNo - 128];
    return SUCCESS;
}

#define VAR0 0x7FFF0000

int ETM_WRITE_VAR(void *s, uint8_t cardNo, int32_t varNo, int32_t v)
{
    CHECK(chk(s, cardNo));
    if (varNo < VAR0 || varNo >= VAR0 + 520) return MB_ILLEGAL_DATA_ADDRESS;
    var[varNo - VAR0] = v;
    return SUCCESS;
}

int ETM_READ_VAR(void *s, uint8_t cardNo, int32_t varNo, int32_t *v)
{
    CHECK(chk(s, cardNo));
    if (varNo < VAR0 || varNo >= VAR0 + 520) return MB_ILLEGAL_DATA_ADDRESS;
    *v = var[varNo - VAR0];
    return SUCCESS;
}

int ETM_WRITE_MD(void *s, uint8_t cardNo, int32_t mdNo, int32_t ldata, float fdata)
{
    CHECK(chk(s, cardNo));
    if (mdNo < 0 || mdNo > 255) return MB_ILLEGAL_DATA_ADDRESS;
    md_l[mdNo] = ldata;
    md_f[mdNo] = fdata;
    return SUCCESS;
}

int ETM_READ_MD(void *s, uint8_t cardNo, int32_t mdNo, int32_t *ldata, float *fdata)
{
    CHECK(chk(s, cardNo));
    if (mdNo < 0 || mdNo > 255) return MB_ILLEGAL_DATA_ADDRESS;
    *ldata = md_l[mdNo];
    *fdata = md_f[mdNo];
    return SUCCESS;
}

/* ---------------------------------------------------------------- jobs 10, 11: positions and status */

PER_AXIS(SET_LP, chk_axis(s, cardNo, axis, 0), (uint8_t axis, int32_t v), ax[i].lp = v)
PER_AXIS(SET_EP, chk_axis(s, cardNo, axis, 0), (uint8_t axis, int32_t v), ax[i].ep = v)
PER_AXIS(ABS_SET_POSITION, chk_axis(s, cardNo, axis, 1), (uint8_t axis, int32_t v), ax[i].abs = v)

/* a read of one axis, and its _4_AXIS form for X, Y, Z, U */
#define GET_AXIS(name, T, value)                                             \
    int ETM_##name(void *s, uint8_t cardNo, uint8_t axis, T *v)              \
    {                                                                        \
        int i;                                                               \
        CHECK(chk_axis(s, cardNo, axis, 1));                                 \
        i = __builtin_ctz(axis);                                             \
        *v = (T)(value);                                                     \
        return SUCCESS;                                                      \
    }                                                                        \
    int ETM_##name##_4_AXIS(void *s, uint8_t cardNo, T *x, T *y, T *z, T *u) \
    {                                                                        \
        T *o[4] = { x, y, z, u };                                            \
        int i;                                                               \
        CHECK(chk(s, cardNo));                                               \
        for (i = 0; i < 4; i++) *o[i] = (T)(value);                          \
        return SUCCESS;                                                      \
    }
GET_AXIS(GET_LP, int32_t, ax[i].lp)
GET_AXIS(GET_EP, int32_t, ax[i].ep)
GET_AXIS(ABS_GET_POSITION, int32_t, ax[i].abs)
GET_AXIS(GET_CV, int32_t, cv(i))
GET_AXIS(GET_CA, int32_t, ca(i))
GET_AXIS(GET_DI_ALL, uint16_t, di(i))
GET_AXIS(GET_DI_SIGNAL_ALL, uint16_t, di(i))
GET_AXIS(GET_HOME_SEARCH_STATE, uint16_t, ax[i].home)
GET_AXIS(GET_ERROR_CODE, uint16_t, ax[i].err)
GET_AXIS(GET_STOP_STATUS, uint8_t, ax[i].stop)
GET_AXIS(GET_LATCH, int32_t, ax[i].latch)

/* the axes whose error code is set, or (driving) that drive */
static uint8_t axes_where(int drive)
{
    int i, m = 0;
    for (i = 0; i < 4; i++) m |= (drive ? driving(i) : ax[i].err != 0) << i;
    return (uint8_t)m;
}

/* a read of one value of the card */
#define GET_CARD(name, T, value) \
    int ETM_##name(void *s, uint8_t cardNo, T *v) { CHECK(chk(s, cardNo)); *v = (value); return SUCCESS; }
GET_CARD(GET_MODULE_ID, uint16_t, MODULE_ID)
GET_CARD(GET_ERROR_STATE, uint8_t, axes_where(0))
GET_CARD(GET_DRIVING_AXIS, uint8_t, axes_where(1))
GET_CARD(GET_EMERGENCY_STATE, uint8_t, emg)
GET_CARD(GET_FREE_BUFFER, uint8_t, 2)             /* moves finish the moment they are given: */
GET_CARD(GET_INTERPOL_RDY_FLAG, uint8_t, 3)       /* both buffer levels are always free */
GET_CARD(FRNET_SCAN_DI_MODULE, uint16_t, frnet_written)
GET_CARD(GET_FRNET_TRIGGER_EVENT_SETTING, uint8_t, frnet_event)
GET_CARD(GET_LINE_SCAN_DONE, uint8_t, scan_done)
GET_CARD(GET_RUNNING_MACRO_NO, uint16_t, running)
GET_CARD(GET_MP_DOWNLOAD_STATUS, MP_DOWNLOAD_INFO, dl)

typedef struct { int32_t LP, EP; uint32_t CV, CA; uint16_t AxisDi, ErrorCode; uint8_t MacroState, EmgState; } MOTION_STATUS;
typedef struct { int32_t LP, EP; uint16_t AxisDi, ErrorCode; uint8_t MacroState, EmgState; } MOTION_POSITION;

/* axis X's positions and state, into either struct */
#define MOTION_OF_X(m) ((m)->LP = ax[0].lp, (m)->EP = ax[0].ep, (m)->AxisDi = di(0), (m)->ErrorCode = ax[0].err, \
                        (m)->MacroState = running != 0, (m)->EmgState = emg)

int ETM_GET_MOTION_STATUS(void *s, uint8_t cardNo, MOTION_STATUS *m)
{
    CHECK(chk(s, cardNo));
    MOTION_OF_X(m);
    m->CV = (uint32_t)cv(0);
    m->CA = (uint32_t)ca(0);
    return SUCCESS;
}

int ETM_GET_MOTION_POSITION(void *s, uint8_t cardNo, MOTION_POSITION *m)
{
    CHECK(chk(s, cardNo));
    MOTION_OF_X(m);
    return SUCCESS;
}

int ETM_GET_TRIG_INTFACTOR(void *s, uint8_t cardNo, uint8_t nINT, uint8_t *pAxis)
{
    CHECK(chk(s, cardNo));
    *pAxis = int_off ? 0 : intf[nINT];
    return SUCCESS;
}

int ETM_GET_USER_RINT(void *s, uint8_t cardNo, uint8_t nINT, uint8_t *pAxis)
{
    int i, j;
    CHECK(chk(s, cardNo));
    *pAxis = 0;
    for (i = 0; i < 4; i++)
        EACH(j, ax[i].act) if (ax[j].nint == nINT) *pAxis |= 1 << i;
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 8: axis set-up */

static int setup(void *s, uint8_t cardNo, uint8_t axis, int slot, int64_t v)
{
    int i;
    CHECK(chk_change(s, cardNo, axis));
    EACH(i, axis) par[slot][i] = v;
    return SUCCESS;
}

/* a set-up call that keeps one value per axis of its mask */
#define SETUP(name, slot, value, ...) \
    int ETM_##name(void *s, uint8_t cardNo, uint8_t axis, ##__VA_ARGS__) { return setup(s, cardNo, axis, slot, value); }
SETUP(SET_PULSE_MODE, P_PULSE_MODE, nMode, uint8_t nMode)
SETUP(SET_MAX_V, P_MAX_V, data, uint32_t data)
SETUP(SET_HLMT, P_HLMT, nFLEdge << 8 | nRLEdge, uint8_t nFLEdge, uint8_t nRLEdge)
SETUP(LIMITSTOP_MODE, P_LIMITSTOP, nMode, uint8_t nMode)
SETUP(SET_NHOME, P_NHOME, nNHEdge, uint8_t nNHEdge)
SETUP(SET_HOME_EDGE, P_HOME_EDGE, nHEdge, uint8_t nHEdge)
SETUP(SET_ENCODER, P_ENCODER, nMode << 16 | nDivision << 8 | nZEdge, uint8_t nMode, uint8_t nDivision, uint8_t nZEdge)
SETUP(SERVO_ON, P_SERVO, 1)
SETUP(SERVO_OFF, P_SERVO, 0)
SETUP(SET_ALARM, P_ALARM, nMode << 8 | nAEdge, uint8_t nMode, uint8_t nAEdge)
SETUP(SET_INPOS, P_INPOS, nMode << 8 | nIEdge, uint8_t nMode, uint8_t nIEdge)
SETUP(SET_FILTER, P_FILTER, FEn << 8 | FLn, uint8_t FEn, uint8_t FLn)
SETUP(VRING_ENABLE, P_VRING, 1LL << 32 | nVRing, uint32_t nVRing)
SETUP(VRING_DISABLE, P_VRING, 0)
SETUP(AVTRI_ENABLE, P_AVTRI, 1)
SETUP(AVTRI_DISABLE, P_AVTRI, 0)
SETUP(EXD_MP, P_EXD, 1LL << 32 | data, uint32_t data)
SETUP(EXD_FP, P_EXD, 2LL << 32 | data, uint32_t data)
SETUP(EXD_CP, P_EXD, 3LL << 32 | data, uint32_t data)
SETUP(EXD_DISABLE, P_EXD, 0)
SETUP(NORMAL_SPEED, P_NORMAL_SPEED, nMode, uint8_t nMode)
SETUP(SET_SV, P_SV, data, uint32_t data)
SETUP(SET_V, P_V, data, uint32_t data)
SETUP(SET_A, P_A, data, uint32_t data)
SETUP(SET_D, P_D, data, uint32_t data)
SETUP(SET_K, P_K, data, uint32_t data)
SETUP(SET_L, P_L, data, uint32_t data)
SETUP(SET_AO, P_AO, data, int32_t data)
SETUP(SET_PULSE, P_PULSE, data, uint32_t data)
SETUP(SET_HV, P_HV, data, int32_t data)
SETUP(HOME_LIMIT, P_HOME_LIMIT, nType, uint8_t nType)
SETUP(SET_HOME_MODE, P_HOME_MODE, (int64_t)((uint32_t)nStep1 << 24 | nStep2 << 16 | nStep3 << 8 | nStep4) << 32 | (uint32_t)data,
      uint8_t nStep1, uint8_t nStep2, uint8_t nStep3, uint8_t nStep4, int32_t data)
SETUP(SET_OUT, P_OUT, outEdge << 8 | PulseWidth, uint8_t outEdge, uint8_t PulseWidth)
SETUP(SET_COMPARE, P_COMPARE, (int64_t)(nSELECT << 8 | nTYPE) << 32 | (uint32_t)data, uint8_t nSELECT, uint8_t nTYPE, int32_t data)

PER_AXIS(SET_SLMT, chk_change(s, cardNo, axis), (uint8_t axis, int32_t dwFL, int32_t dwRL, uint8_t nType),
         ax[i].fl = dwFL, ax[i].rl = dwRL, ax[i].slmt = 1)
PER_AXIS(CLEAR_SLMT, chk_change(s, cardNo, axis), (uint8_t axis), ax[i].slmt = 0)

/* a set-up call of the assigned axes' vector, which names no axis */
#define VSETUP(name, slot, T) \
    int ETM_##name(void *s, uint8_t cardNo, T data) { CHECK(chk_change(s, cardNo, -1)); vpar[slot] = data; return SUCCESS; }
VSETUP(VECTOR_SPEED, 0, uint8_t)
VSETUP(SET_VSV, 1, uint32_t)
VSETUP(SET_VV, 2, uint32_t)
VSETUP(SET_VA, 3, uint32_t)
VSETUP(SET_VD, 4, uint32_t)
VSETUP(SET_VK, 5, uint32_t)
VSETUP(SET_VL, 6, uint32_t)
VSETUP(SET_VAO, 7, int32_t)

/* ---------------------------------------------------------------- job 12: FRNET */

/* n groups from g on, within the 16 */
static int groups_ok(int g, int n) { return g >= 0 && g + n <= 16; }

int ETM_FRNET_READ_SINGLE_DIO(void *s, uint8_t cardNo, int16_t wGroup, uint8_t bChannelNo, uint8_t *pbChannelStatus)
{
    CHECK(chk(s, cardNo));
    if (!groups_ok(wGroup, 1) || bChannelNo > 15) return MB_ILLEGAL_DATA_ADDRESS;
    *pbChannelStatus = frnet[wGroup] >> bChannelNo & 1;
    return SUCCESS;
}

int ETM_FRNET_READ_MULTI_GROUP_DIO(void *s, uint8_t cardNo, int16_t wStartGroup, uint8_t bGroupQty, uint16_t *pwInputBuffer,
                                   uint8_t bBufferSize)
{
    CHECK(chk(s, cardNo));
    if (bGroupQty > bBufferSize) return PAR_ERROR;
    if (!groups_ok(wStartGroup, bGroupQty)) return MB_ILLEGAL_DATA_ADDRESS;
    memcpy(pwInputBuffer, frnet + wStartGroup, bGroupQty * sizeof *frnet);
    return SUCCESS;
}

int ETM_FRNET_READ_GROUP_DIO(void *s, uint8_t cardNo, int16_t wGroup, uint16_t *pwGroupStatus)
{
    return ETM_FRNET_READ_MULTI_GROUP_DIO(s, cardNo, wGroup, 1, pwGroupStatus, 1);
}

int ETM_FRNET_READ_GROUP_DI(void *s, uint8_t cardNo, int16_t wGroup, uint16_t *pwGroupStatus)
{
    return ETM_FRNET_READ_MULTI_GROUP_DIO(s, cardNo, wGroup, 1, pwGroupStatus, 1);
}

int ETM_FRNET_WRITE_SINGLE_DO(void *s, uint8_t cardNo, uint8_t wGroup, int32_t dwChannelNo, uint8_t bOutput)
{
    CHECK(chk_change(s, cardNo, -1));
    if (!groups_ok(wGroup, 1) || dwChannelNo < 0 || dwChannelNo > 15) return MB_ILLEGAL_DATA_ADDRESS;
    frnet[wGroup] = (uint16_t)(bOutput ? frnet[wGroup] | 1 << dwChannelNo : frnet[wGroup] & ~(1 << dwChannelNo));
    frnet_written |= 1 << wGroup;
    return SUCCESS;
}

int ETM_FRNET_WRITE_MULTI_GROUP_DO(void *s, uint8_t cardNo, int16_t wStartGroup, uint8_t bGroupQty, const uint16_t *pwOutBuffer,
                                   uint8_t bBufferSize)
{
    int g;
    CHECK(chk_change(s, cardNo, -1));
    if (bGroupQty > bBufferSize) return PAR_ERROR;
    if (!groups_ok(wStartGroup, bGroupQty)) return MB_ILLEGAL_DATA_ADDRESS;
    for (g = 0; g < bGroupQty; g++) frnet[wStartGroup + g] = pwOutBuffer[g];
    frnet_written |= (uint16_t)(((1 << bGroupQty) - 1) << wStartGroup);
    return SUCCESS;
}

int ETM_FRNET_WRITE_GROUP_DO(void *s, uint8_t cardNo, uint8_t wGroup, int32_t dwData)
{
    uint16_t w = (uint16_t)dwData;
    return ETM_FRNET_WRITE_MULTI_GROUP_DO(s, cardNo, wGroup, 1, &w, 1);
}

int ETM_SET_FRNET_TRIGGER_EVENT(void *s, uint8_t cardNo, uint8_t bEnableDisable)
{
    CHECK(chk_change(s, cardNo, -1));
    if (bEnableDisable > 1) return PAR_ERROR;
    frnet_event = bEnableDisable;
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 13: single-axis motion */

/* every move goes through here: it ends at once, cut at a software limit, and fires the axis's trigger */
static void move(int i, int64_t d)
{
    axis_t *a = &ax[i];
    int64_t t = a->lp + d;
    int j;
    if (a->slmt && t > a->fl) d = a->fl - a->lp, a->err = 1;
    else if (a->slmt && t < a->rl) d = a->rl - a->lp, a->err = 2;
    a->lp += (int32_t)d;
    a->ep += (int32_t)d;
    a->abs += (int32_t)d;
    EACH(j, a->act) {
        if (ax[j].on_latch) ax[j].latch = ax[j].lp;
        if (ax[j].on_preset) ax[j].lp = (int32_t)par[P_PRESET][j];
    }
}

PER_AXIS(FIXED_MOVE, chk_move(s, cardNo, axis), (uint8_t axis, int32_t data), move(i, data))
PER_AXIS(ABS_FIXED_MOVE, chk_move(s, cardNo, axis), (uint8_t axis, int32_t data), move(i, (int64_t)data - ax[i].lp))
PER_AXIS(CONTINUE_MOVE, chk_move(s, cardNo, axis), (uint8_t axis, int32_t data), ax[i].speed = data, ax[i].hold = 0)

int ETM_CHANGE_VEL_ON_FLY(void *s, uint8_t cardNo, uint8_t axis, int32_t data)
{
    int i;
    CHECK(chk_move(s, cardNo, axis));
    EACH(i, axis) if (!driving(i)) return MB_ILLEGAL_FUNCTION_CODE;
    EACH(i, axis) ax[i].speed = data;
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 14: homing */

PER_AXIS(HOME_START, chk_move(s, cardNo, axis), (uint8_t axis), ax[i].lp = ax[i].ep = ax[i].abs = 0, ax[i].home = 1)

/* ---------------------------------------------------------------- jobs 15, 16: interpolation, continuous paths */

/* a1, a2 (and a3 when given or needed): single, distinct axis bits; their indexes go to v.
   Returns how many, 0 when they are not such. */
static int pick_axes(uint8_t a1, uint8_t a2, uint8_t a3, int need3, int *v)
{
    uint8_t a[3] = { a1, a2, a3 }, all = 0;
    int n = a3 || need3 ? 3 : 2, k;
    for (k = 0; k < n; k++) {
        if (a[k] < 1 || a[k] > 15 || (a[k] & (a[k] - 1)) || (all & a[k])) return 0;
        all |= a[k];
        v[k] = __builtin_ctz(a[k]);
    }
    return n;
}

/* assigns the axes and leaves kind as the open run */
static int assign(void *s, uint8_t cardNo, uint8_t a1, uint8_t a2, uint8_t a3, int need3, int kind)
{
    int v[3], n;
    CHECK(chk_change(s, cardNo, -1));
    if (!(n = pick_axes(a1, a2, a3, need3, v))) return PAR_ERROR;
    memcpy(vax, v, sizeof v);
    nvax = n;
    run = (uint8_t)kind;
    return SUCCESS;
}

int ETM_AXIS_ASSIGN(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint8_t axis3)
{
    return assign(s, cardNo, axis1, axis2, axis3, 0, run);
}

/* moves the first n assigned axes, by p or (absolute) to p; kind: the run a segment needs, 0 for none */
static int go(void *s, uint8_t cardNo, int kind, int n, const int32_t *p, int absolute)
{
    int k;
    CHECK(chk_move(s, cardNo, -1));
    if (!nvax || n > nvax || (kind && run != kind)) return MB_ILLEGAL_FUNCTION_CODE;
    for (k = 0; k < n; k++) move(vax[k], absolute ? (int64_t)p[k] - ax[vax[k]].lp : p[k]);
    return SUCCESS;
}

/* an interpolation or segment call: the assigned axes go by (or to) the values listed after params */
#define INTP(name, kind, absolute, params, ...)                                    \
    int ETM_##name(void *s, uint8_t cardNo, UNPAREN params)                        \
    {                                                                              \
        int32_t p[] = { __VA_ARGS__ };                                             \
        return go(s, cardNo, kind, (int)(sizeof p / sizeof *p), p, absolute);      \
    }
INTP(LINE_2D, 0, 0, (int32_t fp1, int32_t fp2), fp1, fp2)
INTP(LINE_3D, 0, 0, (int32_t fp1, int32_t fp2, int32_t fp3), fp1, fp2, fp3)
INTP(ARC_CW, 0, 0, (int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(ARC_CCW, 0, 0, (int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(CIRCLE_CW, 0, 0, (int32_t cp1, int32_t cp2))
INTP(CIRCLE_CCW, 0, 0, (int32_t cp1, int32_t cp2))
INTP(ABS_LINE_2D, 0, 1, (int32_t fp1, int32_t fp2), fp1, fp2)
INTP(ABS_LINE_3D, 0, 1, (int32_t fp1, int32_t fp2, int32_t fp3), fp1, fp2, fp3)
INTP(ABS_ARC_CW, 0, 1, (int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(ABS_ARC_CCW, 0, 1, (int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(LINE_2D_CONTINUE, RUN_2D, 0, (uint8_t nType, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(ABS_LINE_2D_CONTINUE, RUN_2D, 1, (uint8_t nType, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(LINE_3D_CONTINUE, RUN_3D, 0, (uint8_t nType, int32_t fp1, int32_t fp2, int32_t fp3), fp1, fp2, fp3)
INTP(ABS_LINE_3D_CONTINUE, RUN_3D, 1, (uint8_t nType, int32_t fp1, int32_t fp2, int32_t fp3), fp1, fp2, fp3)
INTP(MIX_2D_CONTINUE, RUN_MIX, 0, (uint8_t nAcc, uint8_t nType, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(ABS_MIX_2D_CONTINUE, RUN_MIX, 1, (uint8_t nAcc, uint8_t nType, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2), fp1, fp2)
INTP(RATIO_2D, RUN_RATIO, 0, (uint8_t nType, int32_t data, uint8_t nDir),
     nDir ? -data : data, (int32_t)((int64_t)(nDir ? -data : data) * ratio_cmx / ratio_cdv))

int ETM_LINE_2D_INITIAL(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint32_t VSV, uint32_t VV, uint32_t VA)
{
    return assign(s, cardNo, axis1, axis2, 0, 0, RUN_2D);
}

int ETM_LINE_3D_INITIAL(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint8_t axis3, uint32_t VSV, uint32_t VV, uint32_t VA)
{
    return assign(s, cardNo, axis1, axis2, axis3, 1, RUN_3D);
}

int ETM_MIX_2D_INITIAL(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint8_t nAcc, uint32_t VSV, uint32_t VV, uint32_t VA)
{
    return assign(s, cardNo, axis1, axis2, 0, 0, RUN_MIX);
}

int ETM_CONTINUE_INTP(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint8_t axis3, uint8_t nAcc, uint32_t VSV,
                      uint32_t VV, uint32_t VA, uint32_t VD)
{
    return assign(s, cardNo, axis1, axis2, axis3, 1, RUN_3D);
}

int ETM_RATIO_INITIAL(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint32_t SV, uint32_t V, uint32_t A, uint8_t CMX,
                      uint8_t CDV)
{
    CHECK(chk_change(s, cardNo, -1));
    if (!CDV) return PAR_ERROR;
    CHECK(assign(s, cardNo, axis1, axis2, 0, 0, RUN_RATIO));
    ratio_cmx = CMX;
    ratio_cdv = CDV;
    return SUCCESS;
}

int ETM_HELIX_3D(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint8_t axis3, uint8_t nDir, int32_t VV, int32_t cp1,
                 int32_t cp2, int32_t cycle, int32_t pitch)
{
    int v[3];
    CHECK(chk_move(s, cardNo, -1));
    if (pitch <= 0 || !pick_axes(axis1, axis2, axis3, 1, v)) return PAR_ERROR;
    move(v[2], (int64_t)cycle * pitch);
    return SUCCESS;
}

int ETM_RECTANGLE(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint8_t nAcc, uint8_t Sp, uint8_t nDir, int32_t Lp,
                  int32_t Wp, int32_t Rp, uint32_t RSV, uint32_t RV, uint32_t RA, uint32_t RD)
{
    int v[3];
    CHECK(chk_move(s, cardNo, -1));
    return Lp <= 0 || Wp <= 0 || !pick_axes(axis1, axis2, 0, 0, v) ? PAR_ERROR : SUCCESS;
}

/* ---------------------------------------------------------------- job 17: line scan */

int ETM_LINE_SCAN(void *s, uint8_t cardNo, uint8_t axis, uint8_t nType, uint8_t outEdge, uint8_t PulseWidth, int32_t Pitch)
{
    int i;
    CHECK(chk_change(s, cardNo, axis));
    if (Pitch <= 0) return PAR_ERROR;
    EACH(i, axis) ax[i].pitch = Pitch;
    scan_done = 0;
    return SUCCESS;
}

int ETM_LINE_SCAN_OFFSET2(void *s, uint8_t cardNo, uint32_t Start, uint16_t Param_Len, const uint8_t *Offset)
{
    CHECK(chk_change(s, cardNo, -1));
    if (!Param_Len || Param_Len > sizeof scan_off) return PAR_ERROR;
    memcpy(scan_off, Offset, Param_Len);
    scan_start = Start;
    scan_len = Param_Len;
    return SUCCESS;
}

int ETM_LINE_SCAN_START(void *s, uint8_t cardNo, uint8_t axis, uint8_t nType, int32_t Position)
{
    int i;
    CHECK(chk_move(s, cardNo, axis));
    EACH(i, axis) if (!ax[i].pitch) return MB_ILLEGAL_FUNCTION_CODE;
    EACH(i, axis) move(i, (int64_t)Position - ax[i].lp);
    scan_done = 1;
    return SUCCESS;
}

/* ---------------------------------------------------------------- jobs 18, 19: triggers, compare and interrupts */

SETUP(SET_ACTIVATION_FACTORS, P_SYNC, nSYNC, int32_t nSYNC)
SETUP(SET_PRESET, P_PRESET, data, int32_t data)

/* the action of the activation axes, run when a move of their trigger axis ends */
static int set_action(void *s, uint8_t cardNo, uint8_t activationAxis, uint8_t nLATCH, uint8_t nPRESET, uint8_t nINT)
{
    int j;
    CHECK(chk_change(s, cardNo, activationAxis));
    EACH(j, activationAxis) ax[j].on_latch = nLATCH != 0, ax[j].on_preset = nPRESET != 0, ax[j].nint = nINT;
    return SUCCESS;
}

int ETM_SET_ACTIVATION_AXIS(void *s, uint8_t cardNo, uint8_t triggerAxis, uint8_t activationAxis)
{
    int i;
    CHECK(chk_change(s, cardNo, triggerAxis));
    CHECK(chk_change(s, cardNo, activationAxis));
    EACH(i, triggerAxis) ax[i].act = activationAxis;
    return SUCCESS;
}

int ETM_SET_ACTION(void *s, uint8_t cardNo, uint8_t activationAxis, uint8_t nDRV, uint8_t nLATCH, uint8_t nPRESET, uint8_t nOUT,
                   uint8_t nINT, uint8_t isrNoX, uint8_t isrNoY, uint8_t isrNoZ, uint8_t isrNoU)
{
    return set_action(s, cardNo, activationAxis, nLATCH, nPRESET, nINT);
}

int ETM_SYNC_ACTION(void *s, uint8_t cardNo, uint8_t axis1, uint8_t axis2, uint32_t nSYNC, uint8_t nDRV, uint8_t nLATCH,
                    uint8_t nPRESET, uint8_t nOUT, uint8_t nINT, uint8_t isrNoX, uint8_t isrNoY, uint8_t isrNoZ, uint8_t isrNoU)
{
    CHECK(ETM_SET_ACTIVATION_AXIS(s, cardNo, axis1, axis2));
    ETM_SET_ACTIVATION_FACTORS(s, cardNo, axis1, (int32_t)nSYNC);
    return set_action(s, cardNo, axis2, nLATCH, nPRESET, nINT);
}

PER_AXIS(CLEAR_SYNC_ACTION, chk_change(s, cardNo, axis), (uint8_t axis), ax[i].act = 0)

int ETM_ENABLE_INT(void *s, uint8_t cardNo) { return set_flag(s, cardNo, &int_off, 0); }

int ETM_DISABLE_INT(void *s, uint8_t cardNo) { return set_flag(s, cardNo, &int_off, 1); }

int ETM_INTFACTOR_ENABLE(void *s, uint8_t cardNo, uint8_t axis, uint8_t nINT, uint8_t isrNo)
{
    CHECK(chk_change(s, cardNo, axis));
    intf[nINT] |= axis;
    return SUCCESS;
}

int ETM_INTFACTOR_DISABLE(void *s, uint8_t cardNo, uint8_t axis, uint8_t nINT)
{
    CHECK(chk_change(s, cardNo, axis));
    intf[nINT] &= (uint8_t)~axis;
    return SUCCESS;
}

/* ---------------------------------------------------------------- job 20: stops */

static int assigned_axes(void)
{
    int k, m = 0;
    for (k = 0; k < nvax; k++) m |= 1 << vax[k];
    return m;
}

/* sets the stop status of the axes in axis (< 0: the assigned axes); a stop (status > 0) ends their drives */
static int stop(void *s, uint8_t cardNo, int axis, int status)
{
    int i;
    CHECK(chk_change(s, cardNo, axis));
    EACH(i, axis < 0 ? assigned_axes() : axis) {
        ax[i].stop = (uint8_t)status;
        if (status) ax[i].speed = ax[i].hold = 0;
    }
    return SUCCESS;
}

int ETM_STOP_SLOWLY(void *s, uint8_t cardNo, uint8_t axis) { return stop(s, cardNo, axis, 1); }

int ETM_STOP_SUDDENLY(void *s, uint8_t cardNo, uint8_t axis) { return stop(s, cardNo, axis, 2); }

int ETM_VSTOP_SLOWLY(void *s, uint8_t cardNo) { return stop(s, cardNo, -1, 1); }

int ETM_VSTOP_SUDDENLY(void *s, uint8_t cardNo) { return stop(s, cardNo, -1, 2); }

int ETM_CLEAR_VSTOP(void *s, uint8_t cardNo) { return stop(s, cardNo, -1, 0); }

int ETM_CLEAR_STOP(void *s, uint8_t cardNo, uint8_t axis)
{
    int i;
    CHECK(stop(s, cardNo, axis, 0));
    EACH(i, axis) ax[i].err = 0;
    return SUCCESS;
}

PER_AXIS(DRV_HOLD, chk_change(s, cardNo, axis), (uint8_t axis), ax[i].hold = ax[i].speed != 0)
PER_AXIS(DRV_START, chk_change(s, cardNo, axis), (uint8_t axis), ax[i].hold = 0)

int ETM_STOP_WAIT(void *s, uint8_t cardNo, uint8_t axis)
{
    int i;
    CHECK(chk_axis(s, cardNo, axis, 0));
    EACH(i, axis) if (driving(i)) return TIME_OUT;
    return SUCCESS;
}

int ETM_EMERGENCY_STOP(void *s, uint8_t cardNo, uint8_t stopType)
{
    CHECK(stop(s, cardNo, 15, 2));
    emg = 1;
    return SUCCESS;
}

int ETM_CLEAR_EMERGENCY_STOP(void *s, uint8_t cardNo) { return set_flag(s, cardNo, &emg, 0); }

int ETM_INTP_END(void *s, uint8_t cardNo, uint8_t nType) { return set_flag(s, cardNo, &run, 0); }

/* ---------------------------------------------------------------- job 21: macro programs */

/* the highest MP or ISR number */
static int last_no(int kind) { return kind == ETM_MP_DOWNLOAD ? 177 : 20; }

static int create(void *s, uint8_t cardNo, int kind, uint8_t no)
{
    CHECK(chk(s, cardNo));
    if (no < 1 || no > last_no(kind)) return MB_ILLEGAL_DATA_ADDRESS;
    if (recording && recording != kind) return fault(kind == ETM_MP_DOWNLOAD ? ERR_MP_INSIDE_ISR : ERR_ISR_INSIDE_MP);
    memset(&dl, 0, sizeof dl);
    if (kind == ETM_MP_DOWNLOAD) dl.MpNo = no;
    else dl.IsrNo = no;
    recording = (uint8_t)kind;
    return SUCCESS;
}

int ETM_MP_CREATE(void *s, uint8_t cardNo, uint8_t mp_isr_No) { return create(s, cardNo, ETM_MP_DOWNLOAD, mp_isr_No); }

int ETM_MP_ISR_CREATE(void *s, uint8_t cardNo, uint8_t mp_isr_No) { return create(s, cardNo, ETM_ISR_DOWNLOAD, mp_isr_No); }

static int close_program(void *s, uint8_t cardNo, int kind)
{
    CHECK(chk(s, cardNo));
    if (recording != kind) return fault(ERR_MP_OR_ISR_AS_RTC);
    kept[kind - 1][kind == ETM_MP_DOWNLOAD ? dl.MpNo : dl.IsrNo] = 1;
    recording = 0;
    return SUCCESS;
}

int ETM_MACRO_MP_CLOSE(void *s, uint8_t cardNo) { return close_program(s, cardNo, ETM_MP_DOWNLOAD); }

int ETM_MACRO_MP_ISR_CLOSE(void *s, uint8_t cardNo) { return close_program(s, cardNo, ETM_ISR_DOWNLOAD); }

/* starts a kept program; the stand-in keeps and reports programs, it does not execute their lines */
static int call(void *s, uint8_t cardNo, int kind, uint8_t no)
{
    CHECK(chk(s, cardNo));
    if (no < 1 || no > last_no(kind)) return MB_ILLEGAL_DATA_ADDRESS;
    if (!kept[kind - 1][no]) return MB_ILLEGAL_DATA_VALUE;
    running = no;
    running_state = kind == ETM_MP_DOWNLOAD ? i8094H_MP_EXECUTION : i8094H_ISR_EXECUTION;
    return SUCCESS;
}

int ETM_MP_CALL(void *s, uint8_t cardNo, uint8_t mpNo) { return call(s, cardNo, ETM_MP_DOWNLOAD, mpNo); }

int ETM_MP_ISR_CALL(void *s, uint8_t cardNo, uint8_t mpNo) { return call(s, cardNo, ETM_ISR_DOWNLOAD, mpNo); }

int ETM_MP_TERMINATE(void *s, uint8_t cardNo)
{
    CHECK(chk(s, cardNo));
    running = running_state = 0;
    return SUCCESS;
}

/* every recorded MACRO_ call: one more line, wCmd its number */
static int line(void *s, uint8_t cardNo, int cmd)
{
    CHECK(chk(s, cardNo));
    if (!recording) return fault(ERR_MP_OR_ISR_AS_RTC);
    if (dl.wLineNo >= MAX_LINES) return fault(ERR_EXCEED_MP_MEMORY);
    dl.wLineNo++;
    dl.wCmd = (uint16_t)cmd;
    return SUCCESS;
}

/* the MACRO_ entry points, each with its parameters */
#define MACRO(name, ...) \
    int ETM_MACRO_##name(void *s, uint8_t cardNo, ##__VA_ARGS__) { return line(s, cardNo, __COUNTER__ + 1); }
MACRO(MP_CALL, uint8_t mpNo)
MACRO(SET_VAR, int32_t varNo, int32_t varNo1)
MACRO(SET_RVAR, int32_t varNo)
MACRO(VAR_CALCULATE, int32_t varNo, uint8_t Operator, int32_t varNo1, int32_t varNo2)
MACRO(FOR, int32_t varNo)
MACRO(NEXT)
MACRO(EXIT_FOR)
MACRO(IF, int32_t varNo, uint16_t Operator, int32_t varNo1)
MACRO(ELSE)
MACRO(END_IF)
MACRO(GOTO, uint8_t lableNo)
MACRO(LABEL, uint8_t lableNo)
MACRO(TIMER, int32_t varNo)
MACRO(STOP_WAIT, uint8_t axis)
MACRO(SET_RINT)
MACRO(EXIT_MACRO)
MACRO(MP_TERMINATE)
MACRO(SET_PULSE_MODE, uint8_t axis, uint8_t nMode)
MACRO(SET_MAX_V, uint8_t axis, uint32_t data)
MACRO(SET_HLMT, uint8_t axis, uint8_t nFLEdge, uint8_t nRLEdge)
MACRO(LIMITSTOP_MODE, uint8_t axis, uint8_t nMode)
MACRO(SET_NHOME, uint8_t axis, uint8_t nNHEdge)
MACRO(SET_HOME_EDGE, uint8_t axis, uint8_t nHEdge)
MACRO(SET_SLMT, uint8_t axis, int32_t dwFL, int32_t dwRL, uint8_t nType)
MACRO(CLEAR_SLMT, uint8_t axis)
MACRO(SET_ENCODER, uint8_t axis, uint8_t nMode, uint8_t nDivision, uint8_t nZEdge)
MACRO(SERVO_ON, uint8_t axis)
MACRO(SERVO_OFF, uint8_t axis)
MACRO(SET_ALARM, uint8_t axis, uint8_t nMode, uint8_t nAEdge)
MACRO(SET_INPOS, uint8_t axis, uint8_t nMode, uint8_t nIEdge)
MACRO(SET_FILTER, uint8_t axis, uint8_t FEn, uint8_t FLn)
MACRO(VRING_ENABLE, uint8_t axis, uint32_t nVRing)
MACRO(VRING_DISABLE, uint8_t axis)
MACRO(AVTRI_ENABLE, uint8_t axis)
MACRO(AVTRI_DISABLE, uint8_t axis)
MACRO(SET_LP, uint8_t axis, int32_t ldata)
MACRO(GET_LP, uint8_t axis)
MACRO(SET_EP, uint8_t axis, int32_t ldata)
MACRO(GET_EP, uint8_t axis)
MACRO(ABS_SET_POSITION, uint8_t singleAxis, int32_t lSetAbsPos)
MACRO(ABS_GET_POSITION, uint8_t singleAxis)
MACRO(GET_DI, uint8_t axis, uint8_t nType)
MACRO(GET_DI_ALL, uint8_t axis)
MACRO(GET_ERROR, uint8_t axis, uint8_t bInputSignal)
MACRO(GET_DI_SIGNAL_ALL, uint8_t axis)
MACRO(GET_HOME_SEARCH_STATE, uint8_t axis)
MACRO(GET_ERROR_CODE, uint8_t axis)
MACRO(GET_ERROR_STATE)
MACRO(FRNET_IN, uint8_t wGroup)
MACRO(FRNET_OUT, uint8_t wGroup, uint32_t data)
MACRO(FRNET_READ, uint8_t bGroup, uint32_t dwChannel)
MACRO(FRNET_WRITE, uint8_t bDoGroup, uint32_t dwChannel, uint32_t dwDoOutput)
MACRO(FRNET_WAIT, uint8_t bDiGroup, uint32_t dwChannel, uint32_t dwDiInput, uint32_t dwTimeout)
MACRO(SET_HV, uint8_t axis, uint32_t data)
MACRO(HOME_LIMIT, uint8_t axis, uint8_t nType)
MACRO(SET_HOME_MODE, uint8_t axis, uint8_t nStep1, uint8_t nStep2, uint8_t nStep3, uint8_t nStep4, uint32_t data)
MACRO(HOME_START, uint8_t axis)
MACRO(NORMAL_SPEED, uint8_t axis, uint8_t nMode)
MACRO(SET_SV, uint8_t axis, uint32_t data)
MACRO(SET_V, uint8_t axis, uint32_t data)
MACRO(SET_A, uint8_t axis, uint32_t data)
MACRO(SET_D, uint8_t axis, uint32_t data)
MACRO(SET_K, uint8_t axis, uint32_t data)
MACRO(SET_L, uint8_t axis, uint32_t data)
MACRO(SET_AO, uint8_t axis, int32_t data)
MACRO(FIXED_MOVE, uint8_t axis, int32_t data)
MACRO(ABS_FIXED_MOVE, uint8_t axis, int32_t data)
MACRO(SET_PULSE, uint8_t axis, uint32_t data)
MACRO(CONTINUE_MOVE, uint8_t axis, int32_t data)
MACRO(AXIS_ASSIGN, uint8_t axis1, uint8_t axis2, uint8_t axis3)
MACRO(VECTOR_SPEED, uint8_t nMode)
MACRO(SET_VSV, uint32_t data)
MACRO(SET_VV, uint32_t data)
MACRO(SET_VA, uint32_t data)
MACRO(SET_VD, uint32_t data)
MACRO(SET_VK, uint32_t data)
MACRO(SET_VL, uint32_t data)
MACRO(SET_VAO, int32_t data)
MACRO(LINE_2D, int32_t fp1, int32_t fp2)
MACRO(LINE_3D, int32_t fp1, int32_t fp2, int32_t fp3)
MACRO(ARC_CW, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2)
MACRO(ARC_CCW, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2)
MACRO(CIRCLE_CW, int32_t cp1, int32_t cp2)
MACRO(CIRCLE_CCW, int32_t cp1, int32_t cp2)
MACRO(ABS_LINE_2D, int32_t fp1, int32_t fp2)
MACRO(ABS_LINE_3D, int32_t fp1, int32_t fp2, int32_t fp3)
MACRO(ABS_ARC_CW, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2)
MACRO(ABS_ARC_CCW, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2)
MACRO(SYNC_ACTION, uint8_t axis1, uint8_t axis2, uint32_t nSYNC, uint8_t nDRV, uint8_t nLATCH, uint8_t nPRESET,
      uint8_t nOUT, uint8_t nINT, uint8_t isrNoX, uint8_t isrNoY, uint8_t isrNoZ, uint8_t isrNoU)
MACRO(CLEAR_SYNC_ACTION, uint8_t triggerAxis)
MACRO(SET_ACTIVATION_FACTORS, uint8_t triggerAxis, uint32_t nSYNC)
MACRO(SET_ACTIVATION_AXIS, uint8_t triggerAxis, uint8_t activationAxis)
MACRO(SET_ACTION, uint8_t activationAxis, uint8_t nDRV, uint8_t nLATCH, uint8_t nPRESET, uint8_t nOUT, uint8_t nINT,
      uint8_t isrNoX, uint8_t isrNoY, uint8_t isrNoZ, uint8_t isrNoU)
MACRO(SET_COMPARE, uint8_t axis, uint8_t nSELECT, uint8_t nTYPE, int32_t data)
MACRO(GET_LATCH, uint8_t axis)
MACRO(SET_PRESET, uint8_t axis, int32_t data)
MACRO(SET_OUT, uint8_t axis, uint8_t outEdge, uint8_t PulseWidth)
MACRO(ENABLE_INT)
MACRO(DISABLE_INT)
MACRO(INTFACTOR_ENABLE, uint8_t axis, uint8_t nINT, uint8_t isrNo)
MACRO(INTFACTOR_DISABLE, uint8_t axis, uint8_t nINT)
MACRO(RECTANGLE, uint8_t axis1, uint8_t axis2, uint8_t nAcc, uint8_t Sp, uint8_t nDir, int32_t Lp, int32_t Wp,
      int32_t Rp, uint32_t RSV, uint32_t RV, uint32_t RA, uint32_t RD)
MACRO(LINE_2D_INITIAL, uint8_t axis1, uint8_t axis2, uint32_t VSV, uint32_t VV, uint32_t VA)
MACRO(LINE_2D_CONTINUE, uint8_t nType, int32_t fp1, int32_t fp2)
MACRO(ABS_LINE_2D_CONTINUE, uint8_t nType, int32_t fp1, int32_t fp2)
MACRO(LINE_3D_INITIAL, uint8_t axis1, uint8_t axis2, uint8_t axis3, uint32_t VSV, uint32_t VV, uint32_t VA)
MACRO(LINE_3D_CONTINUE, uint8_t nType, int32_t fp1, int32_t fp2, int32_t fp3)
MACRO(ABS_LINE_3D_CONTINUE, uint8_t nType, int32_t fp1, int32_t fp2, int32_t fp3)
MACRO(MIX_2D_INITIAL, uint8_t axis1, uint8_t axis2, uint8_t nAcc, uint32_t VSV, uint32_t VV, uint32_t VA)
MACRO(MIX_2D_CONTINUE, uint8_t nAcc, uint8_t nType, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2)
MACRO(ABS_MIX_2D_CONTINUE, uint8_t nAcc, uint8_t nType, int32_t cp1, int32_t cp2, int32_t fp1, int32_t fp2)
MACRO(HELIX_3D, uint8_t axis1, uint8_t axis2, uint8_t axis3, uint8_t nDir, uint32_t VV, int32_t cp1, int32_t cp2,
      int32_t cycle, int32_t pitch)
MACRO(RATIO_INITIAL, uint8_t axis1, uint8_t axis2, uint32_t SV, uint32_t V, uint32_t A, uint8_t CMX, uint8_t CDV)
MACRO(RATIO_2D, uint8_t nType, int32_t data, uint8_t nDir)
MACRO(DRV_HOLD, uint8_t axis)
MACRO(DRV_START, uint8_t axis)
MACRO(STOP_SLOWLY, uint8_t axis)
MACRO(STOP_SUDDENLY, uint8_t axis)
MACRO(CLEAR_STOP, uint8_t axis)
MACRO(VSTOP_SLOWLY)
MACRO(VSTOP_SUDDENLY)
MACRO(CLEAR_VSTOP)
MACRO(INTP_END, uint8_t nType)
