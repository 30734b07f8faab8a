/*
 * Stand-in for kernel32.dll's profile call, for running under Mono on Linux:
 * GetPrivateProfileString reads a key from an .ini file for real ([section] lines, key=value
 * lines, ';' comment lines; section and key names compared without case; spaces around names and
 * values and one pair of enclosing quotes dropped). Backslashes in the file path are taken as
 * '/'. Only the function the program calls.
 */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

/* Copies src into dst (nSize characters with the terminating NUL); returns the characters copied. */
static unsigned copy_out(char *dst, unsigned nSize, const char *src)
{
    size_t n = strlen(src);
    if (nSize == 0) return 0;
    if (n > nSize - 1) n = nSize - 1;
    memcpy(dst, src, n);
    dst[n] = '\0';
    return (unsigned)n;
}

unsigned GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                                 char *lpReturnedString, unsigned nSize, const char *lpFileName)
{
    char path[4096], line[4096], def[4096];
    char *p, *eq, *key, *val;
    int in_section = 0;
    size_t n;
    FILE *f;

    snprintf(path, sizeof path, "%s", lpFileName);
    for (p = path; *p; p++)
        if (*p == '\\') *p = '/';
    f = fopen(path, "r");
    if (f) {
        while (fgets(line, sizeof line, f)) {
            p = trim(line);
            if (*p == ';' || *p == '\0') continue;
            if (*p == '[') {
                char *end = strchr(p, ']');
                if (end) *end = '\0';
                in_section = strcasecmp(trim(p + 1), lpAppName) == 0;
                continue;
            }
            if (!in_section || !(eq = strchr(p, '='))) continue;
            *eq = '\0';
            key = trim(p);
            if (strcasecmp(key, lpKeyName) != 0) continue;
            val = trim(eq + 1);
            n = strlen(val);
            if (n >= 2 && (val[0] == '"' || val[0] == '\'') && val[n - 1] == val[0]) {
                val[n - 1] = '\0';
                val++;
            }
            fclose(f);
            return copy_out(lpReturnedString, nSize, val);
        }
        fclose(f);
    }
    snprintf(def, sizeof def, "%s", lpDefault ? lpDefault : "");
    return copy_out(lpReturnedString, nSize, trim(def));
}
