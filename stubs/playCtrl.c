/*
 * Stand-in for playCtrl.dll, the recorder's stream decoder and renderer, for running under Mono
 * on Linux. It neither decodes nor draws: it keeps each port's state (file or stream, play, pause,
 * speed, direction, sound, volume, secret key) and a play clock, answers the time and position
 * queries from the clock and calls the registered callbacks as playback goes on. Only the
 * functions the program calls.
 *
 * Files are MP4 (ISO base media) files; read from them:
 *  - moov/mvhd: creation_time (seconds since 1904-01-01, taken as the recorder's wall-clock time,
 *    no time zone applied) is the file's start; duration/timescale its length.
 *  - moov/trak/tkhd: the first track with a picture size gives the frame size (else 704x576).
 *  - a top-level 'vehi' box, if present: the vehicle private data handed to the additional-data
 *    callback. Its content is a run of records in time order, each
 *    { uint32 big-endian time from the file's start in ms; uint32 big-endian length; bytes }.
 *    The bytes are handed on unchanged (AdditionDataInfo.pData/lDataLength) when the clock
 *    reaches the record's time.
 * The clock shows 25 frames a second (a frame is 40 ms); there is a key frame at every whole
 * second; byte positions are spread evenly over the file after a 40-byte file head.
 * Packed times (GetFileTimeEx, GetSpecialData) are
 * (year-2000)<<26 | month<<22 | day<<17 | hour<<12 | minute<<6 | second.
 * GetJPEG gives a blank (grey) picture of the frame size.
 *
 * Error numbers (GetLastError): 0 none, 1 bad port or argument, 2 call out of order (nothing
 * open, not playing), 7 file cannot be opened, 11 buffer too small, 20 not an MP4 with a movie
 * header.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include "mp4box.h"

#define MAX_PORTS 64
#define FRAME_MS 40
#define KEY_MS 1000
#define HEAD_LEN 40
#define EPOCH_1904 2082844800LL

enum { E_NONE = 0, E_PARA = 1, E_ORDER = 2, E_OPEN = 7, E_BUF = 11, E_FORMAT = 20 };
enum { OPEN_NONE, OPEN_FILE, OPEN_STREAM };

typedef struct {
    int nPort; void *pBuf; int nBufLen, nWidth, nHeight, nStamp, nType, nUser;
} DISPLAY_INFO;
typedef struct {
    unsigned lDataType, lDataStrVersion, lDataTimeStamp, lDataLength; void *pData;
} ADDITION_DATA_INFO;
typedef struct {
    int nFilePos, nFrameNum, nFrameTime, nErrorFrameNum; void *pErrorTime;
    int nErrorLostFrameNum, nErrorFrameSize;
} FRAME_POS;
typedef struct { char magic[4]; unsigned dur_ms; long long size; } REF_INDEX;

typedef void (*display_cb)(DISPLAY_INFO);
typedef void (*fileref_cb)(int, unsigned);
typedef void (*data_cb)(int, void *, void *);

typedef struct { unsigned ms, len; size_t off; } VEH_REC;

typedef struct {
    int used, open, stream_mode;
    unsigned err;
    long long size;              /* file size in bytes */
    long long start;             /* file start, seconds since 1970 as wall-clock time */
    unsigned dur_ms;
    int width, height;
    unsigned char *veh;          /* 'vehi' content */
    VEH_REC *recs;
    int nrecs, last_rec;
    long long stream_bytes;
    int playing, paused, reverse, speed, step_frame, shown, ref_built, frame_type;
    double clock_ms;
    unsigned volume;
    char key[128];
    display_cb disp; int disp_user;
    fileref_cb fref; unsigned fref_user;
    data_cb data; unsigned data_type; void *data_user;
} PORT;

static PORT ports[MAX_PORTS];
static int sound_port = -1;
static unsigned last_err;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int ticking; /* the ticker thread runs only while a port plays, so it never holds the process open */

static PORT *get(int n)
{
    if (n < 0 || n >= MAX_PORTS || !ports[n].used) {
        last_err = E_PARA;
        return NULL;
    }
    return &ports[n];
}

static int fail(PORT *p, unsigned err) { p->err = err; return 0; }

/* ---- MP4 reading ---- */

static int read_at(FILE *f, long long at, void *buf, size_t n)
{
    return fseeko(f, at, SEEK_SET) == 0 && fread(buf, 1, n, f) == n;
}

