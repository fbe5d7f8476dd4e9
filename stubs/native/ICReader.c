/* Stand-in for the readers' vendor library ICReader.dll: one plain reader on USB-HID (port 100)
 * and on every serial port. It answers frames to address 255 or to its own address and keeps
 * what is written to it while the process runs. Settings (read at each open):
 *   ICREADER_STUB_VERSION  firmware version text (default WA-600_V1.0)
 *   ICREADER_STUB_ADDRESS  its own address (default 1)
 *   ICREADER_STUB_WIEGAND  length of the unwritten Wiegand block, 32 or 37 (default 37)
 * A change of these settings starts a fresh reader. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define BLOCK_MAX 256
#define VOICE_TYPES 16

typedef struct { unsigned char data[BLOCK_MAX]; int len; } Block;

static int opened;
static char version[64];
static int address = 1;
static int wiegandLen = 37;
static char config[160] = "";
static Block sys, qr, wg, card;
static Block voice[VOICE_TYPES];
static long clockOffset;
static unsigned int upLength, upReceived, upSum;

static const char *env(const char *name, const char *def)
{
    const char *v = getenv(name);
    return v && *v ? v : def;
}

static void fresh(void)
{
    memset(&sys, 0, sizeof sys); memset(&qr, 0, sizeof qr); memset(&card, 0, sizeof card);
    memset(&wg, 0, sizeof wg); memset(voice, 0, sizeof voice);
    /* blocks never written answer zeros of this length */
    sys.len = qr.len = card.len = 64;
    wg.len = wiegandLen;
    clockOffset = 0;
}

int DeviceInitCommunicate(int port, int baud)
{
    char now[160];
    (void)port; (void)baud;
    strncpy(version, env("ICREADER_STUB_VERSION", "WA-600_V1.0"), sizeof version - 1);
    address = atoi(env("ICREADER_STUB_ADDRESS", "1"));
    wiegandLen = atoi(env("ICREADER_STUB_WIEGAND", "37")) == 32 ? 32 : 37;
    snprintf(now, sizeof now, "%s|%d|%d", version, address, wiegandLen);
    if (strcmp(now, config) != 0) { strcpy(config, now); fresh(); }
    opened = 1;
    return 0;
}

int DeviceExitCommunicate(void)
{
    opened = 0;
    return 0;
}

static int answer(unsigned char *recv, int *recvLen, int recvSize, const unsigned char *data, int len)
{
    if (len > recvSize) return 3;
    memcpy(recv, data, len);
    *recvLen = len;
    return 0;
}

static int ack(unsigned char *recv, int *recvLen, int recvSize, unsigned char code)
{
    return answer(recv, recvLen, recvSize, &code, 1);
}

static int store(Block *b, const unsigned char *data, int len, unsigned char *recv, int *recvLen, int recvSize)
{
    if (len < 1 || len > BLOCK_MAX) return 4;
    memcpy(b->data, data, len);
    b->len = len;
    return ack(recv, recvLen, recvSize, 0);
}

static unsigned int be32(const unsigned char *p)
{
    return ((unsigned int)p[0] << 24) | ((unsigned int)p[1] << 16) | ((unsigned int)p[2] << 8) | p[3];
}

int ReaderTransfer(unsigned char addr, unsigned char *send, int sendLen, unsigned char *recv, int *recvLen, int recvSize)
{
    const unsigned char *d = send + 1;
    int n = sendLen - 1;
    if (!opened) return 1;                       /* nothing answers on a closed port */
    if (addr != 255 && addr != address) return 1; /* another reader's address: silence */
    if (sendLen < 1) return 2;
    switch (send[0])
    {
    case 0x12: return answer(recv, recvLen, recvSize, (const unsigned char *)version, (int)strlen(version));
    case 0x20: return answer(recv, recvLen, recvSize, sys.data, sys.len);
    case 0x21: return store(&sys, d, n, recv, recvLen, recvSize);
    case 0x22: /* the reader's own factory default */
        fresh();
        return ack(recv, recvLen, recvSize, 0);
    case 0x30: return answer(recv, recvLen, recvSize, qr.data, qr.len);
    case 0x31: return store(&qr, d, n, recv, recvLen, recvSize);
    case 0x40: return answer(recv, recvLen, recvSize, wg.data, wg.len);
    case 0x41: return store(&wg, d, n, recv, recvLen, recvSize);
    case 0x50: return answer(recv, recvLen, recvSize, card.data, card.len);
    case 0x51: return store(&card, d, n, recv, recvLen, recvSize);
    case 0x60: {
        time_t t = time(NULL) + clockOffset;
        struct tm tm;
        unsigned char c[6];
        localtime_r(&t, &tm);
        c[0] = tm.tm_year % 100; c[1] = tm.tm_mon + 1; c[2] = tm.tm_mday;
        c[3] = tm.tm_hour; c[4] = tm.tm_min; c[5] = tm.tm_sec;
        return answer(recv, recvLen, recvSize, c, 6);
    }
    case 0x61: {
        struct tm tm;
        if (n < 6) return 4;
        memset(&tm, 0, sizeof tm);
        tm.tm_year = 100 + d[0]; tm.tm_mon = d[1] - 1; tm.tm_mday = d[2];
        tm.tm_hour = d[3]; tm.tm_min = d[4]; tm.tm_sec = d[5]; tm.tm_isdst = -1;
        clockOffset = (long)(mktime(&tm) - time(NULL));
        return ack(recv, recvLen, recvSize, 0);
    }
    case 0x62: return n >= 1 && d[0] <= 1 ? ack(recv, recvLen, recvSize, 0) : 4;
    case 0x70: return n >= 3 && d[0] < VOICE_TYPES ? ack(recv, recvLen, recvSize, 0) : 4;
    case 0x71:
        if (n < 1 || d[0] >= VOICE_TYPES) return 4;
        return answer(recv, recvLen, recvSize, voice[d[0]].data, voice[d[0]].len);
    case 0x72:
        if (n < 3 || d[0] >= VOICE_TYPES) return 4;
        return store(&voice[d[0]], d + 1, n - 1, recv, recvLen, recvSize);
    case 0x80:
        if (n < 4) return 4;
        upLength = be32(d); upReceived = 0; upSum = 0;
        return ack(recv, recvLen, recvSize, 0);
    case 0x81: {
        int i;
        if (n < 5 || be32(d) != upReceived) return 4;
        for (i = 4; i < n; i++) upSum += d[i];
        upReceived += n - 4;
        return ack(recv, recvLen, recvSize, 0);
    }
    case 0x82:
        if (n < 4) return 4;
        return ack(recv, recvLen, recvSize, upReceived == upLength && be32(d) == upSum ? 0 : 1);
    default: return 5;
    }
}
