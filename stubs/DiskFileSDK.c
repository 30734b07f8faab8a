/*
 * Stand-in for DiskFileSDK.dll, the reader of a vehicle recorder's hard disk, for running under
 * Mono on Linux. A folder stands for the disk. Only the functions the program calls.
 *
 * The disk: a disk name that is a folder path is that folder; a drive letter ("D", "D:") is the
 * folder named by the environment variable DVR_DISK_<letter> (e.g. DVR_DISK_D=/data/disk).
 * Backslashes in all paths are taken as '/'.
 *
 * Recordings in the folder:
 *   chNN_yyyyMMddHHmmss.mp4        a recording of channel NN starting at that time
 *   chNN_yyyyMMddHHmmss_TTTT.mp4   an enforcement (evidence) recording of type TTTT
 * The length comes from the MP4's movie header (moov/mvhd duration/timescale); a file without one
 * is not a recording. The folder does not say why a recording was made, so every recording counts
 * as a timed recording (type 1): a search for type 0xff (all) or 1 finds it, one for another type
 * finds none. A search lists the recordings of the channel (0xff: all) that overlap the time
 * range, in time order: FindNextFile gives the plain ones, FindNextFileMVA the enforcement ones,
 * with nSubFileType = TTTT for types 0..9 and TTTT + 255 above. cFileName is the recording's full
 * path (so that CopyFile finds it), which must be shorter than 100 characters; cStartTime and
 * cStoptime are "yyyyMMddHHmmss"; dwfilesize is the size in bytes.
 *
 * The log: the file log.txt in the folder, one record per line, '#' lines and blank lines skipped,
 * eleven comma-separated fields in DVRLOG order:
 *   time(yyyyMMddHHmmss),major,minor,panelUser,netUser,hostAddr,paraType,channel,disk,alarmIn,alarmOut
 *   e.g. 20240101120005,1,3,admin,,10.0.0.2,0,1,0,3,0
 * hostAddr is a dotted IPv4 address (or empty for 0), put into DVRLOG.hostAddr in network byte
 * order. FindLog's selection: 0 all, 1 by type, 2 by time, 3 by type and time; a major or minor type
 * of 0 matches any; times are inclusive. A disk without log.txt has no records.
 *
 * Copies (CopyFile, CopyFileByTime) run on their own thread; GetPos gives the percentage done (100
 * when finished, -1 after a failure) and Stop ends the copy and frees its handle. A copy by time
 * writes, for each plain recording of the channel (-1: all) overlapping the range, in time order,
 * the bytes of the overlapping part, taking a recording's bytes as spread evenly over the file
 * after a 40-byte file head, which is written once at the front (as the playCtrl stand-in places
 * key frames).
 *
 * Error numbers (GetLastError): 0 none, 1 no such disk, 2 bad handle, 3 bad parameter, 4 a file
 * cannot be read, 5 the destination cannot be written, 6 too many open handles, 7 nothing found.
 */
#include <ctype.h>
#include <dirent.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "mp4box.h"

#define MAX_HANDLES 64
#define PLAY_BASE 1000
#define MAX_PLAYS 64
#define HEAD_LEN 40
#define EPOCH_1904 2082844800LL

enum { E_NONE, E_DISK, E_HANDLE, E_PARA, E_READ, E_WRITE, E_MANY, E_NOTFOUND };

typedef struct {
    int nYear, nMonth, nDay, nHour, nMinute, nSecond;
    int nStopYear, nStopMonth, nStopDay, nStopHour, nStopMinute, nStopSecond;
} TIME_PARA;
typedef struct {
    char cFileName[100], cStartTime[16], cStoptime[16];
    int dwfilesize, nSubFileType;
} FIND_DATA;
typedef struct {
    char logTime[16];
    unsigned majorLogType, minorLogType;
    char panelUserName[16];
    unsigned char netUserName[16];
    unsigned hostAddr, paraType;
    char channelNo, hardDiskNo, alarmInNo, alarmOutNo;
} DVRLOG;