static void free_file(PORT *p)
{
    free(p->veh);
    free(p->recs);
    p->veh = NULL;
    p->recs = NULL;
    p->nrecs = 0;
}

static unsigned read_file(PORT *p, const char *path)
{
    FILE *f = fopen(path, "rb");
    unsigned char b[96];
    long long ms, me, s, e, ts, te, vs, ve, t;
    unsigned timescale;
    unsigned long long ctime, dur;

    if (!f) return E_OPEN;
    fseeko(f, 0, SEEK_END);
    p->size = ftello(f);
    if (!find_box(f, 0, p->size, "moov", &ms, &me) || !find_box(f, ms, me, "mvhd", &s, &e)
        || !read_at(f, s, b, 32)) {
        fclose(f);
        return E_FORMAT;
    }
    if (b[0] == 1) {
        ctime = be64(b + 4);
        timescale = be32(b + 20);
        dur = be64(b + 24);
    } else {
        ctime = be32(b + 4);
        timescale = be32(b + 12);
        dur = be32(b + 16);
    }
    if (!timescale) {
        fclose(f);
        return E_FORMAT;
    }
    p->start = (long long)ctime - EPOCH_1904;
    p->dur_ms = (unsigned)(dur * 1000 / timescale);
    p->width = 704;
    p->height = 576;
    for (t = ms; find_box(f, t, me, "trak", &ts, &te); t = te) {
        if (find_box(f, ts, te, "tkhd", &s, &e) && read_at(f, s, b, 92)) {
            int off = b[0] == 1 ? 88 : 76;
            unsigned w = be32(b + off) >> 16, h = be32(b + off + 4) >> 16;
            if (w && h) {
                p->width = (int)w;
                p->height = (int)h;
                break;
            }
        }
    }
    if (find_box(f, 0, p->size, "vehi", &vs, &ve) && ve > vs && (p->veh = malloc((size_t)(ve - vs)))
        && read_at(f, vs, p->veh, (size_t)(ve - vs))) {
        size_t n = (size_t)(ve - vs), off = 0;
        while (off + 8 <= n) {
            unsigned len = be32(p->veh + off + 4);
            if (len > n - off - 8) break;
            p->recs = realloc(p->recs, sizeof(VEH_REC) * (p->nrecs + 1));
            p->recs[p->nrecs].ms = be32(p->veh + off);
            p->recs[p->nrecs].len = len;
            p->recs[p->nrecs].off = off + 8;
            p->nrecs++;
            off += 8 + len;
        }
    }
    fclose(f);
    return E_NONE;
}

/* Packed time of the file's start plus ms; -1 when it cannot be packed. */
static int packed_time(PORT *p, double ms)
{
    time_t t = (time_t)(p->start + (long long)(ms / 1000));
    struct tm tm;
    if (!gmtime_r(&t, &tm) || tm.tm_year < 100 || tm.tm_year > 163) return -1;
    return (int)((unsigned)(tm.tm_year - 100) << 26 | (unsigned)(tm.tm_mon + 1) << 22 | (unsigned)tm.tm_mday << 17
                 | (unsigned)tm.tm_hour << 12 | (unsigned)tm.tm_min << 6 | (unsigned)tm.tm_sec);
}

/* ---- the play clock: one thread moves every playing port's clock and calls its callbacks ---- */

typedef struct {
    int kind, port;
    display_cb disp; DISPLAY_INFO di;
    data_cb data; ADDITION_DATA_INFO ai; void *user;
} EVENT;

static double now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

static void collect(PORT *p, int n, EVENT *ev, int *nev)
{
    int i, rec = -1;
    if (p->disp) {
        EVENT *e = &ev[(*nev)++];
        memset(e, 0, sizeof *e);
        e->kind = 0;
        e->disp = p->disp;
        e->di.nPort = n;
        e->di.nWidth = p->width;
        e->di.nHeight = p->height;
        e->di.nStamp = (int)p->clock_ms;
        e->di.nUser = p->disp_user;
    }
    p->shown = 1;
    for (i = 0; i < p->nrecs && p->recs[i].ms <= p->clock_ms; i++)
        rec = i;
    if (p->data && rec >= 0 && rec != p->last_rec) {
        EVENT *e = &ev[(*nev)++];
        memset(e, 0, sizeof *e);
        e->kind = 1;
        e->port = n;
        e->data = p->data;
        e->user = p->data_user;
        e->ai.lDataType = p->data_type;
        e->ai.lDataTimeStamp = p->recs[rec].ms;
        e->ai.lDataLength = p->recs[rec].len;
        e->ai.pData = malloc(p->recs[rec].len ? p->recs[rec].len : 1);
        memcpy(e->ai.pData, p->veh + p->recs[rec].off, p->recs[rec].len);
    }
    p->last_rec = rec;
}

