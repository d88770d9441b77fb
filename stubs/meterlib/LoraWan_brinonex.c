/*
 * LoraWan_brinonex.c -- STAND-IN for the vendor's Windows-only meter-command
 * library "LoraWan_brinonex.dll", so the Web Forms pages can run under Mono on
 * Linux.  It was written for this project from how the C# code calls the DLL
 * (src/LoraWan_new_0._1/WebForm1.aspx.cs, src/GasRechargeWebProj/
 * WebForm1.aspx.cs and LoraAPI.asmx.cs).
 * It is NOT the vendor's frame format: the frames below are our own invention
 * (CJ/T 188-like layout), good for exercising the UI, not for talking to a
 * real meter.
 *
 * Calling contract (as the C# uses it): every function builds one command
 * frame, stores a pointer to the raw frame bytes in *returnSystemValue and the
 * number of bytes in *Length.  The page reads the bytes with
 * Marshal.ReadByte(ptr, i) for i < Length and shows them as "X2 " hex.
 * The buffer is thread-local and stays valid until the next call on the same
 * thread; it is NUL-terminated after Length bytes (the page also calls
 * PtrToStringAnsi on it).  On bad input *Length is 0.
 *
 * Frame layout (all multi-digit numbers in BCD, most significant byte first):
 *   body = 30 ADDR[7] CMD DLEN DATA[DLEN]
 *          30   = meter type (gas); ADDR = meter number, 14 digits, 0-padded
 *          DATA starts with SER = S & 0xFF
 *   PTCType 0 (infrared): 68 00 N body CS 16   (start 68, end 16)
 *   PTCType 1 (LoRaWAN) : 0A 00 N body CS      (FPort 10, no end byte)
 *          00 N = body length, 16 bit;  CS = sum (mod 256) of the body bytes
 * Two constraints from the C# side shape this:
 *  - the page calls Marshal.PtrToStringAnsi on the result, and Mono decodes
 *    it as UTF-8 and THROWS on an invalid sequence (the page's catch would
 *    then swallow everything).  So byte 0 is ASCII and byte 1 is always 00.
 *  - 003 WebForm1 reads the LoRaWAN reply into the array sized for the
 *    infrared reply, so a LoRaWAN frame must never be longer (it is 1 shorter).
 * CreditPTC DATA: SER USERNO[6] SERIAL[4] AMOUNT[4] TAG[2], where TAG is a
 * CRC-16/MODBUS over the RunKey characters followed by the preceding DATA
 * bytes (a stand-in for the vendor's encryption; the key is not sent).
 *
 * Build: gcc -shared -fPIC -O2 -o libLoraWan_brinonex.so LoraWan_brinonex.c
 */
#include <stdint.h>
#include <string.h>
#include <time.h>

#ifdef _WIN32
#define API __declspec(dllexport) __stdcall
#else
#define API __attribute__((visibility("default")))
#endif

enum {
    CMD_CREDIT = 0x21, CMD_USERNO = 0x15, CMD_WRITETIME = 0x1A,
    CMD_OPENVALVE = 0x30, CMD_CLOSEVALVE = 0x31,
    CMD_TOTALGAS = 0x40, CMD_BUYNUM = 0x41, CMD_SURPLUS = 0x42,
    CMD_BATTERY = 0x43, CMD_READTIME = 0x44, CMD_VSTATE = 0x45
};

static __thread unsigned char g_buf[128];

/* Digits string -> n BCD bytes, right-aligned.  -1 if empty, non-digit, too long. */
static int bcd_str(unsigned char *dst, int n, const char *s)
{
    int len = s ? (int)strlen(s) : 0, i, k;
    if (len == 0 || len > 2 * n) return -1;
    memset(dst, 0, n);
    for (i = len - 1, k = 0; i >= 0; i--, k++) {
        if (s[i] < '0' || s[i] > '9') return -1;
        dst[n - 1 - k / 2] |= (unsigned char)((s[i] - '0') << ((k & 1) ? 4 : 0));
    }
    return 0;
}

/* Non-negative number -> n BCD bytes.  -1 if negative or too large. */
static int bcd_num(unsigned char *dst, int n, long v)
{
    int i;
    if (v < 0) return -1;
    for (i = n - 1; i >= 0; i--, v /= 100)
        dst[i] = (unsigned char)(((v % 100) / 10) << 4 | (v % 10));
    return v ? -1 : 0;
}

static uint16_t crc16(uint16_t crc, const unsigned char *p, size_t n)
{
    int b;
    while (n--) {
        crc ^= *p++;
        for (b = 0; b < 8; b++)
            crc = (crc & 1) ? (uint16_t)((crc >> 1) ^ 0xA001) : (uint16_t)(crc >> 1);
    }
    return crc;
}

