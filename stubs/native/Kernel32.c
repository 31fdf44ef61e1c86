/*
 * Stand-in for the kernel32.dll INI-file functions the program reads its agent configuration
 * with (Windows' kernel32.dll does not exist under Mono): GetPrivateProfileString and
 * WritePrivateProfileString on real INI files. Sections and keys match without regard to case;
 * a path written with backslashes that does not exist is tried with slashes. Strings are UTF-8.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

static char *fix_path(const char *p)
{
    char *s = strdup(p ? p : "");
    if (access(s, F_OK) != 0) for (char *q = s; *q; q++) if (*q == '\\') *q = '/';
    return s;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *b = malloc(n + 1);
    n = (long)fread(b, 1, n, f);
    b[n] = 0;
    fclose(f);
    if ((unsigned char)b[0] == 0xEF && (unsigned char)b[1] == 0xBB && (unsigned char)b[2] == 0xBF) memmove(b, b + 3, n - 2);
    return b;
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    char *e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* copies up to size-1 chars and a terminating zero; returns the count copied */
static int put(char *out, int size, const char *v)
{
    if (!out || size <= 0) return 0;
    int n = (int)strlen(v);
    if (n > size - 1) n = size - 1;
    memcpy(out, v, n);
    out[n] = 0;
    return n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *out, int size, const char *path)
{
    char *p = fix_path(path), *text = read_all(p);
    free(p);
    int in = 0, pos = 0, found = 0, n = 0;
    char *save = NULL;
    for (char *line = text ? strtok_r(text, "\r\n", &save) : NULL; line; line = strtok_r(NULL, "\r\n", &save)) {
        char *l = trim(line);
        if (*l == ';' || *l == '#' || !*l) continue;
        if (*l == '[') {
            char *e = strchr(l, ']');
            if (e) *e = 0;
            in = section ? strcasecmp(trim(l + 1), section) == 0 : 0;
            if (!section && out && pos + (int)strlen(l + 1) + 2 < size) { strcpy(out + pos, trim(l + 1)); pos += strlen(trim(l + 1)) + 1; }
            continue;
        }
        if (!in) continue;
        char *eq = strchr(l, '=');
        if (!eq) continue;
        *eq = 0;
        char *k = trim(l), *v = trim(eq + 1);
        if (!key) {
            if (out && pos + (int)strlen(k) + 2 < size) { strcpy(out + pos, k); pos += strlen(k) + 1; }
        } else if (strcasecmp(k, key) == 0) {
            size_t vl = strlen(v);
            if (vl >= 2 && (v[0] == '"' || v[0] == '\'') && v[vl - 1] == v[0]) { v[vl - 1] = 0; v++; }
            n = put(out, size, v);
            found = 1;
            break;
        }
    }
    free(text);
    if (!key || !section) {
        if (out && size > 0) out[pos < size ? pos : size - 1] = 0;
        return pos > 0 ? pos - 1 : 0;
    }
    return found ? n : put(out, size, def ? def : "");
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    if (!section) return 0;
    char *p = fix_path(path), *text = read_all(p);
    size_t cap = (text ? strlen(text) * 2 : 0) + 256 + strlen(section) + (key ? strlen(key) : 0) + (val ? strlen(val) : 0) + 16;
    char *out = malloc(cap);
    size_t o = 0;
    int in = 0, seen = 0, done = 0;
    char *save = NULL;
#define EMIT(...) o += snprintf(out + o, cap - o, __VA_ARGS__)
    for (char *line = text ? strtok_r(text, "\r\n", &save) : NULL; line; line = strtok_r(NULL, "\r\n", &save)) {
        char copy[4096];
        snprintf(copy, sizeof copy, "%s", line);
        char *l = trim(copy);
        if (*l == '[') {
            if (in && !done && key && val) { EMIT("%s=%s\n", key, val); done = 1; }
            char *e = strchr(l, ']');
            if (e) *e = 0;
            in = strcasecmp(trim(l + 1), section) == 0;
            seen |= in;
            if (in && !key) continue;
        } else if (in) {
            if (!key) continue;
            char *eq = strchr(l, '=');
            if (eq) {
                *eq = 0;
                if (strcasecmp(trim(l), key) == 0) {
                    if (val && !done) EMIT("%s=%s\n", key, val);
                    done = 1;
                    continue;
                }
            }
        }
        EMIT("%s\n", line);
    }
    if (key && val && !done) {
        if (!seen) EMIT("[%s]\n", section);
        EMIT("%s=%s\n", key, val);
    }
#undef EMIT
    FILE *f = fopen(p, "wb");
    int ok = f && fwrite(out, 1, o, f) == o;
    if (f) ok = fclose(f) == 0 && ok;
    free(p); free(text); free(out);
    return ok ? 1 : 0;
}