static void *ticker(void *arg)
{
    static EVENT ev[MAX_PORTS * 2];
    double prev = now_ms();
    (void)arg;
    for (;;) {
        int n, nev = 0, i;
        double now;
        usleep(FRAME_MS * 1000);
        now = now_ms();
        pthread_mutex_lock(&lock);
        for (n = 0; n < MAX_PORTS; n++)
            if (ports[n].used && ports[n].playing) break;
        if (n == MAX_PORTS) {
            ticking = 0;
            pthread_mutex_unlock(&lock);
            return NULL;
        }
        for (n = 0; n < MAX_PORTS; n++) {
            PORT *p = &ports[n];
            if (!p->used || !p->playing) continue;
            if (p->open == OPEN_STREAM) {
                if (!p->paused) collect(p, n, ev, &nev);
                continue;
            }
            if (p->paused) {
                if (p->step_frame) {
                    p->step_frame = 0;
                    collect(p, n, ev, &nev);
                }
                continue;
            }
            if (p->reverse ? p->clock_ms <= 0 : p->clock_ms >= p->dur_ms) continue;
            p->clock_ms += (now - prev) * (p->speed >= 0 ? (1 << p->speed) : 1.0 / (1 << -p->speed)) * (p->reverse ? -1 : 1);
            if (p->clock_ms < 0) p->clock_ms = 0;
            if (p->clock_ms > p->dur_ms) p->clock_ms = p->dur_ms;
            collect(p, n, ev, &nev);
        }
        pthread_mutex_unlock(&lock);
        prev = now;
        for (i = 0; i < nev; i++) {
            if (ev[i].kind == 0) {
                ev[i].disp(ev[i].di);
            } else {
                ev[i].data(ev[i].port, &ev[i].ai, ev[i].user);
                free(ev[i].ai.pData);
            }
        }
    }
    return NULL;
}

static void start_ticker(void)
{
    pthread_t t;
    pthread_create(&t, NULL, ticker, NULL);
    pthread_detach(t);
}

typedef struct { fileref_cb cb; int port; unsigned user; } REF_CALL;

static void *ref_done(void *arg)
{
    REF_CALL c = *(REF_CALL *)arg;
    free(arg);
    c.cb(c.port, c.user);
    return NULL;
}

/* The index is built when the file opens; the file-ref callback reports it from its own thread. */
static void report_ref(PORT *p, int n)
{
    pthread_t t;
    REF_CALL *c;
    if (!p->fref || p->open != OPEN_FILE) return;
    c = malloc(sizeof *c);
    c->cb = p->fref;
    c->port = n;
    c->user = p->fref_user;
    pthread_create(&t, NULL, ref_done, c);
    pthread_detach(t);
}

/* ---- ports ---- */

int PlayM4_GetPort(int *port)
{
    int n;
    pthread_mutex_lock(&lock);
    for (n = 0; n < MAX_PORTS && ports[n].used; n++)
        ;
    if (n == MAX_PORTS) {
        pthread_mutex_unlock(&lock);
        last_err = E_PARA;
        return 0;
    }
    memset(&ports[n], 0, sizeof ports[n]);
    ports[n].used = 1;
    ports[n].volume = 0x7fff;
    ports[n].last_rec = -1;
    *port = n;
    pthread_mutex_unlock(&lock);
    return 1;
}

int PlayM4_FreePort(int n)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        free_file(p);
        memset(p, 0, sizeof *p);
        if (sound_port == n) sound_port = -1;
    }
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

unsigned PlayM4_GetLastError(int n)
{
    unsigned err;
    pthread_mutex_lock(&lock);
    err = n >= 0 && n < MAX_PORTS && ports[n].used ? ports[n].err : last_err;
    pthread_mutex_unlock(&lock);
    return err;
}

/* ---- files ---- */

