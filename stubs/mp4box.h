/*
 * The MP4 box reader that the stand-ins playCtrl.c and DiskFileSDK.c share (see README): big-endian
 * numbers and the walk over a file's boxes. Included by both; each builds into its own library.
 */
#ifndef MP4BOX_H
#define MP4BOX_H
#include <stdio.h>
#include <string.h>

static unsigned be32(const unsigned char *b) { return (unsigned)b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]; }
static unsigned long long be64(const unsigned char *b) { return (unsigned long long)be32(b) << 32 | be32(b + 4); }

/* Finds a box of the given type among the boxes in [from, to); gives its content range. */
static int find_box(FILE *f, long long from, long long to, const char *type, long long *cstart, long long *cend)
{
    unsigned char h[16];
    while (from + 8 <= to) {
        long long size, hlen = 8;
        if (fseeko(f, from, SEEK_SET) || fread(h, 1, 8, f) != 8) return 0;
        size = be32(h);
        if (size == 1) {
            if (fread(h + 8, 1, 8, f) != 8) return 0;
            size = (long long)be64(h + 8);
            hlen = 16;
        } else if (size == 0) {
            size = to - from;
        }
        if (size < hlen) return 0;
        if (memcmp(h + 4, type, 4) == 0) {
            *cstart = from + hlen;
            *cend = from + size < to ? from + size : to;
            return 1;
        }
        from += size;
    }
    return 0;
}

#endif
