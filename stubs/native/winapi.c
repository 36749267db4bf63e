/*
 * STAND-IN for the Windows API functions that the program P/Invokes and Linux lacks
 * (kernel32 profile functions, shlwapi StrCmpLogicalW and IsOS, user32 GetSystemMetrics).
 * Built by the build with gcc as libwinapi.so and mapped by stubs/native/dllmap.config.
 * The profile functions really read and write INI files, in Shift_JIS (code page 932, as the Windows
 * profile functions on a Japanese system and the program's own files, ExResources.UseEncoding), converted
 * with glibc's iconv to and from UTF-8 in memory; sections and keys match without regard to case.
 * Ansi imports reach the ...A names with UTF-8 strings (Mono's Ansi marshalling here), Unicode ones
 * (CharSet.Unicode, as IniFile declares them) the ...W names with UTF-16 strings.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <stdint.h>
#include <iconv.h>

typedef uint16_t wchar16;

/* ---- the INI file in memory ---- */

typedef struct { char **lines; int count; } Ini;

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t') s++;
    char *e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) *--e = 0;
    return s;
}

/* s converted between code pages ("CP932", "UTF-8"); what can't be converted becomes '?' */
static char *convert(const char *s, const char *to, const char *from)
{
    iconv_t cd = iconv_open(to, from);
    size_t left = strlen(s), room = left * 3 + 1;
    char *out = malloc(room), *in = (char *)s, *o = out;
    while (left && iconv(cd, &in, &left, &o, &room) == (size_t)-1) {
        *o++ = '?'; room--; in++; left--;
        if (!strcmp(from, "UTF-8")) while (left && (*in & 0xC0) == 0x80) { in++; left--; }
    }
    *o = 0;
    iconv_close(cd);
    return out;
}