int PlayM4_OpenFile(int n, const char *name)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open) {
            fail(p, E_ORDER);
        } else {
            unsigned err = read_file(p, name);
            if (err) {
                free_file(p);
                fail(p, err);
            } else {
                p->open = OPEN_FILE;
                p->ref_built = 1;
                p->clock_ms = 0;
                report_ref(p, n);
                ok = 1;
            }
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_CloseFile(int n)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE) {
            fail(p, E_ORDER);
        } else {
            free_file(p);
            p->open = OPEN_NONE;
            p->playing = p->paused = p->shown = p->ref_built = 0;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_GetFileTimeEx(int n, unsigned *start, unsigned *stop, unsigned *res)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE) {
            fail(p, E_ORDER);
        } else if (packed_time(p, 0) == -1 || packed_time(p, p->dur_ms) == -1) {
            fail(p, E_FORMAT);
        } else {
            *start = (unsigned)packed_time(p, 0);
            *stop = (unsigned)packed_time(p, p->dur_ms);
            *res = 0;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* Length of the file in seconds. */
unsigned PlayM4_GetFileTime(int n)
{
    PORT *p;
    unsigned secs = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE) fail(p, E_ORDER);
        else secs = p->dur_ms / 1000;
    }
    pthread_mutex_unlock(&lock);
    return secs;
}

int PlayM4_GetFileTotalFrames(int n)
{
    PORT *p;
    int frames = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE) fail(p, E_ORDER);
        else frames = (int)(p->dur_ms / FRAME_MS);
    }
    pthread_mutex_unlock(&lock);
    return frames;
}

int PlayM4_GetFileHeadLength(void) { return HEAD_LEN; }

/* uType 1: uValue is a frame number; 2: a time in ms from the file's start. */
static int key_frame_pos(int n, unsigned value, unsigned type, FRAME_POS *pos, int next)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        unsigned long long ms = type == 1 ? (unsigned long long)value * FRAME_MS : value;
        unsigned long long key = next ? (ms + KEY_MS - 1) / KEY_MS * KEY_MS : ms / KEY_MS * KEY_MS;
        if (p->open != OPEN_FILE) {
            fail(p, E_ORDER);
        } else if ((type != 1 && type != 2) || key > p->dur_ms || !p->dur_ms) {
            fail(p, E_PARA);
        } else {
            memset(pos, 0, sizeof *pos);
            pos->nFilePos = (int)(HEAD_LEN + (p->size - HEAD_LEN) * (long long)key / p->dur_ms);
            pos->nFrameNum = (int)(key / FRAME_MS);
            pos->nFrameTime = (int)key;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_GetKeyFramePos(int n, unsigned value, unsigned type, FRAME_POS *pos)
{
    return key_frame_pos(n, value, type, pos, 0);
}

int PlayM4_GetNextKeyFramePos(int n, unsigned value, unsigned type, FRAME_POS *pos)
{
    return key_frame_pos(n, value, type, pos, 1);
}

int PlayM4_SetFileRefCallBack(int n, fileref_cb cb, unsigned user)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        p->fref = cb;
        p->fref_user = user;
        report_ref(p, n);
    }
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

int PlayM4_GetRefValue(int n, void *buf, unsigned *size)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE || !p->ref_built) {
            fail(p, E_ORDER);
        } else if (!buf || *size < sizeof(REF_INDEX)) {
            *size = sizeof(REF_INDEX);
            fail(p, E_BUF);
        } else {
            REF_INDEX idx = { { 'I', 'D', 'X', '1' }, p->dur_ms, p->size };
            memcpy(buf, &idx, sizeof idx);
            *size = sizeof idx;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_SetRefValue(int n, const void *buf, unsigned size)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        REF_INDEX idx;
        if (p->open != OPEN_FILE) {
            fail(p, E_ORDER);
        } else if (!buf || size != sizeof idx || (memcpy(&idx, buf, sizeof idx), memcmp(idx.magic, "IDX1", 4))
                   || idx.dur_ms != p->dur_ms || idx.size != p->size) {
            fail(p, E_PARA);
        } else {
            p->ref_built = 1;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_SetSecretKey(int n, int type, const char *key, int bits)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        size_t len = bits > 0 ? (size_t)bits / 8 : 0;
        (void)type;
        if (len > sizeof p->key - 1) len = sizeof p->key - 1;
        memset(p->key, 0, sizeof p->key);
        memcpy(p->key, key, strnlen(key, len));
    }
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

int PlayM4_SetDecodeFrameType(int n, unsigned type)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) p->frame_type = (int)type;
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