typedef struct {
    char path[4096];
    int chan, enforce, type;
    long long start, stop, size;    /* times: seconds since 1970 as wall-clock time */
} REC;

typedef struct { int used; REC *recs; int n, next_plain, next_enf; } FIND;
typedef struct { int used; DVRLOG *logs; int n, next; } LOGFIND;
typedef struct { int used, paused, speed; long long start, len; double clock, at; } PLAY;
typedef struct { char path[4096]; long long from, to; } PART;   /* bytes [from, to) of a file */
typedef struct {
    int used, failed;
    volatile int stop;
    long long done, total;
    pthread_t thread;
    char dest[4096];
    PART *parts;
    int n;
} COPY;

static FIND finds[MAX_HANDLES];
static LOGFIND logfinds[MAX_HANDLES];
static COPY copies[MAX_HANDLES];
static PLAY plays[MAX_PLAYS];
static int last_error;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void slashes(char *s)
{
    for (; *s; s++)
        if (*s == '\\') *s = '/';
}

/* Folder of a disk name; 0 when there is none. */
static int disk_dir(const char *disk, char *dir, size_t size)
{
    size_t n = strlen(disk);
    DIR *d;
    if (n >= 1 && n <= 3 && isalpha((unsigned char)disk[0]) && (n == 1 || disk[1] == ':')) {
        char var[16];
        const char *v;
        snprintf(var, sizeof var, "DVR_DISK_%c", toupper((unsigned char)disk[0]));
        if (!(v = getenv(var))) return 0;
        snprintf(dir, size, "%s", v);
    } else {
        snprintf(dir, size, "%s", disk);
    }
    slashes(dir);
    if (!(d = opendir(dir))) return 0;
    closedir(d);
    return 1;
}

static long long wall_time(int y, int mo, int d, int h, int mi, int s)
{
    struct tm tm;
    memset(&tm, 0, sizeof tm);
    tm.tm_year = y - 1900;
    tm.tm_mon = mo - 1;
    tm.tm_mday = d;
    tm.tm_hour = h;
    tm.tm_min = mi;
    tm.tm_sec = s;
    return (long long)timegm(&tm);
}

static long long para_time(const TIME_PARA *t)
{
    return wall_time(t->nYear, t->nMonth, t->nDay, t->nHour, t->nMinute, t->nSecond);
}

/* "yyyyMMddHHmmss" (14 digits) to a time; -1 when malformed. */
static long long text_time(const char *s)
{
    int v[6], i;
    for (i = 0; i < 14; i++)
        if (!isdigit((unsigned char)s[i])) return -1;
    sscanf(s, "%4d%2d%2d%2d%2d%2d", &v[0], &v[1], &v[2], &v[3], &v[4], &v[5]);
    return wall_time(v[0], v[1], v[2], v[3], v[4], v[5]);
}

static void time_text(long long t, char *out)
{
    time_t tt = (time_t)t;
    struct tm tm;
    gmtime_r(&tt, &tm);
    strftime(out, 16, "%Y%m%d%H%M%S", &tm);
}

/* ---- recordings ---- */

/* Length in seconds from the movie header; -1 when the file has none. */
static long long mp4_seconds(const char *path, long long *size)
{
    FILE *f = fopen(path, "rb");
    unsigned char b[32];
    long long ms, me, s, e, secs = -1;
    if (!f) return -1;
    fseeko(f, 0, SEEK_END);
    *size = ftello(f);
    if (find_box(f, 0, *size, "moov", &ms, &me) && find_box(f, ms, me, "mvhd", &s, &e)
        && fseeko(f, s, SEEK_SET) == 0 && fread(b, 1, 32, f) == 32) {
        unsigned long long scale = b[0] == 1 ? be32(b + 20) : be32(b + 12);
        unsigned long long dur = b[0] == 1 ? (unsigned long long)be32(b + 24) << 32 | be32(b + 28) : be32(b + 16);
        if (scale) secs = (long long)(dur / scale);
    }
    fclose(f);
    return secs;
}