/* Wrap ADDR/CMD/DATA into the transport frame in g_buf.  Returns length or -1. */
static int frame(const char *meter, int cmd, const unsigned char *data, int dlen,
                 int ptc)
{
    unsigned char *p = g_buf + 3, *body = g_buf + 3;
    unsigned char cs = 0;
    int i;

    if (ptc != 0 && ptc != 1) return -1;
    *p++ = 0x30;                                  /* meter type: gas */
    if (bcd_str(p, 7, meter) < 0) return -1;
    p += 7;
    *p++ = (unsigned char)cmd;
    *p++ = (unsigned char)dlen;
    memcpy(p, data, dlen);
    p += dlen;
    for (i = 0; body + i < p; i++) cs += body[i];
    g_buf[0] = ptc == 0 ? 0x68 : 0x0A;            /* start byte / FPort */
    g_buf[1] = 0;                                 /* length, high byte */
    g_buf[2] = (unsigned char)(p - body);         /* length, low byte */
    *p++ = cs;
    if (ptc == 0) *p++ = 0x16;                    /* infrared end byte */
    *p = 0;
    return (int)(p - g_buf);
}

/* Publish the result to the caller (Length 0 on error). */
static int finish(int len, void **ret, int *length)
{
    if (len < 0) { g_buf[0] = 0; len = 0; }
    if (ret) *ret = g_buf;
    if (length) *length = len;
    return len;
}

/* Commands whose only data is SER. */
static void simple(int cmd, const char *meter, int S, int ptc, void **ret, int *length)
{
    unsigned char d[1] = { (unsigned char)S };
    finish(frame(meter, cmd, d, 1, ptc), ret, length);
}

API short CreditPTC(const char *MeterNo, const char *UserNo, int ChargeSerialNum,
                    int PurchaseAmount, const char *RunKey, int S, int PTCType,
                    void **returnSystemValue, int *Length)
{
    unsigned char d[17];
    uint16_t tag;

    finish(-1, returnSystemValue, Length);
    if (PTCType != 0 && PTCType != 1) return 4;
    d[0] = (unsigned char)S;
    if (bcd_str(d + 1, 6, UserNo) < 0) return 2;
    if (bcd_num(d + 7, 4, ChargeSerialNum) < 0 || bcd_num(d + 11, 4, PurchaseAmount) < 0)
        return 3;
    tag = crc16(0xFFFF, (const unsigned char *)(RunKey ? RunKey : ""),
                RunKey ? strlen(RunKey) : 0);
    tag = crc16(tag, d, 15);
    d[15] = (unsigned char)(tag >> 8);
    d[16] = (unsigned char)tag;
    if (finish(frame(MeterNo, CMD_CREDIT, d, 17, PTCType), returnSystemValue, Length) == 0)
        return 1;                                 /* bad meter number */
    return 0;
}

API void UserNo(const char *MeterNo, int S, const char *FUserNo, int PTCType,
                void **returnSystemValue, int *Length)
{
    unsigned char d[7];
    d[0] = (unsigned char)S;
    if (bcd_str(d + 1, 6, FUserNo) < 0) { finish(-1, returnSystemValue, Length); return; }
    finish(frame(MeterNo, CMD_USERNO, d, 7, PTCType), returnSystemValue, Length);
}

API void WriteDatetime(const char *MeterNo, int S, int PTCType,
                       void **returnSystemValue, int *Length)
{
    unsigned char d[8];
    time_t now = time(NULL);
    struct tm tm;
    localtime_r(&now, &tm);
    d[0] = (unsigned char)S;
    bcd_num(d + 1, 2, tm.tm_year + 1900);         /* YYYY MM DD hh mm ss */
    bcd_num(d + 3, 1, tm.tm_mon + 1);
    bcd_num(d + 4, 1, tm.tm_mday);
    bcd_num(d + 5, 1, tm.tm_hour);
    bcd_num(d + 6, 1, tm.tm_min);
    bcd_num(d + 7, 1, tm.tm_sec);
    finish(frame(MeterNo, CMD_WRITETIME, d, 8, PTCType), returnSystemValue, Length);
}

#define SIMPLE(name, code) \
    API void name(const char *MeterNo, int S, int PTCType, void **returnSystemValue, \
                  int *Length) { simple(code, MeterNo, S, PTCType, returnSystemValue, Length); }

SIMPLE(OpenValve,      CMD_OPENVALVE)
SIMPLE(CloseValve,     CMD_CLOSEVALVE)
SIMPLE(ReadTotalGas,   CMD_TOTALGAS)
SIMPLE(ReadBuyNum,     CMD_BUYNUM)
SIMPLE(ReadSurplusGas, CMD_SURPLUS)
SIMPLE(ReadLiBattery,  CMD_BATTERY)
SIMPLE(ReadTime,       CMD_READTIME)
SIMPLE(ReadVState,     CMD_VSTATE)