/* ---- streams ---- */

int PlayM4_SetStreamOpenMode(int n, int mode)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) p->stream_mode = mode;
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

int PlayM4_OpenStream(int n, const unsigned char *head, int size, unsigned pool)
{
    PORT *p;
    int ok = 0;
    (void)head; (void)pool;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open) {
            fail(p, E_ORDER);
        } else if (size <= 0) {
            fail(p, E_PARA);
        } else {
            p->open = OPEN_STREAM;
            p->stream_bytes = 0;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* The data is taken at once: nothing is decoded, so the buffer never fills. */
int PlayM4_InputData(int n, const unsigned char *buf, int size)
{
    PORT *p;
    int ok = 0;
    (void)buf;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_STREAM) {
            fail(p, E_ORDER);
        } else {
            p->stream_bytes += size;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_CloseStream(int n)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_STREAM) {
            fail(p, E_ORDER);
        } else {
            p->open = OPEN_NONE;
            p->playing = p->paused = p->shown = 0;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* ---- playing ---- */

/* Starts playing, or brings a playing port back to normal forward play. */
int PlayM4_Play(int n, void *wnd)
{
    PORT *p;
    int ok = 0;
    (void)wnd;
    pthread_mutex_lock(&lock);
    if (!ticking) {
        ticking = 1;
        start_ticker();
    }
    if ((p = get(n))) {
        if (!p->open) {
            fail(p, E_ORDER);
        } else {
            if (!p->playing) p->last_rec = -1;
            p->playing = 1;
            p->paused = p->reverse = p->speed = p->step_frame = 0;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_Stop(int n)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (!p->open) {
            fail(p, E_ORDER);
        } else {
            p->playing = p->paused = p->reverse = p->speed = p->shown = 0;
            p->clock_ms = 0;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* Checks that the port plays; gives it locked. */
static PORT *playing(int n)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n)) && !p->playing) {
        fail(p, E_ORDER);
        p = NULL;
    }
    if (!p) pthread_mutex_unlock(&lock);
    return p;
}

int PlayM4_Pause(int n, unsigned pause)
{
    PORT *p = playing(n);
    if (!p) return 0;
    p->paused = pause != 0;
    pthread_mutex_unlock(&lock);
    return 1;
}

int PlayM4_ReversePlay(int n)
{
    PORT *p = playing(n);
    if (!p) return 0;
    p->reverse = 1;
    p->paused = 0;
    pthread_mutex_unlock(&lock);
    return 1;
}

/* Speed levels -4..4 play at 1/16..16 times normal speed. */
static int change_speed(int n, int step)
{
    PORT *p = playing(n);
    int ok = 0;
    if (!p) return 0;
    if (p->speed + step < -4 || p->speed + step > 4) {
        fail(p, E_ORDER);
    } else {
        p->speed += step;
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_Fast(int n) { return change_speed(n, 1); }

int PlayM4_Slow(int n) { return change_speed(n, -1); }

/* One frame forward or back; playing stays paused on that frame until Play or Pause(0). */
static int step(int n, int dir)
{
    PORT *p = playing(n);
    if (!p) return 0;
    p->paused = 1;
    p->step_frame = 1;
    p->clock_ms += dir * FRAME_MS;
    if (p->clock_ms < 0) p->clock_ms = 0;
    if (p->open == OPEN_FILE && p->clock_ms > p->dur_ms) p->clock_ms = p->dur_ms;
    pthread_mutex_unlock(&lock);
    return 1;
}

int PlayM4_OneByOne(int n) { return step(n, 1); }

int PlayM4_OneByOneBack(int n) { return step(n, -1); }

/* Packed on-screen time of the frame shown last, -1 when none is shown. */
int PlayM4_GetSpecialData(int n)
{
    PORT *p;
    int v = -1;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE || !p->shown) fail(p, E_ORDER);
        else v = packed_time(p, p->clock_ms);
    }
    pthread_mutex_unlock(&lock);
    return v;
}

float PlayM4_GetPlayPos(int n)
{
    PORT *p;
    float pos = -1;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE) fail(p, E_ORDER);
        else pos = p->dur_ms ? (float)(p->clock_ms / p->dur_ms) : 1;
    }
    pthread_mutex_unlock(&lock);
    return pos;
}