/* Parses a recording's name; 0 when the name is not one. */
static int parse_name(const char *name, REC *r)
{
    size_t n = strlen(name);
    int i;
    if ((n != 23 && n != 28) || strncmp(name, "ch", 2) || !isdigit((unsigned char)name[2])
        || !isdigit((unsigned char)name[3]) || name[4] != '_' || strcmp(name + n - 4, ".mp4"))
        return 0;
    if (n == 28) {
        if (name[19] != '_') return 0;
        for (i = 20; i < 24; i++)
            if (!isdigit((unsigned char)name[i])) return 0;
        r->type = atoi(name + 20);
    }
    r->enforce = n == 28;
    r->chan = (name[2] - '0') * 10 + (name[3] - '0');
    return (r->start = text_time(name + 5)) != -1;
}

static int by_start(const void *a, const void *b)
{
    long long x = ((const REC *)a)->start, y = ((const REC *)b)->start;
    return x < y ? -1 : x > y;
}

/* Recordings of the channel (0xff / -1: all) overlapping [from, to], in time order. */
static REC *list_recs(const char *dir, int chan, long long from, long long to, int *count)
{
    DIR *d = opendir(dir);
    struct dirent *de;
    REC *recs = NULL, r;
    int n = 0;
    if (!d) return NULL;
    while ((de = readdir(d))) {
        long long secs;
        memset(&r, 0, sizeof r);
        if (!parse_name(de->d_name, &r) || (chan != 0xff && chan != -1 && r.chan != chan)) continue;
        if ((size_t)snprintf(r.path, sizeof r.path, "%s/%s", dir, de->d_name) >= sizeof r.path) continue;
        if ((secs = mp4_seconds(r.path, &r.size)) < 0) continue;
        r.stop = r.start + secs;
        if (r.start > to || r.stop < from) continue;
        recs = realloc(recs, sizeof(REC) * (n + 1));
        recs[n++] = r;
    }
    closedir(d);
    qsort(recs, n, sizeof(REC), by_start);
    *count = n;
    return recs;
}

static int find_file(const char *disk, int chan, int type, const TIME_PARA *start, const TIME_PARA *stop)
{
    char dir[4096];
    int h, n = 0;
    REC *recs;
    if (!disk_dir(disk, dir, sizeof dir)) {
        last_error = E_DISK;
        return -1;
    }
    recs = list_recs(dir, chan, para_time(start), para_time(stop), &n);
    if (type != 0xff && type != 1) n = 0;
    pthread_mutex_lock(&lock);
    for (h = 0; h < MAX_HANDLES && finds[h].used; h++)
        ;
    if (h == MAX_HANDLES) {
        pthread_mutex_unlock(&lock);
        free(recs);
        last_error = E_MANY;
        return -1;
    }
    finds[h].used = 1;
    finds[h].recs = recs;
    finds[h].n = n;
    finds[h].next_plain = finds[h].next_enf = 0;
    pthread_mutex_unlock(&lock);
    return h;
}

/* The sub-type is not applied: the program asks for 0 (any). */
int DVR_FILE_FindFile(char disk, int chan, int type, int subType, TIME_PARA *start, TIME_PARA *stop)
{
    char name[2] = { disk, 0 };
    (void)subType;
    return find_file(name, chan, type, start, stop);
}

int DVR_FILE_FindFileEx(const char *disk, int chan, int type, int subType, TIME_PARA *start, TIME_PARA *stop)
{
    (void)subType;
    return find_file(disk, chan, type, start, stop);
}