static void ini_load(Ini *ini, const char *path)
{
    ini->lines = NULL; ini->count = 0;
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (!f) return;
    char buf[8192];
    int first = 1;
    while (fgets(buf, sizeof buf, f)) {
        char *s = buf;
        if (first && (unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
        first = 0;
        size_t n = strlen(s);
        while (n && (s[n - 1] == '\n' || s[n - 1] == '\r')) s[--n] = 0;
        ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
        ini->lines[ini->count++] = convert(s, "UTF-8", "CP932");
    }
    fclose(f);
}

static int ini_save(Ini *ini, const char *path)
{
    FILE *f = fopen(path, "wb");
    if (!f) return 0;
    for (int i = 0; i < ini->count; i++) {
        char *line = convert(ini->lines[i], "CP932", "UTF-8");
        fprintf(f, "%s\r\n", line);
        free(line);
    }
    fclose(f);
    return 1;
}

static void ini_free(Ini *ini)
{
    for (int i = 0; i < ini->count; i++) free(ini->lines[i]);
    free(ini->lines);
}

/* the section name of a line "[name]" into out, or 0 */
static int section_of(const char *line, char *out, size_t size)
{
    char tmp[8192];
    strncpy(tmp, line, sizeof tmp - 1); tmp[sizeof tmp - 1] = 0;
    char *s = trim(tmp);
    if (*s != '[') return 0;
    char *e = strchr(s, ']');
    if (!e) return 0;
    *e = 0;
    snprintf(out, size, "%s", trim(s + 1));
    return 1;
}

/* the key of a line "key=value" into out and a pointer to its value, or NULL */
static const char *key_of(const char *line, char *out, size_t size)
{
    const char *eq = strchr(line, '=');
    char tmp[8192];
    strncpy(tmp, line, sizeof tmp - 1); tmp[sizeof tmp - 1] = 0;
    char *s = trim(tmp);
    if (!eq || *s == ';' || *s == '[') return NULL;
    tmp[eq - line] = 0;
    snprintf(out, size, "%s", trim(tmp));
    return eq + 1;
}

/* index of the section's header line, or -1; *end gets the index after its last line */
static int find_section(Ini *ini, const char *section, int *end)
{
    char name[8192];
    for (int i = 0; i < ini->count; i++) {
        if (section_of(ini->lines[i], name, sizeof name) && strcasecmp(name, section) == 0) {
            int j = i + 1;
            while (j < ini->count && !section_of(ini->lines[j], name, sizeof name)) j++;
            *end = j;
            return i;
        }
    }
    return -1;
}

static int find_key(Ini *ini, int from, int to, const char *key)
{
    char name[8192];
    for (int i = from; i < to; i++)
        if (key_of(ini->lines[i], name, sizeof name) && strcasecmp(name, key) == 0) return i;
    return -1;
}

/* copies a list of strings, each ended by 0, the list by a second 0 */
typedef struct { char *buf; unsigned size; unsigned used; } List;

static void list_add(List *l, const char *s)
{
    size_t n = strlen(s);
    if (l->size < 2) return;
    if (l->used + n + 2 > l->size) n = l->size - l->used >= 2 ? l->size - l->used - 2 : 0;
    memcpy(l->buf + l->used, s, n);
    l->used += n;
    l->buf[l->used++] = 0;
}

static unsigned list_end(List *l)
{
    if (l->size == 0) return 0;
    if (l->used >= l->size) l->used = l->size - 1;
    l->buf[l->used] = 0;
    return l->used ? l->used : 0;
}

/* ---- Ansi (UTF-8) entry points ---- */

int GetPrivateProfileStringA(const char *section, const char *key, const char *def,
                             char *out, int size, const char *path)
{
    Ini ini; ini_load(&ini, path);
    List l = { out, (unsigned)size, 0 };
    char name[8192];
    int ret;
    if (!section) {
        for (int i = 0; i < ini.count; i++)
            if (section_of(ini.lines[i], name, sizeof name)) list_add(&l, name);
        ret = list_end(&l);
    } else {
        int end, s = find_section(&ini, section, &end);
        if (!key) {
            if (s >= 0)
                for (int i = s + 1; i < end; i++)
                    if (key_of(ini.lines[i], name, sizeof name)) list_add(&l, name);
            ret = list_end(&l);
        } else {
            int k = s >= 0 ? find_key(&ini, s + 1, end, key) : -1;
            char value[8192];
            snprintf(value, sizeof value, "%s", k >= 0 ? key_of(ini.lines[k], name, sizeof name) : (def ? def : ""));
            char *v = trim(value);
            size_t n = strlen(v);
            if (k >= 0 && n >= 2 && (v[0] == '"' || v[0] == '\'') && v[n - 1] == v[0]) { v[n - 1] = 0; v++; n -= 2; }
            if (size <= 0) ret = 0;
            else {
                if (n > (size_t)size - 1) n = size - 1;
                memcpy(out, v, n); out[n] = 0;
                ret = (int)n;
            }
        }
    }
    ini_free(&ini);
    return ret;
}

int WritePrivateProfileStringA(const char *section, const char *key, const char *value, const char *path)
{
    if (!section || !path) return 0;
    Ini ini; ini_load(&ini, path);
    int end, s = find_section(&ini, section, &end);
    if (!key) {                                   /* delete the section */
        if (s >= 0) {
            for (int i = s; i < end; i++) free(ini.lines[i]);
            memmove(ini.lines + s, ini.lines + end, sizeof(char *) * (ini.count - end));
            ini.count -= end - s;
        }
    } else {
        if (s < 0 && value) {
            char head[8192];
            snprintf(head, sizeof head, "[%s]", section);
            ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
            ini.lines[ini.count++] = strdup(head);
            s = ini.count - 1; end = ini.count;
        }
        int k = s >= 0 ? find_key(&ini, s + 1, end, key) : -1;
        if (!value) {                             /* delete the key */
            if (k >= 0) {
                free(ini.lines[k]);
                memmove(ini.lines + k, ini.lines + k + 1, sizeof(char *) * (ini.count - k - 1));
                ini.count--;
            }
        } else {
            char *line = malloc(strlen(key) + strlen(value) + 2);
            sprintf(line, "%s=%s", key, value);
            if (k >= 0) { free(ini.lines[k]); ini.lines[k] = line; }
            else {
                int at = end;                     /* after the section's last non-blank line */
                while (at > s + 1 && ini.lines[at - 1][strspn(ini.lines[at - 1], " \t")] == 0) at--;
                ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
                memmove(ini.lines + at + 1, ini.lines + at, sizeof(char *) * (ini.count - at));
                ini.lines[at] = line;
                ini.count++;
            }
        }
    }
    int ok = ini_save(&ini, path);
    ini_free(&ini);
    return ok;
}

unsigned GetPrivateProfileSectionA(const char *section, char *out, unsigned size, const char *path)
{
    Ini ini; ini_load(&ini, path);
    List l = { out, size, 0 };
    int end, s = find_section(&ini, section, &end);
    char tmp[8192];
    if (s >= 0)
        for (int i = s + 1; i < end; i++) {
            strncpy(tmp, ini.lines[i], sizeof tmp - 1); tmp[sizeof tmp - 1] = 0;
            char *t = trim(tmp);
            if (*t && *t != ';') list_add(&l, t);
        }
    ini_free(&ini);
    return list_end(&l);
}

int GetPrivateProfileSectionNamesA(char *out, unsigned size, const char *path)
{
    return GetPrivateProfileStringA(NULL, NULL, "", out, (int)size, path);
}

/* ---- Unicode (UTF-16) entry points: converted to and from UTF-8 ---- */

static char *to_utf8(const wchar16 *w)
{
    if (!w) return NULL;
    size_t n = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *p = s;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = 0xC0 | (c >> 6); *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | (c >> 12); *p++ = 0x80 | ((c >> 6) & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | (c >> 18); *p++ = 0x80 | ((c >> 12) & 0x3F); *p++ = 0x80 | ((c >> 6) & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    return s;
}

/* converts len bytes of UTF-8 (zeros kept) into out; returns the UTF-16 units written */
static unsigned from_utf8(const char *s, unsigned len, wchar16 *out, unsigned size)
{
    unsigned n = 0;
    const unsigned char *p = (const unsigned char *)s, *e = p + len;
    while (p < e && n < size) {
        uint32_t c = *p++;
        if (c >= 0xF0 && p + 2 < e + 1) { c = ((c & 7) << 18) | ((p[0] & 0x3F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); p += 3; }
        else if (c >= 0xE0) { c = ((c & 15) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F); p += 2; }
        else if (c >= 0xC0) { c = ((c & 31) << 6) | (p[0] & 0x3F); p += 1; }
        if (c >= 0x10000) {
            if (n + 1 >= size) break;
            c -= 0x10000; out[n++] = 0xD800 + (c >> 10); out[n++] = 0xDC00 + (c & 0x3FF);
        } else out[n++] = (wchar16)c;
    }
    return n;
}

static unsigned list_to_utf16(const char *buf, unsigned len, wchar16 *out, unsigned size, int is_list)
{
    if (size == 0) return 0;
    unsigned n = from_utf8(buf, len + (is_list ? 1 : 0), out, size - 1);
    out[n < size ? n : size - 1] = 0;
    return is_list && n ? n - 1 : n;
}

int GetPrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                             wchar16 *out, int size, const wchar16 *path)
{
    char *s = to_utf8(section), *k = to_utf8(key), *d = to_utf8(def), *p = to_utf8(path);
    unsigned cap = size > 0 ? (unsigned)size * 3 + 2 : 2;
    char *buf = calloc(cap, 1);
    int n = GetPrivateProfileStringA(s, k, d, buf, (int)cap, p);
    unsigned r = list_to_utf16(buf, (unsigned)n, out, (unsigned)size, !s || !k);
    free(s); free(k); free(d); free(p); free(buf);
    return (int)r;
}

int WritePrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *value, const wchar16 *path)
{
    char *s = to_utf8(section), *k = to_utf8(key), *v = to_utf8(value), *p = to_utf8(path);
    int r = WritePrivateProfileStringA(s, k, v, p);
    free(s); free(k); free(v); free(p);
    return r;
}

unsigned GetPrivateProfileSectionW(const wchar16 *section, wchar16 *out, unsigned size, const wchar16 *path)
{
    char *s = to_utf8(section), *p = to_utf8(path);
    unsigned cap = size * 3 + 2;
    char *buf = calloc(cap, 1);
    unsigned n = GetPrivateProfileSectionA(s, buf, cap, p);
    unsigned r = list_to_utf16(buf, n, out, size, 1);
    free(s); free(p); free(buf);
    return r;
}

int GetPrivateProfileSectionNamesW(wchar16 *out, unsigned size, const wchar16 *path)
{
    return GetPrivateProfileStringW(NULL, NULL, NULL, out, (int)size, path);
}

/* ---- shlwapi ---- */

static wchar16 fold(wchar16 c) { return c < 128 ? (wchar16)tolower(c) : c; }
static int digit(wchar16 c) { return c >= '0' && c <= '9'; }

/* compares as Explorer sorts names: runs of digits by their numeric value, the rest without case */
int StrCmpLogicalW(const wchar16 *a, const wchar16 *b)
{
    while (*a && *b) {
        if (digit(*a) && digit(*b)) {
            while (*a == '0') a++;
            while (*b == '0') b++;
            const wchar16 *ea = a, *eb = b;
            while (digit(*ea)) ea++;
            while (digit(*eb)) eb++;
            if (ea - a != eb - b) return ea - a < eb - b ? -1 : 1;
            for (; a < ea; a++, b++)
                if (*a != *b) return *a < *b ? -1 : 1;
            continue;
        }
        wchar16 ca = fold(*a), cb = fold(*b);
        if (ca != cb) return ca < cb ? -1 : 1;
        a++; b++;
    }
    return *a ? 1 : *b ? -1 : 0;
}

/* IsOS (shlwapi ordinal 437): this machine is no Windows server and has none of the OS features asked */
int IsOS(int os) { (void)os; return 0; }

/* ---- user32 ---- */

/* GetSystemMetrics: the flags the program asks (e.g. SM_SERVERR2) are all off here */
int GetSystemMetrics(int index) { (void)index; return 0; }