int PlayM4_SetPlayedTimeEx(int n, int ms)
{
    PORT *p;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        if (p->open != OPEN_FILE || !p->ref_built) {
            fail(p, E_ORDER);
        } else if (ms < 0 || (unsigned)ms > p->dur_ms) {
            fail(p, E_PARA);
        } else {
            p->clock_ms = ms;
            p->last_rec = -1;
            if (p->paused) p->step_frame = 1;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int PlayM4_SetDisplayCallBackEx(int n, display_cb cb, void *user)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        p->disp = cb;
        p->disp_user = (int)(intptr_t)user;
    }
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

int PlayM4_SetAdditionDataCallBack(int n, unsigned type, data_cb cb, void *user)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) {
        p->data = cb;
        p->data_type = type;
        p->data_user = user;
    }
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

/* ---- sound: one port at a time ---- */

int PlayM4_PlaySound(int n)
{
    PORT *p = playing(n);
    if (!p) return 0;
    sound_port = n;
    pthread_mutex_unlock(&lock);
    return 1;
}

int PlayM4_StopSound(void)
{
    pthread_mutex_lock(&lock);
    sound_port = -1;
    pthread_mutex_unlock(&lock);
    return 1;
}

int PlayM4_SetVolume(int n, unsigned short volume)
{
    PORT *p;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) p->volume = volume;
    pthread_mutex_unlock(&lock);
    return p != NULL;
}

unsigned PlayM4_GetVolume(int n)
{
    PORT *p;
    unsigned v = 0;
    pthread_mutex_lock(&lock);
    if ((p = get(n))) v = p->volume;
    pthread_mutex_unlock(&lock);
    return v;
}

/* ---- snapshot: a baseline grey-scale JPEG of the frame size, every 8x8 block mid grey ---- */

int PlayM4_GetJPEG(int n, unsigned char *buf, unsigned bufsize, unsigned *written)
{
    static const unsigned char sos[] = { 0xFF, 0xDA, 0, 8, 1, 1, 0x00, 0, 63, 0 };
    PORT *p;
    unsigned char *o;
    unsigned blocks, data, need, i;
    pthread_mutex_lock(&lock);
    if (!(p = get(n))) {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    if (!p->open || !p->shown) {
        fail(p, E_ORDER);
        pthread_mutex_unlock(&lock);
        return 0;
    }
    /* Each block is the one-bit DC code (difference 0) and the one-bit end-of-block code. */
    blocks = (unsigned)((p->width + 7) / 8) * (unsigned)((p->height + 7) / 8);
    data = (blocks * 2 + 7) / 8;
    need = 2 + 69 + 13 + 2 * 22 + sizeof sos + data + 2;
    if (bufsize < need) {
        fail(p, E_BUF);
        pthread_mutex_unlock(&lock);
        return 0;
    }
    o = buf;
    *o++ = 0xFF; *o++ = 0xD8;
    *o++ = 0xFF; *o++ = 0xDB; *o++ = 0; *o++ = 67; *o++ = 0;          /* quantisation table 0 */
    for (i = 0; i < 64; i++) *o++ = 1;
    *o++ = 0xFF; *o++ = 0xC0; *o++ = 0; *o++ = 11; *o++ = 8;          /* frame: 8 bits, 1 component */
    *o++ = (unsigned char)(p->height >> 8); *o++ = (unsigned char)p->height;
    *o++ = (unsigned char)(p->width >> 8); *o++ = (unsigned char)p->width;
    *o++ = 1; *o++ = 1; *o++ = 0x11; *o++ = 0;
    for (i = 0; i < 2; i++) {                                         /* DC then AC table: one code */
        *o++ = 0xFF; *o++ = 0xC4; *o++ = 0; *o++ = 20; *o++ = (unsigned char)(i << 4);
        *o++ = 1;
        memset(o, 0, 15);
        o += 15;
        *o++ = 0;
    }
    memcpy(o, sos, sizeof sos);
    o += sizeof sos;
    memset(o, 0, data);
    if (blocks * 2 % 8) o[data - 1] = (unsigned char)(0xFF >> (blocks * 2 % 8));
    o += data;
    *o++ = 0xFF; *o++ = 0xD9;
    *written = (unsigned)(o - buf);
    pthread_mutex_unlock(&lock);
    return 1;
}