static int next_file(int h, FIND_DATA *fd, int enforce)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (h < 0 || h >= MAX_HANDLES || !finds[h].used) {
        last_error = E_HANDLE;
    } else {
        FIND *f = &finds[h];
        int *next = enforce ? &f->next_enf : &f->next_plain;
        for (; *next < f->n; (*next)++) {
            REC *r = &f->recs[*next];
            if (r->enforce != enforce || strlen(r->path) >= sizeof fd->cFileName) continue;
            memset(fd, 0, sizeof *fd);
            strcpy(fd->cFileName, r->path);
            time_text(r->start, fd->cStartTime);
            time_text(r->stop, fd->cStoptime);
            fd->dwfilesize = (int)r->size;
            fd->nSubFileType = enforce ? (r->type <= 9 ? r->type : r->type + 255) : 0;
            (*next)++;
            ok = 1;
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int DVR_FILE_FindNextFile(int h, FIND_DATA *fd) { return next_file(h, fd, 0); }

int DVR_FILE_FindNextFileMVA(int h, FIND_DATA *fd) { return next_file(h, fd, 1); }

int DVR_FILE_FindClose(int h)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (h < 0 || h >= MAX_HANDLES || !finds[h].used) {
        last_error = E_HANDLE;
    } else {
        free(finds[h].recs);
        memset(&finds[h], 0, sizeof finds[h]);
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int DVR_FILE_GetLastError(void) { return last_error; }

/* ---- log ---- */

/* Splits s at commas into at most max fields (each trimmed); gives the number of fields. */
static int split(char *s, char **fields, int max)
{
    int n = 0;
    char *p = s;
    for (;;) {
        char *c = strchr(p, ','), *e;
        if (c) *c = '\0';
        while (isspace((unsigned char)*p)) p++;
        e = p + strlen(p);
        while (e > p && isspace((unsigned char)e[-1])) *--e = '\0';
        if (n < max) fields[n++] = p;
        if (!c) return n;
        p = c + 1;
    }
}

static int find_log(const char *disk, char sel, unsigned major, unsigned minor, const TIME_PARA *start, const TIME_PARA *stop)
{
    char dir[4096], path[4200], line[1024];
    long long from = para_time(start), to = para_time(stop);
    DVRLOG *logs = NULL;
    int n = 0, h;
    FILE *f;
    if (!disk_dir(disk, dir, sizeof dir)) {
        last_error = E_DISK;
        return -1;
    }
    if (sel < 0 || sel > 3) {
        last_error = E_PARA;
        return -1;
    }
    snprintf(path, sizeof path, "%s/log.txt", dir);
    if ((f = fopen(path, "r"))) {
        while (fgets(line, sizeof line, f)) {
            char *v[11];
            DVRLOG l;
            long long t;
            unsigned a[4];
            char *p = line;
            while (isspace((unsigned char)*p)) p++;
            if (*p == '#' || *p == '\0' || split(p, v, 11) != 11 || strlen(v[0]) != 14 || (t = text_time(v[0])) == -1)
                continue;
            memset(&l, 0, sizeof l);
            strcpy(l.logTime, v[0]);
            l.majorLogType = (unsigned)strtoul(v[1], NULL, 10);
            l.minorLogType = (unsigned)strtoul(v[2], NULL, 10);
            strncpy(l.panelUserName, v[3], sizeof l.panelUserName);
            strncpy((char *)l.netUserName, v[4], sizeof l.netUserName);
            if (sscanf(v[5], "%u.%u.%u.%u", &a[0], &a[1], &a[2], &a[3]) == 4) {
                unsigned char ip[4] = { (unsigned char)a[0], (unsigned char)a[1], (unsigned char)a[2], (unsigned char)a[3] };
                memcpy(&l.hostAddr, ip, 4);
            }
            l.paraType = (unsigned)strtoul(v[6], NULL, 10);
            l.channelNo = (char)atoi(v[7]);
            l.hardDiskNo = (char)atoi(v[8]);
            l.alarmInNo = (char)atoi(v[9]);
            l.alarmOutNo = (char)atoi(v[10]);
            if ((sel & 1) && ((major && l.majorLogType != major) || (minor && l.minorLogType != minor))) continue;
            if ((sel & 2) && (t < from || t > to)) continue;
            logs = realloc(logs, sizeof(DVRLOG) * (n + 1));
            logs[n++] = l;
        }
        fclose(f);
    }
    pthread_mutex_lock(&lock);
    for (h = 0; h < MAX_HANDLES && logfinds[h].used; h++)
        ;
    if (h == MAX_HANDLES) {
        pthread_mutex_unlock(&lock);
        free(logs);
        last_error = E_MANY;
        return -1;
    }
    logfinds[h].used = 1;
    logfinds[h].logs = logs;
    logfinds[h].n = n;
    logfinds[h].next = 0;
    pthread_mutex_unlock(&lock);
    return h;
}

int DVR_FILE_FindLog(char disk, char sel, unsigned major, unsigned minor, TIME_PARA *start, TIME_PARA *stop)
{
    char name[2] = { disk, 0 };
    return find_log(name, sel, major, minor, start, stop);
}

int DVR_FILE_FindLogEx(const char *disk, char sel, unsigned major, unsigned minor, TIME_PARA *start, TIME_PARA *stop)
{
    return find_log(disk, sel, major, minor, start, stop);
}

int DVR_FILE_FindNextLog(int h, DVRLOG *log)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (h < 0 || h >= MAX_HANDLES || !logfinds[h].used) {
        last_error = E_HANDLE;
    } else if (logfinds[h].next < logfinds[h].n) {
        *log = logfinds[h].logs[logfinds[h].next++];
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

int DVR_FILE_FindLogClose(int h)
{
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (h < 0 || h >= MAX_HANDLES || !logfinds[h].used) {
        last_error = E_HANDLE;
    } else {
        free(logfinds[h].logs);
        memset(&logfinds[h], 0, sizeof logfinds[h]);
        ok = 1;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

/* ---- copies ---- */

/* Byte offset of second t of a recording: the head, then the bytes spread evenly. */
static long long byte_pos(const REC *r, long long t)
{
    long long dur = r->stop - r->start;
    if (dur <= 0 || r->size <= HEAD_LEN) return t <= r->start ? 0 : r->size;
    return HEAD_LEN + (r->size - HEAD_LEN) * (t - r->start) / dur;
}

static void *copy_run(void *arg)
{
    COPY *c = arg;
    FILE *out = fopen(c->dest, "wb");
    char buf[65536];
    int i, failed = out ? E_NONE : E_WRITE;
    for (i = 0; i < c->n && !c->stop && !failed; i++) {
        PART *part = &c->parts[i];
        long long pos = part->from;
        FILE *in = fopen(part->path, "rb");
        if (!in || fseeko(in, pos, SEEK_SET)) failed = E_READ;
        while (!failed && pos < part->to && !c->stop) {
            size_t want = part->to - pos < (long long)sizeof buf ? (size_t)(part->to - pos) : sizeof buf;
            size_t got = fread(buf, 1, want, in);
            if (!got) failed = E_READ;
            else if (fwrite(buf, 1, got, out) != got) failed = E_WRITE;
            pos += got;
            pthread_mutex_lock(&lock);
            c->done += got;
            pthread_mutex_unlock(&lock);
        }
        if (in) fclose(in);
    }
    if (out && fclose(out) && !failed) failed = E_WRITE;
    pthread_mutex_lock(&lock);
    if (failed) c->failed = last_error = failed;
    pthread_mutex_unlock(&lock);
    return NULL;
}

/* Starts copying the parts into dest; gives the copy's handle. */
static int start_copy(PART *parts, int n, const char *dest)
{
    int h, i;
    COPY *c;
    pthread_mutex_lock(&lock);
    for (h = 0; h < MAX_HANDLES && copies[h].used; h++)
        ;
    if (h == MAX_HANDLES) {
        pthread_mutex_unlock(&lock);
        free(parts);
        last_error = E_MANY;
        return -1;
    }
    c = &copies[h];
    memset(c, 0, sizeof *c);
    c->used = 1;
    c->parts = parts;
    c->n = n;
    for (i = 0; i < n; i++)
        c->total += parts[i].to - parts[i].from;
    snprintf(c->dest, sizeof c->dest, "%s", dest);
    slashes(c->dest);
    pthread_mutex_unlock(&lock);
    pthread_create(&c->thread, NULL, copy_run, c);
    return h;
}

int DVR_FILE_CopyFile(const char *src, const char *dest)
{
    PART *part = calloc(1, sizeof(PART));
    FILE *f;
    snprintf(part->path, sizeof part->path, "%s", src);
    slashes(part->path);
    if (!(f = fopen(part->path, "rb"))) {
        free(part);
        last_error = E_READ;
        return -1;
    }
    fseeko(f, 0, SEEK_END);
    part->to = ftello(f);
    fclose(f);
    return start_copy(part, 1, dest);
}

int DVR_FILE_CopyFileByTime(const char *disk, TIME_PARA *start, TIME_PARA *stop, int chan, const char *dest)
{
    char dir[4096];
    long long from = para_time(start), to = para_time(stop);
    REC *recs;
    PART *parts;
    int n = 0, i, k = 0;
    if (!disk_dir(disk, dir, sizeof dir)) {
        last_error = E_DISK;
        return -1;
    }
    if (to <= from) {
        last_error = E_PARA;
        return -1;
    }
    recs = list_recs(dir, chan, from, to, &n);
    parts = calloc(n + 1, sizeof(PART));
    for (i = 0; i < n; i++) {
        REC *r = &recs[i];
        long long a = r->start > from ? r->start : from, b = r->stop < to ? r->stop : to;
        if (r->enforce || b <= a) continue;
        if (k == 0 && byte_pos(r, a) > 0) {             /* the file head goes first */
            strcpy(parts[k].path, r->path);
            parts[k].to = r->size < HEAD_LEN ? r->size : HEAD_LEN;
            k++;
        }
        strcpy(parts[k].path, r->path);
        parts[k].from = byte_pos(r, a);
        parts[k].to = byte_pos(r, b);
        k++;
    }
    free(recs);
    if (k == 0) {
        free(parts);
        last_error = E_NOTFOUND;
        return -1;
    }
    return start_copy(parts, k, dest);
}

/* Percentage copied: 100 when finished, -1 after a failure. */
int DVR_FILE_GetPos(int h)
{
    int pos = -1;
    pthread_mutex_lock(&lock);
    if (h < 0 || h >= MAX_HANDLES || !copies[h].used) {
        last_error = E_HANDLE;
    } else if (!copies[h].failed) {
        pos = copies[h].total ? (int)(copies[h].done * 100 / copies[h].total) : 100;
    }
    pthread_mutex_unlock(&lock);
    return pos;
}

/* Ends a copy (waiting for its thread) and frees its handle. */
int DVR_FILE_Stop(int h)
{
    COPY *c;
    pthread_mutex_lock(&lock);
    if (h >= PLAY_BASE && h < PLAY_BASE + MAX_PLAYS && plays[h - PLAY_BASE].used) {   /* a play */
        plays[h - PLAY_BASE].used = 0;
        pthread_mutex_unlock(&lock);
        return 1;
    }
    if (h < 0 || h >= MAX_HANDLES || !copies[h].used) {
        last_error = E_HANDLE;
        pthread_mutex_unlock(&lock);
        return 0;
    }
    c = &copies[h];
    c->stop = 1;
    pthread_mutex_unlock(&lock);
    pthread_join(c->thread, NULL);
    pthread_mutex_lock(&lock);
    free(c->parts);
    memset(c, 0, sizeof *c);
    pthread_mutex_unlock(&lock);
    return 1;
}

/*
 * Pictures on the disk: chNN_yyyyMMddHHmmss.jpg (or _TTTT.jpg for an evidence picture). Copies the
 * pictures of the channel (0xff / -1: all) whose time lies in [start, stop] into destDir under the
 * same names; the picture type is not kept apart on the disk, so any type asked for matches.
 */
int DVR_FILE_CopyPicFileByTime(const char *disk, TIME_PARA *start, TIME_PARA *stop, int chan, int type, const char *destDir)
{
    char dir[4096], dest[4096], src[8192], out[8192], buf[65536];
    long long from = para_time(start), to = para_time(stop), t;
    struct dirent *de;
    DIR *d;
    int copied = 0;
    (void)type;
    if (!disk_dir(disk, dir, sizeof dir)) {
        last_error = E_DISK;
        return 0;
    }
    snprintf(dest, sizeof dest, "%s", destDir);
    slashes(dest);
    if (!(d = opendir(dir))) {
        last_error = E_DISK;
        return 0;
    }
    while ((de = readdir(d))) {
        const char *name = de->d_name;
        size_t n = strlen(name), len;
        FILE *in, *o;
        if ((n != 23 && n != 28) || strncmp(name, "ch", 2) || !isdigit((unsigned char)name[2])
            || !isdigit((unsigned char)name[3]) || name[4] != '_' || strcmp(name + n - 4, ".jpg"))
            continue;
        if (chan != 0xff && chan != -1 && (name[2] - '0') * 10 + (name[3] - '0') != chan) continue;
        if ((t = text_time(name + 5)) == -1 || t < from || t > to) continue;
        snprintf(src, sizeof src, "%s/%s", dir, name);
        snprintf(out, sizeof out, "%s/%s", dest, name);
        if (!(in = fopen(src, "rb"))) continue;
        if (!(o = fopen(out, "wb"))) {
            fclose(in);
            closedir(d);
            last_error = E_WRITE;
            return 0;
        }
        while ((len = fread(buf, 1, sizeof buf, in)) > 0) fwrite(buf, 1, len, o);
        fclose(in);
        fclose(o);
        copied++;
    }
    closedir(d);
    last_error = copied ? E_NONE : E_NOTFOUND;
    return copied > 0;
}

/*
 * Playback of a recording on the disk (a renderer is not rebuilt: nothing is drawn). A play handle
 * (1000 and up, apart from the copy handles) keeps a clock over the recording's length from its
 * name and movie header: pause, fast and slow (doubling and halving), normal play, one frame (40 ms)
 * at a time, the OSD time and a seek by time follow it. Sound and volume are taken as they come, a
 * capture writes a blank 1x1 BMP, and no vehicle data is handed on.
 */

static double secs_now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* The play of a handle with its clock brought up to now; NULL (under no lock) for a bad handle. */
static PLAY *play_of(int h)
{
    PLAY *p;
    double n = secs_now();
    pthread_mutex_lock(&lock);
    if (h < PLAY_BASE || h >= PLAY_BASE + MAX_PLAYS || !plays[h - PLAY_BASE].used) {
        last_error = E_HANDLE;
        pthread_mutex_unlock(&lock);
        return NULL;
    }
    p = &plays[h - PLAY_BASE];
    if (!p->paused)
        p->clock += (n - p->at) * (p->speed >= 0 ? (1 << p->speed) : 1.0 / (1 << -p->speed));
    if (p->clock > p->len) p->clock = p->len;
    p->at = n;
    return p;
}

static int done(int ok) { pthread_mutex_unlock(&lock); return ok; }

int DVR_FILE_Play(const char *file, void *wnd, const char *key)
{
    char path[4096];
    const char *base;
    REC r;
    long long secs;
    int i;
    (void)wnd; (void)key;
    snprintf(path, sizeof path, "%s", file);
    slashes(path);
    base = strrchr(path, '/');
    base = base ? base + 1 : path;
    memset(&r, 0, sizeof r);
    if (!parse_name(base, &r) || (secs = mp4_seconds(path, &r.size)) < 0) {
        last_error = E_READ;
        return -1;
    }
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_PLAYS; i++) {
        if (plays[i].used) continue;
        memset(&plays[i], 0, sizeof plays[i]);
        plays[i].used = 1;
        plays[i].start = r.start;
        plays[i].len = secs;
        plays[i].at = secs_now();
        pthread_mutex_unlock(&lock);
        return PLAY_BASE + i;
    }
    last_error = E_MANY;
    return done(-1);
}

int DVR_FILE_Pause(int h, int pause) { PLAY *p = play_of(h); if (!p) return 0; p->paused = pause; return done(1); }
int DVR_FILE_Fast(int h) { PLAY *p = play_of(h); if (!p) return 0; if (p->speed < 4) p->speed++; return done(1); }
int DVR_FILE_Slow(int h) { PLAY *p = play_of(h); if (!p) return 0; if (p->speed > -4) p->speed--; return done(1); }
int DVR_FILE_NormalPlay(int h) { PLAY *p = play_of(h); if (!p) return 0; p->speed = 0; p->paused = 0; return done(1); }

int DVR_FILE_OneByOne(int h)
{
    PLAY *p = play_of(h);
    if (!p) return 0;
    p->paused = 1;
    if ((p->clock += 0.04) > p->len) p->clock = p->len;
    return done(1);
}

int DVR_FILE_GetOsdTime(int h, TIME_PARA *t)
{
    PLAY *p = play_of(h);
    time_t s;
    struct tm tm;
    if (!p) return 0;
    s = (time_t)(p->start + (long long)p->clock);
    gmtime_r(&s, &tm);
    memset(t, 0, sizeof *t);
    t->nYear = tm.tm_year + 1900;
    t->nMonth = tm.tm_mon + 1;
    t->nDay = tm.tm_mday;
    t->nHour = tm.tm_hour;
    t->nMinute = tm.tm_min;
    t->nSecond = tm.tm_sec;
    return done(1);
}

int DVR_FILE_SetPosByTime(int h, TIME_PARA *t)
{
    PLAY *p = play_of(h);
    double at;
    if (!p) return 0;
    at = (double)(para_time(t) - p->start);
    if (at < 0 || at > p->len) {
        last_error = E_PARA;
        return done(0);
    }
    p->clock = at;
    return done(1);
}

int DVR_FILE_SetPrivateDataCallBack(int h, void *cb, int user) { (void)cb; (void)user; return play_of(h) ? done(1) : 0; }
int DVR_FILE_PlaySound(int h) { return play_of(h) ? done(1) : 0; }
int DVR_FILE_CloseSound(void) { return 1; }
int DVR_FILE_SetVolume(int h, unsigned short volume) { (void)volume; return play_of(h) ? done(1) : 0; }

int DVR_FILE_CapturePicture(int h, const char *file)
{
    static const unsigned char bmp[58] = { 'B', 'M', 58, 0, 0, 0, 0, 0, 0, 0, 54, 0, 0, 0, 40, 0, 0, 0,
        1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 24, 0, 0, 0, 0, 0, 4, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
        0, 0, 0, 0, 0x80, 0x80, 0x80, 0 };
    char path[4096];
    FILE *f;
    if (!play_of(h)) return 0;
    pthread_mutex_unlock(&lock);
    snprintf(path, sizeof path, "%s", file);
    slashes(path);
    if (!(f = fopen(path, "wb"))) {
        last_error = E_WRITE;
        return 0;
    }
    fwrite(bmp, 1, sizeof bmp, f);
    fclose(f);
    return 1;
}
