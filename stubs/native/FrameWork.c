/*
 * Stand-in for the thermal camera SDK FrameWork.dll and its network part MrService.dll (both map
 * to this library). It exports only the functions the program calls and works on a simple
 * infrared file format of its own (SIR, described in the README, section "Stand-ins"):
 * recognising files, frame size and information, temperatures of the whole image and of the
 * layer shapes (point, line, circle/ellipse, rectangle, polygon, polyline), palettes read from
 * the .pal bitmaps, the picture painted into the window it is given (XPutImage from a worker
 * thread about 40 ms after a request, so that it lands after Mono's own paint), frame stepping
 * and playback with the window messages posted to the registered handles (X ClientMessage of
 * type _SWF_PostMessageAtom carrying hwnd, message, wParam, lParam), saving in SIR or BMP
 * (recordings also as uncompressed AVI), thumbnails through the callback, an IR image fused with
 * a visible one. Frames are numbered from 1 and shooting and frame times are Windows file times,
 * as the program takes them. USB and network
 * cameras are a SIMULATED camera: a moving warm spot on a 25 degree background with a cool spot
 * of 10 degrees in a corner, no device and no network is touched.
 *
 * Return codes: 0 = success for every int function whose wrapper compares with 0; -1 = failure
 * (unknown channel or layer, unreadable file); count/size queries return the count or the size
 * in bytes. Functions whose job is unclear (focus, shutter, NUC, databin lenses, fusion
 * geometry, merge modes, log start) store what they are given and return 0.
 *
 * Licence: CheckRegInfo, GetManagementVersion, GetJSONValue, CheckEditionInfo, CheckCode, Try
 * and GetKey always refuse: not registered, edition PRV (0) with no trial days, empty feature
 * table "[]", no code accepted, no trial, no device key. Only tests may call the test-only
 * exports StubRegisterEdition(edition) and StubSetFeatureTable(json) through P/Invoke; after
 * them CheckRegInfo/CheckEditionInfo succeed, GetManagementVersion returns that edition and
 * GetJSONValue that table. CheckCode, Try and GetKey keep refusing.
 *
 * Temperatures cross the boundary in the unit set by SetTempUnit (0 C, 1 F, 2 K).
 */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <dirent.h>
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))
#define WM_USER_BASE (0x400 + 100)
#define MSG_TEMP_CHANGED (WM_USER_BASE + 1)
#define MSG_FRAME_COMPLETED (WM_USER_BASE + 61)
#define MSG_FRAME_NEW_RECORD (WM_USER_BASE + 62)
#define MSG_RECORD_SUCCESS (WM_USER_BASE + 64)
#define MSG_PLAY_PAUSE (WM_USER_BASE + 70)
#define MSG_PLAY_END (WM_USER_BASE + 71)
#define MSG_SAR_SAVE_END (WM_USER_BASE + 204)

/* channel kinds (the program's ChannelMode values) */
enum { CM_IDE_S = 1, CM_IDE_D = 2, CM_CCD = 3, CM_FOLDER = 4, CM_USB = 12, CM_NET = 13, CM_NET2 = 14,
       CM_MONITOR_USB = 15, CM_CCD_NET = 21, CM_CCD_USB = 22, CM_D_FOLDER = 26, CM_D_IDE_D = 27,
       CM_D_IR_CCD_USB = 29, CM_D_NET = 31, CM_SUB_VIDEO = 9, CM_H264 = 11 };

typedef uint16_t wchar16;

/* ---- structures shared with the C# declarations ---- */
typedef struct { int32_t x, y; } PT;
typedef struct { int32_t crColor; uint8_t bShow, bShowCoordinate, bShowTemp, bShowAD; } TEMP_SHOW_OPTION;
typedef struct { PT point; float temp; } SPECIFIC_POINT;
typedef struct { SPECIFIC_POINT maxT, minT, aveT, center; } SPECIFIC_POINTS;
typedef struct { int32_t unit; float evn_temp, humidity, emissivity, distance, temp_adjust, reflectionTemp, sensorTemp; } TEMP_PARAM;
typedef struct { int32_t lfHeight, lfWeight; uint8_t lfItalic, lfUnderline, lfStrikeOut, lfPitchAndFamily; wchar16 lfFaceName[32]; int32_t FontColor; } FONT_PARAM;
typedef struct { float LimitMinTemp, LimitMaxTemp; int32_t PaletteId, bReversePalette; } CHANN_SETTING_INFO;
typedef struct { int32_t LayerId; int16_t LayerTypeId, VerNum, VertexMode; const wchar16 *pLayerName; const PT *pPoint; } SDK_LAYER_PARAM;
typedef struct { int16_t LayerTypeId, VerNum, VertexMode; uint32_t eCopyOption; int32_t NewChannelWidth, NewChannelHeight; const PT *pPoint; } SDK_CHANN_COPY_PARAM;
typedef struct { TEMP_SHOW_OPTION sMax, sMin, sCenter; int32_t bShowBorder, bShowName, bShowImage; } SHOW_OPTION;
typedef struct { int32_t iOwnerId; FONT_PARAM FontParam; wchar16 szComment[256]; int32_t BkColor, Alpha, BorderWidth; } COMMENT_INFO;
typedef struct { int32_t fps; wchar16 RecodFile[260]; int32_t availabilityFrame; wchar16 Comment[256]; } USER_RECORD_SETTING;
typedef struct { int32_t x, y, VertexMode; TEMP_SHOW_OPTION sTempOption; } CURSOR_POINT_INFO_DISPLAY;
typedef struct { int32_t VerNum; PT *pPoint; } LAYER_VER_INFO;
typedef struct { PT ptBegin, ptEnd; } TEMP_DIFF_LINE_INFO;
typedef struct { int32_t left, top, right, bottom; } RECTANGLE_DLL;
typedef struct { uint32_t dwFrameType; } CHANN_NET_FRAME_FILTER;
typedef struct { int32_t ChannelId, LayerId, LayerStatus, PaletteId; uint8_t bReversePalette; int32_t ZIndex, LayerTypeId, VerNum, Alpha, BorderWidth, BorderColor, SubType;
                 float Brightness, Contrast, MaxTemp, MinTemp, AverTemp; PT MaxTempPoint, MinTempPoint; wchar16 LayerName[40]; } LAYER_INFO;
typedef struct { int32_t iRegionId, iOwnerId; float fMinTemp, fMaxTemp; int32_t crColor; uint8_t Alpha, byType; } TEMP_REGION_ISOTHERM;
typedef struct { float FrameMaxTemp, FrameMinTemp, FrameAverTemp; } CHANN_TEMPERATURE_INFO;
/* Get_S_AD_From_IDE_S / Get_S_AD_From_IDE_D (also _Folder) */
typedef struct { int32_t w, h, machineType; uint8_t soundflag; int64_t shootTime; wchar16 serialNo[16];
                 SPECIFIC_POINTS sp; TEMP_PARAM tp; float fGPSLatitude, fGPSLongtitude; } INFO_S;
typedef struct { int32_t w, h, machineType; uint8_t soundflag; int64_t shootTime; wchar16 serialNo[16]; int32_t dataCompositeTeyp, frameCount;
                 float fCompRatio; int64_t recordStartTime, recordEndTime; double fps; wchar16 description[255]; SPECIFIC_POINTS sp; TEMP_PARAM tp; } INFO_D;
typedef int (*RGB_NOTIFY)(int frame, void *rgb, int w, int h, void *data);

/* ---- SIR file ---- */
#define SIR_HEADER 128
typedef struct {
    int w, h, frames, machine, flags, palette, reverse;
    float scale, offset, lmin, lmax;
    double fps;
    int64_t shot;
    TEMP_PARAM tp;
    char serial[17];
    uint16_t *raw;    /* frames * w * h */
    int64_t *times;   /* ms from the shooting time */
} SIR;

/* ---- channel state ---- */
typedef struct Layer {
    int id, type, status, visible, alpha, zindex, bwidth, bcolor, palette, reverse, nver, brightness, contrast;
    PT *ver;                      /* window coordinates */
    wchar16 name[40];
    SHOW_OPTION show;
    FONT_PARAM font;
    int has_comment, comment_color, comment_bk, comment_alpha;
    wchar16 comment[256];
    PT cursor[4]; int has_cursor[4], cursor_id[4];  /* up to four cursors, by the id the program gives */
    struct Layer *next;
} Layer;

typedef struct { int id, owner; float tmin, tmax; int color, alpha; } Isotherm;
typedef struct { int id, layer, ptype; PT b, e; } DiffLine;
#define MAXH 16
#define MAXL 64

typedef struct Channel {
    int id, type, used;
    SIR f;                        /* frames (files, recording, simulated camera) */
    int cur, frame_capacity;
    float *temp;                  /* temperatures of the current frame in C */
    int temp_valid;
    uint32_t *ccd; int ccdw, ccdh; /* visible image */
    TEMP_PARAM tp;
    unsigned long wnd;
    unsigned long handlers[MAXH]; int nh;
    Layer *layers;
    Layer whole;                  /* layer 0, the whole image: its marks and its comment */
    Isotherm iso[MAXL]; int niso;
    DiffLine diff[MAXL]; int ndiff, diff_line_color, diff_font_color;
    int palette, reverse, out_palette, gray_mode, brightness, contrast, alpha;
    float lmin, lmax, fmin, fmax, ref_temp; int use_ref;
    int lock_level;
    int playing, loop, live, recording, rec_limit, rec_count, live_frames;
    double fps; double next_tick;
    int64_t base_time;
    char rec_path[1024];
    PT cursor; TEMP_SHOW_OPTION cursor_opt; int has_cursor;
    char msg[256];
    wchar16 user_data[256];
    double draw_due;
    float scale_x, scale_y;
    int rot;                      /* quarter turns clockwise from the picture as the file holds it */
    int mag_on, mag_zoom; PT mag; /* magnifier lens around a window point, enlarged mag_zoom times */
    int process;                  /* ChannelProcess: 0 none, 1 sharpen, 2 smooth */
    int merge;                    /* a merged IR channel: the visible channel it lies over */
} Channel;

#define MAXCH 64
static Channel g_ch[MAXCH];
static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_mutex_t g_xlock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t g_wake = PTHREAD_COND_INITIALIZER;
static pthread_once_t g_once = PTHREAD_ONCE_INIT;
static Display *g_dpy;
static Atom g_post_atom;
static int g_unit, g_registered = 0, g_edition = 0;
static wchar16 *g_features;
static unsigned long g_main_wnd;
static int g_default_palette = -1;  /* SetDefaultPalette; -1 = the first palette */

/* ---- palettes ---- */
typedef struct { uint32_t c[256]; char *path; } Palette;
static Palette *g_pal; static int g_npal;

/* ---- utilities ---- */
static double now_s(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec + t.tv_nsec / 1e9; }
/* Kelvin as the program converts it (ConvertTemperature): celsius + 273.13 */
#define K_OFFSET 273.13f
static float to_unit(float c) { return g_unit == 1 ? c * 9.f / 5.f + 32.f : g_unit == 2 ? c + K_OFFSET : c; }
static float from_unit(float v) { return g_unit == 1 ? (v - 32.f) * 5.f / 9.f : g_unit == 2 ? v - K_OFFSET : v; }
static float param_to_c(float v, int unit) { return unit == 1 ? (v - 32.f) * 5.f / 9.f : unit == 2 ? v - K_OFFSET : v; }
#define LIMITED(lo, hi) ((lo) > -9999.f && (hi) < 9999.f && (lo) < (hi))
static int clampi(int v, int lo, int hi) { return v < lo ? lo : v > hi ? hi : v; }
/* a Windows file time (100 ns since 1601, UTC), as the program reads shooting and frame times:
   seconds since 1970 (the SIR field) plus milliseconds */
static int64_t file_time(int64_t s, int64_t ms) { return 116444736000000000LL + (s * 1000 + ms) * 10000; }

static size_t wlen(const wchar16 *s) { size_t n = 0; if (s) while (s[n]) n++; return n; }
static void wcopy(wchar16 *d, const wchar16 *s, int cap) { int i = 0; if (s) for (; s[i] && i < cap - 1; i++) d[i] = s[i]; d[i] = 0; }
static void ascii_to_w(wchar16 *d, const char *s, int cap) { int i = 0; for (; s && s[i] && i < cap - 1; i++) d[i] = (unsigned char)s[i]; d[i] = 0; }

/* UTF-16 path to UTF-8; a path with backslashes that does not exist is tried with slashes */
static char *path8(const wchar16 *s)
{
    size_t n = wlen(s), j = 0;
    char *o = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        unsigned c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) { c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00); }
        if (c < 0x80) o[j++] = c;
        else if (c < 0x800) { o[j++] = 0xC0 | c >> 6; o[j++] = 0x80 | (c & 63); }
        else if (c < 0x10000) { o[j++] = 0xE0 | c >> 12; o[j++] = 0x80 | (c >> 6 & 63); o[j++] = 0x80 | (c & 63); }
        else { o = realloc(o, n * 3 + 4); o[j++] = 0xF0 | c >> 18; o[j++] = 0x80 | (c >> 12 & 63); o[j++] = 0x80 | (c >> 6 & 63); o[j++] = 0x80 | (c & 63); }
    }
    o[j] = 0;
    if (access(o, F_OK) != 0) for (char *p = o; *p; p++) if (*p == '\\') *p = '/';
    return o;
}

static Channel *chan(int id)
{
    for (int i = 0; i < MAXCH; i++) if (g_ch[i].used && g_ch[i].id == id) return &g_ch[i];
    return NULL;
}

static Layer *layer(Channel *c, int id)
{
    for (Layer *l = c ? c->layers : NULL; l; l = l->next) if (l->id == id) return l;
    return NULL;
}
/* the owner of marks and comments: layer 0 is the whole image */
static Layer *owner(Channel *c, int id) { return c && id == 0 ? &c->whole : layer(c, id); }

/* ---- X11: drawing thread and posted messages ---- */
/* errors on this library's own connection (a window closed meanwhile) are ignored; others go to
   the handler that was there before (Mono's) */
static XErrorHandler g_prev_handler;
static int x_ignore(Display *d, XErrorEvent *e) { return d == g_dpy || !g_prev_handler ? 0 : g_prev_handler(d, e); }
static void *worker(void *arg);

static void start(void)
{
    XInitThreads();
    g_dpy = XOpenDisplay(NULL);
    if (g_dpy) { g_prev_handler = XSetErrorHandler(x_ignore); g_post_atom = XInternAtom(g_dpy, "_SWF_PostMessageAtom", False); }
    pthread_t t;
    pthread_create(&t, NULL, worker, NULL);
    pthread_detach(t);
}
static void ensure_started(void) { pthread_once(&g_once, start); }

static void post(unsigned long hwnd, long msg, long wp, long lp)
{
    ensure_started();
    if (!g_dpy || !hwnd) return;
    XEvent ev;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.display = g_dpy;
    ev.xclient.window = hwnd;
    ev.xclient.message_type = g_post_atom;
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = (long)hwnd;
    ev.xclient.data.l[1] = msg;
    ev.xclient.data.l[2] = wp;
    ev.xclient.data.l[3] = lp;
    pthread_mutex_lock(&g_xlock);
    XSendEvent(g_dpy, hwnd, False, NoEventMask, &ev);
    XFlush(g_dpy);
    pthread_mutex_unlock(&g_xlock);
}
static void post_all(Channel *c, long msg, long wp, long lp) { for (int i = 0; i < c->nh; i++) post(c->handlers[i], msg, wp, lp); }

static void request_draw(Channel *c, double delay)
{
    ensure_started();
    double due = now_s() + delay;
    if (c->draw_due == 0 || due < c->draw_due) c->draw_due = due;
    pthread_cond_signal(&g_wake);
}

/* only a regular file is read: opening a pipe (a FIFO in /tmp, say) would wait for a writer */
static FILE *open_read(const char *path)
{
    struct stat st;
    return stat(path, &st) == 0 && S_ISREG(st.st_mode) ? fopen(path, "rb") : NULL;
}

/* ---- SIR reading and writing ---- */
static void sir_free(SIR *f) { free(f->raw); free(f->times); memset(f, 0, sizeof *f); }

static int rd_u16(const unsigned char *p) { return p[0] | p[1] << 8; }
static int32_t rd_i32(const unsigned char *p) { return (int32_t)(p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24); }
static float rd_f32(const unsigned char *p) { float f; memcpy(&f, p, 4); return f; }

static int sir_read(const char *path, SIR *f, int with_frames)
{
    memset(f, 0, sizeof *f);
    FILE *fp = open_read(path);
    if (!fp) return -1;
    unsigned char h[SIR_HEADER];
    if (fread(h, 1, SIR_HEADER, fp) != SIR_HEADER || memcmp(h, "SIRF", 4) != 0) { fclose(fp); return -1; }
    int hs = rd_u16(h + 6);
    f->w = rd_u16(h + 8); f->h = rd_u16(h + 10); f->frames = rd_i32(h + 12);
    f->scale = rd_f32(h + 16); f->offset = rd_f32(h + 20);
    memcpy(&f->fps, h + 24, 8); memcpy(&f->shot, h + 32, 8);
    f->machine = rd_i32(h + 40); f->flags = rd_i32(h + 44);
    memcpy(&f->tp, h + 48, 32);
    memcpy(f->serial, h + 80, 16);
    f->lmin = rd_f32(h + 96); f->lmax = rd_f32(h + 100); f->palette = rd_i32(h + 104); f->reverse = rd_i32(h + 108);
    if (f->w <= 0 || f->h <= 0 || f->frames <= 0 || hs < SIR_HEADER) { fclose(fp); return -1; }
    if (f->fps <= 0) f->fps = 25;
    if (with_frames) {
        size_t n = (size_t)f->w * f->h;
        f->raw = malloc(n * 2 * f->frames);
        f->times = calloc(f->frames, 8);
        fseek(fp, hs, SEEK_SET);
        for (int i = 0; i < f->frames; i++) {
            unsigned char t[8];
            if (fread(t, 1, 8, fp) != 8 || fread(f->raw + n * i, 2, n, fp) != n) { fclose(fp); sir_free(f); return -1; }
            memcpy(&f->times[i], t, 8);
        }
    }
    fclose(fp);
    return 0;
}

static int sir_write(const char *path, const SIR *f, int first, int last)
{
    FILE *fp = fopen(path, "wb");
    if (!fp) return -1;
    unsigned char h[SIR_HEADER];
    memset(h, 0, sizeof h);
    int frames = last - first + 1;
    int64_t base = f->times ? f->times[first] / 1000 * 1000 : 0, shot = f->shot + base / 1000;  /* the file's time is its first frame's second */
    uint16_t v16; int32_t v32;
    memcpy(h, "SIRF", 4);
    v16 = 1; memcpy(h + 4, &v16, 2);
    v16 = SIR_HEADER; memcpy(h + 6, &v16, 2);
    v16 = f->w; memcpy(h + 8, &v16, 2);
    v16 = f->h; memcpy(h + 10, &v16, 2);
    memcpy(h + 12, &frames, 4);
    memcpy(h + 16, &f->scale, 4); memcpy(h + 20, &f->offset, 4);
    memcpy(h + 24, &f->fps, 8); memcpy(h + 32, &shot, 8);
    memcpy(h + 40, &f->machine, 4); memcpy(h + 44, &f->flags, 4);
    memcpy(h + 48, &f->tp, 32);
    memcpy(h + 80, f->serial, 16);
    memcpy(h + 96, &f->lmin, 4); memcpy(h + 100, &f->lmax, 4);
    v32 = f->palette; memcpy(h + 104, &v32, 4);
    v32 = f->reverse; memcpy(h + 108, &v32, 4);
    fwrite(h, 1, SIR_HEADER, fp);
    size_t n = (size_t)f->w * f->h;
    for (int i = first; i <= last; i++) {
        int64_t t = f->times ? f->times[i] - base : 0;
        fwrite(&t, 8, 1, fp);
        fwrite(f->raw + n * i, 2, n, fp);
    }
    return fclose(fp) == 0 ? 0 : -1;
}

/* ---- BMP ---- */
static unsigned char *bmp_encode(const uint32_t *px, int w, int h, int *size)
{
    int row = (w * 3 + 3) & ~3, n = 54 + row * h;
    unsigned char *b = calloc(1, n);
    b[0] = 'B'; b[1] = 'M'; memcpy(b + 2, &n, 4);
    int v = 54; memcpy(b + 10, &v, 4);
    v = 40; memcpy(b + 14, &v, 4);
    memcpy(b + 18, &w, 4); memcpy(b + 22, &h, 4);
    b[26] = 1; b[28] = 24;
    v = row * h; memcpy(b + 34, &v, 4);
    for (int y = 0; y < h; y++) {
        unsigned char *r = b + 54 + (size_t)(h - 1 - y) * row;
        for (int x = 0; x < w; x++) { uint32_t c = px[y * w + x]; r[x * 3] = c; r[x * 3 + 1] = c >> 8; r[x * 3 + 2] = c >> 16; }
    }
    *size = n;
    return b;
}

static int bmp_save(const char *path, const uint32_t *px, int w, int h)
{
    int n; unsigned char *b = bmp_encode(px, w, h, &n);
    FILE *fp = fopen(path, "wb");
    int ok = fp && fwrite(b, 1, n, fp) == (size_t)n;
    if (fp) ok = (fclose(fp) == 0) && ok;
    free(b);
    return ok ? 0 : -1;
}

/* 0x00RRGGBB pixels, top row first; 8, 24 and 32 bit uncompressed BMP */
static uint32_t *bmp_load(const char *path, int *w, int *h)
{
    FILE *fp = open_read(path);
    if (!fp) return NULL;
    fseek(fp, 0, SEEK_END); long n = ftell(fp); fseek(fp, 0, SEEK_SET);
    unsigned char *b = malloc(n > 0 ? n : 1);
    size_t got = fread(b, 1, n, fp); fclose(fp);
    uint32_t *px = NULL;
    if (got >= 54 && b[0] == 'B' && b[1] == 'M') {
        int off = rd_i32(b + 10), hs = rd_i32(b + 14), bw = rd_i32(b + 18), bh = rd_i32(b + 22), bpp = rd_u16(b + 28), comp = rd_i32(b + 30);
        int top = bh < 0; if (top) bh = -bh;
        int row = (bw * bpp + 31) / 32 * 4;
        if (bw > 0 && bh > 0 && (bpp == 8 || bpp == 24 || bpp == 32) && (comp == 0 || comp == 3) && off + (long)row * bh <= (long)got) {
            px = malloc((size_t)bw * bh * 4);
            for (int y = 0; y < bh; y++) {
                const unsigned char *r = b + off + (size_t)(top ? y : bh - 1 - y) * row;
                for (int x = 0; x < bw; x++) {
                    const unsigned char *q = bpp == 8 ? b + 14 + hs + r[x] * 4 : r + x * bpp / 8;
                    px[y * bw + x] = q[2] << 16 | q[1] << 8 | q[0];
                }
            }
            *w = bw; *h = bh;
        }
    }
    free(b);
    return px;
}

/* ---- temperatures ---- */
/* object temperature from the apparent one (measured as if emissivity were 1) */
static float correct(const TEMP_PARAM *p, float apparent)
{
    float e = p->emissivity > 0.01f && p->emissivity <= 1.f ? p->emissivity : 1.f;
    float t = apparent;
    if (e < 0.999f) {
        double tm = apparent + 273.15, tr = param_to_c(p->reflectionTemp, p->unit) + 273.15;
        double v = (pow(tm, 4) - (1 - e) * pow(tr, 4)) / e;
        t = (float)(v > 0 ? pow(v, 0.25) - 273.15 : -273.15);
    }
    return t + param_to_c(p->temp_adjust, p->unit);  /* the correction is tagged with a unit as the temperatures are */
}

static void ensure_temp(Channel *c)
{
    if (c->temp_valid || !c->f.raw) return;
    size_t n = (size_t)c->f.w * c->f.h;
    c->temp = realloc(c->temp, n * sizeof(float));
    const uint16_t *r = c->f.raw + n * c->cur;
    float mn = 1e30f, mx = -1e30f;
    for (size_t i = 0; i < n; i++) {
        float t = correct(&c->tp, c->f.offset + c->f.scale * r[i]);
        c->temp[i] = t;
        if (t < mn) mn = t;
        if (t > mx) mx = t;
    }
    c->fmin = mn; c->fmax = mx;
    c->temp_valid = 1;
}

static int has_ir(Channel *c) { return c && c->f.raw && c->f.w > 0; }

/* window size the channel paints into (falls back to the image size) */
static void win_size(Channel *c, int *w, int *h)
{
    *w = c->f.w ? c->f.w : c->ccdw; *h = c->f.h ? c->f.h : c->ccdh;
    if (*w <= 0) { *w = 320; *h = 240; }
    ensure_started();
    if (g_dpy && c->wnd) {
        XWindowAttributes a;
        pthread_mutex_lock(&g_xlock);
        if (XGetWindowAttributes(g_dpy, c->wnd, &a) && a.width > 1 && a.height > 1) { *w = a.width; *h = a.height; }
        pthread_mutex_unlock(&g_xlock);
    }
}

/* a point the program gives (image pixels, DrawGraphs.changeLocation) to a pixel inside the image */
static PT to_img(Channel *c, PT p, int ww, int wh)
{
    (void)ww; (void)wh;
    PT q = { clampi(p.x, 0, c->f.w - 1), clampi(p.y, 0, c->f.h - 1) };
    return q;
}

/* pixels of a layer shape, in image coordinates; returns the count, *out malloc'd */
static int inside_poly(const PT *v, int n, double x, double y)
{
    int in = 0;
    for (int i = 0, j = n - 1; i < n; j = i++)
        if ((v[i].y > y) != (v[j].y > y) && x < (double)(v[j].x - v[i].x) * (y - v[i].y) / (double)(v[j].y - v[i].y) + v[i].x) in = !in;
    return in;
}

static int add_px(PT **o, int *n, int *cap, int x, int y)
{
    if (*n == *cap) { *cap = *cap ? *cap * 2 : 256; *o = realloc(*o, *cap * sizeof(PT)); }
    (*o)[(*n)++] = (PT){ x, y };
    return 0;
}

static void seg_px(PT **o, int *n, int *cap, PT a, PT b, int skip_first)
{
    int dx = abs(b.x - a.x), dy = -abs(b.y - a.y), sx = a.x < b.x ? 1 : -1, sy = a.y < b.y ? 1 : -1, err = dx + dy, first = 1;
    for (;;) {
        if (!(first && skip_first)) add_px(o, n, cap, a.x, a.y);
        first = 0;
        if (a.x == b.x && a.y == b.y) break;
        int e2 = 2 * err;
        if (e2 >= dy) { err += dy; a.x += sx; }
        if (e2 <= dx) { err += dx; a.y += sy; }
    }
}

static int shape_px(Channel *c, Layer *l, PT **out)
{
    int n = 0, cap = 0, ww, wh;
    PT *o = NULL;
    *out = NULL;
    if (!has_ir(c)) return 0;
    if (!l) {
        for (int y = 0; y < c->f.h; y++) for (int x = 0; x < c->f.w; x++) add_px(&o, &n, &cap, x, y);
        *out = o; return n;
    }
    if (l->nver <= 0) return 0;
    win_size(c, &ww, &wh);
    PT *v = malloc(l->nver * sizeof(PT));
    for (int i = 0; i < l->nver; i++) v[i] = to_img(c, l->ver[i], ww, wh);
    int type = l->type;
    if (l->nver == 1) type = 1;
    switch (type) {
    case 1: add_px(&o, &n, &cap, v[0].x, v[0].y); break;
    case 3: case 4: {  /* circle/ellipse or rectangle given by two corners */
        int x0 = v[0].x < v[1].x ? v[0].x : v[1].x, x1 = v[0].x ^ v[1].x ^ x0, y0 = v[0].y < v[1].y ? v[0].y : v[1].y, y1 = v[0].y ^ v[1].y ^ y0;
        double cx = (x0 + x1) / 2.0, cy = (y0 + y1) / 2.0, rx = (x1 - x0) / 2.0 + 0.5, ry = (y1 - y0) / 2.0 + 0.5;
        for (int y = y0; y <= y1; y++) for (int x = x0; x <= x1; x++)
            if (type == 4 || ((x - cx) * (x - cx) / (rx * rx) + (y - cy) * (y - cy) / (ry * ry) <= 1.0)) add_px(&o, &n, &cap, x, y);
        break; }
    case 5: {
        int x0 = c->f.w, x1 = 0, y0 = c->f.h, y1 = 0;
        for (int i = 0; i < l->nver; i++) { if (v[i].x < x0) x0 = v[i].x; if (v[i].x > x1) x1 = v[i].x; if (v[i].y < y0) y0 = v[i].y; if (v[i].y > y1) y1 = v[i].y; }
        for (int y = y0; y <= y1; y++) for (int x = x0; x <= x1; x++) if (inside_poly(v, l->nver, x + 0.5, y + 0.5)) add_px(&o, &n, &cap, x, y);
        if (n == 0) for (int i = 0; i < l->nver; i++) seg_px(&o, &n, &cap, v[i], v[(i + 1) % l->nver], i > 0);
        break; }
    default:  /* line, polyline, vernier */
        for (int i = 0; i + 1 < l->nver; i++) seg_px(&o, &n, &cap, v[i], v[i + 1], i > 0);
        break;
    }
    free(v);
    *out = o;
    return n;
}

typedef struct { float mn, mx, avg; PT pmn, pmx, center; float tcenter; int n; } Stats;

static int stats(Channel *c, int layer_id, Stats *s)
{
    memset(s, 0, sizeof *s);
    if (!has_ir(c)) return -1;
    Layer *l = NULL;
    if (layer_id != 0 && layer_id != -1 && !(l = layer(c, layer_id))) return -1;
    ensure_temp(c);
    PT *p; int n = shape_px(c, l, &p);
    if (n == 0) { free(p); return -1; }
    double sum = 0; s->mn = 1e30f; s->mx = -1e30f;
    long sx = 0, sy = 0;
    for (int i = 0; i < n; i++) {
        float t = c->temp[p[i].y * c->f.w + p[i].x];
        sum += t; sx += p[i].x; sy += p[i].y;
        if (t < s->mn) { s->mn = t; s->pmn = p[i]; }
        if (t > s->mx) { s->mx = t; s->pmx = p[i]; }
    }
    s->avg = (float)(sum / n); s->n = n;
    s->center = (PT){ (int)(sx / n), (int)(sy / n) };
    if (!l) s->center = (PT){ c->f.w / 2, c->f.h / 2 };
    s->tcenter = c->temp[s->center.y * c->f.w + s->center.x];
    free(p);
    return 0;
}

/* ---- rendering ---- */
static uint32_t pal_color(int pal, int rev, float v /* 0..1 */)
{
    int i = clampi((int)(v * 255.f + 0.5f), 0, 255);
    if (rev) i = 255 - i;
    if (pal >= 0 && pal < g_npal) return g_pal[pal].c[i];
    return i << 16 | i << 8 | i;
}

static void display_range(Channel *c, float *lo, float *hi)
{
    ensure_temp(c);
    if (LIMITED(c->lmin, c->lmax)) { *lo = c->lmin; *hi = c->lmax; }
    else { *lo = c->fmin; *hi = c->fmax; }
    if (*hi - *lo < 0.1f) *hi = *lo + 0.1f;
}

static uint32_t blend(uint32_t a, uint32_t b, int alpha /* 0..255 of b */)
{
    uint32_t r = 0;
    for (int s = 0; s < 24; s += 8) r |= ((((a >> s) & 255) * (255 - alpha) + ((b >> s) & 255) * alpha) / 255) << s;
    return r;
}

static uint32_t colorref(int cr) { return (cr & 255) << 16 | (cr & 0xff00) | (cr >> 16 & 255); }

static void put(uint32_t *px, int w, int h, int x, int y, uint32_t col) { if (x >= 0 && y >= 0 && x < w && y < h) px[y * w + x] = col; }
/* a dot of bw x bw pixels (the layer's border width) */
static void dot(uint32_t *px, int w, int h, int x, int y, uint32_t col, int bw)
{
    if (bw < 1) bw = 1;
    for (int dy = 0; dy < bw; dy++) for (int dx = 0; dx < bw; dx++) put(px, w, h, x - bw / 2 + dx, y - bw / 2 + dy, col);
}
static void wline(uint32_t *px, int w, int h, PT a, PT b, uint32_t col, int bw)
{
    PT *o = NULL; int n = 0, cap = 0;
    seg_px(&o, &n, &cap, a, b, 0);
    for (int i = 0; i < n; i++) dot(px, w, h, o[i].x, o[i].y, col, bw);
    free(o);
}
static void line(uint32_t *px, int w, int h, PT a, PT b, uint32_t col) { wline(px, w, h, a, b, col, 1); }
static void cross(uint32_t *px, int w, int h, PT p, int r, uint32_t col, int bw)
{
    wline(px, w, h, (PT){ p.x - r, p.y }, (PT){ p.x + r, p.y }, col, bw);
    wline(px, w, h, (PT){ p.x, p.y - r }, (PT){ p.x, p.y + r }, col, bw);
}

/* ChannelProcess: a 3 x 3 sharpening (1) or smoothing (2) filter over the picture */
static void filter(uint32_t *px, int w, int h, int process)
{
    uint32_t *o = malloc((size_t)w * h * 4);
    for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) {
        uint32_t r = 0;
        for (int s = 0; s < 24; s += 8) {
            int sum = 0, n = 0, mid = (px[y * w + x] >> s) & 255;
            for (int dy = -1; dy <= 1; dy++) for (int dx = -1; dx <= 1; dx++) {
                int xx = clampi(x + dx, 0, w - 1), yy = clampi(y + dy, 0, h - 1);
                sum += (px[yy * w + xx] >> s) & 255; n++;
            }
            int v = process == 1 ? mid + (mid * n - sum) / 2 : sum / n;
            r |= (uint32_t)clampi(v, 0, 255) << s;
        }
        o[y * w + x] = r;
    }
    memcpy(px, o, (size_t)w * h * 4);
    free(o);
}

/* window point of an image pixel */
static PT win_pt(PT p, int w, int h, int ww, int wh) { return (PT){ (int)((long)p.x * w / ww), (int)((long)p.y * h / wh) }; }

/* the max, min and centre marks a layer (or the whole image, layer 0) shows */
static void marks(Channel *c, Layer *l, uint32_t *px, int w, int h, int ww, int wh)
{
    Stats s;
    if (!(l->show.sMax.bShow || l->show.sMin.bShow || l->show.sCenter.bShow) || stats(c, l == &c->whole ? 0 : l->id, &s)) return;
    if (l->show.sMax.bShow) cross(px, w, h, win_pt(s.pmx, w, h, ww, wh), 5, colorref(l->show.sMax.crColor), 1);
    if (l->show.sMin.bShow) cross(px, w, h, win_pt(s.pmn, w, h, ww, wh), 5, colorref(l->show.sMin.crColor), 1);
    if (l->show.sCenter.bShow) cross(px, w, h, win_pt(s.center, w, h, ww, wh), 5, colorref(l->show.sCenter.crColor), 1);
}

/* the channel's picture at w x h; layers are given in image pixels */
static void render(Channel *c, uint32_t *px, int w, int h, int graph, int ww, int wh)
{
    ww = c->f.w ? c->f.w : c->ccdw; wh = c->f.h ? c->f.h : c->ccdh;
    if (has_ir(c)) {
        float lo, hi;
        display_range(c, &lo, &hi);
        /* brightness and contrast are the positions of the program's level and span track bars
           (0..300): the level at brightness / 300 of the range, the span contrast / 300 of it wide;
           0, as the program sends to reset them, leaves level (mid-range) or span (whole range) */
        float level = c->brightness > 0 ? c->brightness / 300.f : 0.5f, span = c->contrast > 0 ? c->contrast / 300.f : 1.f;
        int fw = c->f.w, fh = c->f.h;
        uint32_t *src = malloc((size_t)fw * fh * 4);
        for (int i = 0; i < fw * fh; i++) {
            float t = c->temp[i];
            float v = ((t - lo) / (hi - lo) - level) / span + 0.5f;
            uint32_t col = (c->gray_mode && (v < 0 || v > 1)) ? pal_color(c->out_palette, 0, v < 0 ? 0.f : 1.f) : pal_color(c->palette, c->reverse, v < 0 ? 0 : v > 1 ? 1 : v);
            for (int k = 0; k < c->niso; k++)
                if (t >= c->iso[k].tmin && t <= c->iso[k].tmax) col = c->iso[k].alpha == 1 ? blend(col, colorref(c->iso[k].color), 128) : colorref(c->iso[k].color);
            src[i] = col;
        }
        if (c->process == 1 || c->process == 2) filter(src, fw, fh, c->process);
        for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) px[y * w + x] = src[(long)y * fh / h * fw + (long)x * fw / w];
        free(src);
    } else if (c->ccd) {
        for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) px[y * w + x] = c->ccd[(long)y * c->ccdh / h * c->ccdw + (long)x * c->ccdw / w];
    } else {
        memset(px, 0, (size_t)w * h * 4);
    }
    /* a merged IR picture is fused with its visible picture, the IR at the channel's alpha */
    Channel *m = has_ir(c) && c->merge ? chan(c->merge) : NULL;
    if (m && m->ccd)
        for (int y = 0; y < h; y++) for (int x = 0; x < w; x++)
            px[y * w + x] = blend(m->ccd[(long)y * m->ccdh / h * m->ccdw + (long)x * m->ccdw / w], px[y * w + x], c->alpha);
    if (!graph || ww <= 0 || wh <= 0) return;
    for (Layer *l = c->layers; l; l = l->next) {
        if (!l->visible || l->nver <= 0) continue;
        if (has_ir(c)) marks(c, l, px, w, h, ww, wh);
        if (!l->show.bShowBorder) continue;
        PT v[l->nver];
        for (int i = 0; i < l->nver; i++) v[i] = win_pt(l->ver[i], w, h, ww, wh);
        uint32_t col = colorref(l->bcolor);
        int bw = l->bwidth;
        if (l->nver == 1 || l->type == 1) {
            cross(px, w, h, v[0], 4, col, bw);
        } else if (l->type == 4 || l->type == 3) {
            int x0 = v[0].x < v[1].x ? v[0].x : v[1].x, x1 = v[0].x ^ v[1].x ^ x0, y0 = v[0].y < v[1].y ? v[0].y : v[1].y, y1 = v[0].y ^ v[1].y ^ y0;
            if (l->type == 4) {
                wline(px, w, h, (PT){ x0, y0 }, (PT){ x1, y0 }, col, bw); wline(px, w, h, (PT){ x1, y0 }, (PT){ x1, y1 }, col, bw);
                wline(px, w, h, (PT){ x1, y1 }, (PT){ x0, y1 }, col, bw); wline(px, w, h, (PT){ x0, y1 }, (PT){ x0, y0 }, col, bw);
            } else {
                double cx = (x0 + x1) / 2.0, cy = (y0 + y1) / 2.0, rx = (x1 - x0) / 2.0, ry = (y1 - y0) / 2.0;
                for (int a = 0; a < 360; a++) dot(px, w, h, (int)(cx + rx * cos(a * M_PI / 180)), (int)(cy + ry * sin(a * M_PI / 180)), col, bw);
            }
        } else {
            for (int i = 0; i + 1 < l->nver; i++) wline(px, w, h, v[i], v[i + 1], col, bw);
            if (l->type == 5) wline(px, w, h, v[l->nver - 1], v[0], col, bw);
        }
    }
    if (has_ir(c)) marks(c, &c->whole, px, w, h, ww, wh);
    for (int i = 0; i < c->ndiff; i++)
        line(px, w, h, win_pt(c->diff[i].b, w, h, ww, wh), win_pt(c->diff[i].e, w, h, ww, wh), colorref(c->diff_line_color));
    if (c->has_cursor && c->cursor_opt.bShow) {
        int x = (int)((long)c->cursor.x * w / ww), y = (int)((long)c->cursor.y * h / wh);
        uint32_t col = colorref(c->cursor_opt.crColor);
        line(px, w, h, (PT){ x - 6, y }, (PT){ x + 6, y }, col);
        line(px, w, h, (PT){ x, y - 6 }, (PT){ x, y + 6 }, col);
    }
}

static void draw_text(unsigned long wnd, GC gc, int x, int y, const char *s, uint32_t col)
{
    XSetForeground(g_dpy, gc, col);
    XDrawString(g_dpy, wnd, gc, x, y, s, strlen(s));
}

/* temperature difference between a difference line's two end points */
static float diff_value(Channel *c, const DiffLine *d, int ww, int wh)
{
    ensure_temp(c);
    PT a = to_img(c, d->b, ww, wh), b = to_img(c, d->e, ww, wh);
    return to_unit(c->temp[b.y * c->f.w + b.x]) - to_unit(c->temp[a.y * c->f.w + a.x]);
}

#define MAXTEXT 48
typedef struct { char s[MAXTEXT][96]; PT at[MAXTEXT]; uint32_t col[MAXTEXT]; int n; } Texts;
/* text of the program in the window's Latin-1 font, one entry per line */
static void text_w(Texts *t, const wchar16 *s, PT at, uint32_t col)
{
    while (t->n < MAXTEXT) {
        int k = 0;
        for (; *s && *s != '\n' && k < 95; s++) if (*s != '\r') t->s[t->n][k++] = *s < 256 ? (char)*s : '?';
        t->s[t->n][k] = 0; t->at[t->n] = at; t->col[t->n++] = col;
        while (*s && *s != '\n') s++;
        if (!*s++) break;
        at.y += 13;
    }
}
/* a mark's text: its temperature and/or its position */
static void mark_text(Texts *t, const TEMP_SHOW_OPTION *o, PT p, float temp, int ww, int wh, int fw, int fh)
{
    if (!o->bShow || !(o->bShowTemp || o->bShowCoordinate) || t->n >= MAXTEXT) return;
    char *s = t->s[t->n]; s[0] = 0;
    if (o->bShowTemp) snprintf(s, 96, "%.1f", to_unit(temp));
    if (o->bShowCoordinate) snprintf(s + strlen(s), 96 - strlen(s), "%s(%d,%d)", s[0] ? " " : "", p.x, p.y);
    int y = (int)((long)p.y * wh / fh) - 3;
    t->at[t->n] = (PT){ (int)((long)p.x * ww / fw) + 7, y < 12 ? y + 16 : y }; t->col[t->n++] = colorref(o->crColor);
}
static void owner_texts(Channel *c, Layer *l, Texts *t, int ww, int wh)
{
    Stats s;
    int fw = c->f.w, fh = c->f.h;
    if ((l->show.sMax.bShow || l->show.sMin.bShow || l->show.sCenter.bShow) && stats(c, l == &c->whole ? 0 : l->id, &s) == 0) {
        mark_text(t, &l->show.sMax, s.pmx, s.mx, ww, wh, fw, fh);
        mark_text(t, &l->show.sMin, s.pmn, s.mn, ww, wh, fw, fh);
        mark_text(t, &l->show.sCenter, s.center, s.tcenter, ww, wh, fw, fh);
    }
    if (l->has_comment && l->comment[0]) {
        PT at = l == &c->whole ? (PT){ 4, 14 } : (PT){ (int)((long)l->ver[0].x * ww / fw) + 4, (int)((long)l->ver[0].y * wh / fh) + 12 };
        text_w(t, l->comment, at, colorref(l->comment_color));
    }
}

/* the magnifier: the window region around the lens point, enlarged mag_zoom times in an 80 x 80 lens */
static void magnify(Channel *c, uint32_t *px, int w, int h)
{
    int r = 40, z = c->mag_zoom > 1 ? c->mag_zoom : 2;
    uint32_t *o = malloc((size_t)4 * r * r * 4);
    for (int y = 0; y < 2 * r; y++) for (int x = 0; x < 2 * r; x++)
        o[y * 2 * r + x] = px[clampi(c->mag.y + (y - r) / z, 0, h - 1) * w + clampi(c->mag.x + (x - r) / z, 0, w - 1)];
    for (int y = 0; y < 2 * r; y++) for (int x = 0; x < 2 * r; x++)
        put(px, w, h, c->mag.x - r + x, c->mag.y - r + y, x == 0 || y == 0 || x == 2 * r - 1 || y == 2 * r - 1 ? 0xffffff : o[y * 2 * r + x]);
    free(o);
}

/* paints the channel into its window (called with g_lock held) */
static void paint(Channel *c)
{
    if (!g_dpy || !c->wnd) return;
    int ww, wh;
    win_size(c, &ww, &wh);
    uint32_t *px = malloc((size_t)ww * wh * 4);
    render(c, px, ww, wh, 1, ww, wh);
    if (c->mag_on) magnify(c, px, ww, wh);
    Texts tx; tx.n = 0;
    if (has_ir(c)) {
        if (c->has_cursor && c->cursor_opt.bShow && c->cursor_opt.bShowTemp && tx.n < MAXTEXT) {
            PT q = to_img(c, c->cursor, ww, wh);
            snprintf(tx.s[tx.n], 96, "%.1f", to_unit(c->temp[q.y * c->f.w + q.x]));
            tx.at[tx.n] = (PT){ c->cursor.x * ww / c->f.w + 8, c->cursor.y * wh / c->f.h - 4 }; tx.col[tx.n++] = colorref(c->cursor_opt.crColor);
        }
        for (Layer *l = c->layers; l; l = l->next)
            if (l->visible && l->nver > 0) {
                if (l->show.bShowName && l->name[0]) text_w(&tx, l->name, (PT){ l->ver[0].x * ww / c->f.w + 4, l->ver[0].y * wh / c->f.h - 4 }, colorref(l->bcolor));
                owner_texts(c, l, &tx, ww, wh);
            }
        owner_texts(c, &c->whole, &tx, ww, wh);
        /* a difference line shows its value beside its middle, in its font colour */
        for (int i = 0; i < c->ndiff && tx.n < MAXTEXT; i++) {
            PT a = to_img(c, c->diff[i].b, ww, wh), b = to_img(c, c->diff[i].e, ww, wh);
            snprintf(tx.s[tx.n], 96, "%.1f", diff_value(c, &c->diff[i], ww, wh));
            tx.at[tx.n] = (PT){ (a.x + b.x) * ww / c->f.w / 2 + 4, (a.y + b.y) * wh / c->f.h / 2 - 4 }; tx.col[tx.n++] = colorref(c->diff_font_color);
        }
    }
    XWindowAttributes a;
    pthread_mutex_lock(&g_xlock);
    if (XGetWindowAttributes(g_dpy, c->wnd, &a) && a.depth >= 24) {
        XImage *img = XCreateImage(g_dpy, a.visual, a.depth, ZPixmap, 0, (char *)px, ww, wh, 32, ww * 4);
        GC gc = XCreateGC(g_dpy, c->wnd, 0, NULL);
        XPutImage(g_dpy, c->wnd, gc, img, 0, 0, 0, 0, ww, wh);
        for (int i = 0; i < tx.n; i++) draw_text(c->wnd, gc, tx.at[i].x, tx.at[i].y, tx.s[i], tx.col[i]);
        if (c->msg[0]) draw_text(c->wnd, gc, 6, 16, c->msg, 0xffffff);
        XFreeGC(g_dpy, gc);
        img->data = NULL;
        XDestroyImage(img);
        XSync(g_dpy, False);
    }
    pthread_mutex_unlock(&g_xlock);
    free(px);
}

/* ---- frames: playback, simulated camera, recording ---- */
static void sim_frame(Channel *c)
{
    size_t n = (size_t)c->f.w * c->f.h;
    int idx = c->f.frames;
    if (c->f.frames >= c->frame_capacity) {
        c->frame_capacity = c->frame_capacity ? c->frame_capacity * 2 : 32;
        c->f.raw = realloc(c->f.raw, n * 2 * c->frame_capacity);
        c->f.times = realloc(c->f.times, 8 * c->frame_capacity);
    }
    double t = now_s();
    double sx = c->f.w * (0.5 + 0.3 * cos(t)), sy = c->f.h * (0.5 + 0.3 * sin(t));
    uint16_t *r = c->f.raw + n * idx;
    for (int y = 0; y < c->f.h; y++) for (int x = 0; x < c->f.w; x++) {
        double d2 = ((x - sx) * (x - sx) + (y - sy) * (y - sy)) / 200.0, cx = x - (c->f.w - 16), cy = y - (c->f.h - 16), c2 = (cx * cx + cy * cy) / 200.0;
        float temp = 25.f + 40.f * (float)exp(-d2) - 15.f * (float)exp(-c2) + (float)(y % 8) * 0.05f;  /* a cool spot of 10 degrees near the corner */
        r[y * c->f.w + x] = (uint16_t)((temp - c->f.offset) / c->f.scale + 0.5f);
    }
    c->f.times[idx] = (int64_t)(t * 1000) - c->base_time;
    c->f.frames++;
    c->cur = idx;
    c->temp_valid = 0;
}

static void frame_changed(Channel *c)
{
    c->temp_valid = 0;
    post_all(c, MSG_TEMP_CHANGED, c->id, 0);
    for (Layer *l = c->layers; l; l = l->next) post_all(c, MSG_TEMP_CHANGED, c->id, l->id);  /* each shape's values change with the frame */
    post_all(c, MSG_FRAME_COMPLETED, 0, c->cur + 1);  /* the program numbers frames from 1 */
    request_draw(c, 0);
}

static void finish_record(Channel *c)
{
    if (!c->recording) return;
    int first = c->f.frames - c->rec_count;
    if (c->rec_count > 0 && c->rec_path[0]) sir_write(c->rec_path, &c->f, first, c->f.frames - 1);  /* the recording's time is its first frame's */
    c->recording = 0;
    post_all(c, MSG_RECORD_SUCCESS, 0, 0);
}

static void tick(Channel *c, double t)
{
    if (!(c->playing || c->live) || t < c->next_tick) return;
    c->next_tick = t + 1.0 / (c->fps > 0 ? c->fps : 25);
    if (c->live) {
        if (!c->recording) { c->f.frames = 0; }  /* live view keeps one frame unless recording */
        sim_frame(c);
        c->live_frames++;
        if (c->recording) {
            c->rec_count++;
            post_all(c, MSG_FRAME_NEW_RECORD, 0, c->rec_count);
            if (c->rec_limit > 0 && c->rec_count >= c->rec_limit) finish_record(c);
        }
        frame_changed(c);
        return;
    }
    if (c->cur + 1 < c->f.frames) c->cur++;
    else if (c->loop) c->cur = 0;
    else { c->playing = 0; post_all(c, MSG_PLAY_END, c->id, 0); return; }
    frame_changed(c);
}

typedef struct { unsigned long wnd; float mn, mx; double due; int ch, bound; } ScaleWnd;  /* bound: the channel's scale */
static ScaleWnd g_scale[MAXH];
static int g_nscale;

/* called with g_lock held; a bound window shows its channel's palette and display range */
static void paint_scale(ScaleWnd *s)
{
    int pal = 0, rev = 0;
    float mn = s->mn, mx = s->mx;
    Channel *c = s->bound ? chan(s->ch) : NULL;
    if (has_ir(c)) { display_range(c, &mn, &mx); mn = to_unit(mn); mx = to_unit(mx); pal = c->palette; rev = c->reverse; }
    XWindowAttributes a;
    pthread_mutex_lock(&g_xlock);
    if (g_dpy && XGetWindowAttributes(g_dpy, s->wnd, &a) && a.depth >= 24 && a.width > 0 && a.height > 0) {
        GC gc = XCreateGC(g_dpy, s->wnd, 0, NULL);
        for (int y = 0; y < a.height; y++) {
            XSetForeground(g_dpy, gc, pal_color(pal, rev, 1.f - (float)y / a.height));
            XDrawLine(g_dpy, s->wnd, gc, 0, y, a.width - 1, y);
        }
        char t[32];
        snprintf(t, sizeof t, "%.1f", mx);
        draw_text(s->wnd, gc, 2, 12, t, 0x00ff00);
        snprintf(t, sizeof t, "%.1f", mn);
        draw_text(s->wnd, gc, 2, a.height - 3, t, 0x00ff00);
        XFreeGC(g_dpy, gc);
        XSync(g_dpy, False);
    }
    pthread_mutex_unlock(&g_xlock);
}

static void *worker(void *arg)
{
    (void)arg;
    pthread_mutex_lock(&g_lock);
    for (;;) {
        double t = now_s(), next = t + 0.5;
        for (int i = 0; i < MAXCH; i++) {
            Channel *c = &g_ch[i];
            if (!c->used) continue;
            tick(c, t);
            if (c->playing || c->live) { if (c->next_tick < next) next = c->next_tick; }
            if (c->draw_due > 0) {
                if (c->draw_due <= t) {
                    c->draw_due = 0; paint(c);
                    for (int k = 0; k < g_nscale; k++) if (g_scale[k].bound && g_scale[k].ch == c->id) g_scale[k].due = t;
                }
                else if (c->draw_due < next) next = c->draw_due;
            }
        }
        for (int i = 0; i < g_nscale; i++) {
            if (g_scale[i].due <= 0) continue;
            if (g_scale[i].due <= t) { g_scale[i].due = 0; paint_scale(&g_scale[i]); }
            else if (g_scale[i].due < next) next = g_scale[i].due;
        }
        struct timespec ts;
        clock_gettime(CLOCK_REALTIME, &ts);
        double wait = next - now_s();
        if (wait > 0) {
            long ns = ts.tv_nsec + (long)(wait * 1e9);
            ts.tv_sec += ns / 1000000000L; ts.tv_nsec = ns % 1000000000L;
            pthread_cond_timedwait(&g_wake, &g_lock, &ts);
        }
    }
    return NULL;
}

#define LOCK pthread_mutex_lock(&g_lock)
#define UNLOCK pthread_mutex_unlock(&g_lock)
#define CH(id) Channel *c; LOCK; c = chan(id); if (!c) { UNLOCK; return -1; }
#define RET(v) do { int r_ = (v); UNLOCK; return r_; } while (0)

static void free_layers(Channel *c)
{
    while (c->layers) { Layer *n = c->layers->next; free(c->layers->ver); free(c->layers); c->layers = n; }
}

static void close_channel(Channel *c)
{
    c->nh = 0; finish_record(c);  /* a recording under way keeps its frames; no window is told */
    sir_free(&c->f);
    free(c->temp); free(c->ccd);
    free_layers(c);
    memset(c, 0, sizeof *c);
}

static Channel *new_channel(int id, int type)
{
    Channel *c = chan(id);
    if (c) close_channel(c);
    for (int i = 0; i < MAXCH && !c; i++) if (!g_ch[i].used) c = &g_ch[i];
    if (!c) return NULL;
    memset(c, 0, sizeof *c);
    c->used = 1; c->id = id; c->type = type;
    c->lmin = -9999; c->lmax = 9999; c->palette = g_default_palette >= 0 ? g_default_palette : 0; c->out_palette = 0; c->fps = 25;
    c->tp.emissivity = 1.f; c->tp.reflectionTemp = 25.f; c->tp.evn_temp = 25.f; c->tp.distance = 5.f; c->tp.humidity = 0.75f; c->tp.sensorTemp = 30.f;
    return c;
}

static int load_file(Channel *c, const wchar16 *path)
{
    char *p = path8(path);
    SIR f;
    int r = sir_read(p, &f, 1);
    if (r == 0) {
        sir_free(&c->f);
        c->f = f; c->cur = 0; c->temp_valid = 0; c->frame_capacity = f.frames;
        c->tp = f.tp;
        if (c->tp.emissivity <= 0) c->tp.emissivity = 1.f;
        c->fps = f.fps;
    } else {
        int w, h; uint32_t *px = bmp_load(p, &w, &h);
        if (px) { free(c->ccd); c->ccd = px; c->ccdw = w; c->ccdh = h; r = 0; }
    }
    free(p);
    return r;
}

static void set_layer_param(Layer *l, const SDK_LAYER_PARAM *p)
{
    l->id = p->LayerId;
    l->type = p->LayerTypeId;
    int n = p->pPoint ? (p->VerNum > 0 ? p->VerNum : 0) : 0;
    free(l->ver);
    l->ver = n ? malloc(n * sizeof(PT)) : NULL;
    if (n) memcpy(l->ver, p->pPoint, n * sizeof(PT));
    l->nver = n;
    if (p->pLayerName) wcopy(l->name, p->pLayerName, 40);
}

/* =========================== A: start-up, licence, global =========================== */
EXPORT void StubRegisterEdition(int edition) { LOCK; g_registered = 1; g_edition = edition; UNLOCK; }
EXPORT void StubSetFeatureTable(const wchar16 *json)
{
    LOCK;
    free(g_features);
    size_t n = wlen(json);
    g_features = malloc((n + 1) * 2);
    memcpy(g_features, json, n * 2); g_features[n] = 0;
    UNLOCK;
}
EXPORT int GetManagementVersion(int *n) { if (n) *n = 0; return g_registered ? g_edition : 0; }
EXPORT int CheckRegInfo(int *n) { if (n) *n = 0; return g_registered ? 0 : -1; }
EXPORT int CheckEditionInfo(int v) { (void)v; return g_registered ? 0 : -1; }
EXPORT int CheckCode(const wchar16 *code) { (void)code; return -1; }
EXPORT int Try(void) { return -1; }
EXPORT int GetKey(void *key, int len, int ed) { (void)ed; if (!key || len < 2) return 2; memset(key, 0, 2); return -1; }
EXPORT int GetJSONValue(void *buf, int len)
{
    static const wchar16 empty[] = { '[', ']', 0 };
    LOCK;
    const wchar16 *s = g_registered && g_features ? g_features : empty;
    int need = (int)(wlen(s) + 1) * 2;
    if (!buf || len <= 0) RET(need);
    int n = need < len ? need : len;
    memcpy(buf, s, n);
    ((wchar16 *)buf)[n / 2 - 1] = 0;
    RET(g_registered ? 0 : -1);
}
EXPORT int SetMainWnd(void *h) { g_main_wnd = (unsigned long)h; return 0; }
EXPORT void SetDrawSpecialTempMode(int m) { (void)m; }
EXPORT int SetTempDefaultFont(const FONT_PARAM *f) { (void)f; return 0; }
EXPORT void SetLayerDefaultBorderStyle(int s) { (void)s; }
EXPORT void SettupAutomaticFusion(int f) { (void)f; }
EXPORT void SetTempUnit(int u) { g_unit = u >= 0 && u <= 2 ? u : 0; }
EXPORT int SetOEMId(int id) { (void)id; return 0; }
EXPORT int CloseAllChannel(void) { LOCK; for (int i = 0; i < MAXCH; i++) if (g_ch[i].used) close_channel(&g_ch[i]); UNLOCK; return 0; }

/* =========================== B: files, thumbnails =========================== */
static int ext_is(const char *p, const char *e) { size_t n = strlen(p), m = strlen(e); return n >= m && strcasecmp(p + n - m, e) == 0; }

EXPORT int GetFileChannelType(const wchar16 *path)
{
    char *p = path8(path);
    SIR f; int t = -1;
    if (sir_read(p, &f, 0) == 0) t = f.frames > 1 ? CM_IDE_D : CM_IDE_S;
    else if (ext_is(p, ".bmp") || ext_is(p, ".jpg") || ext_is(p, ".jpeg")) t = CM_CCD;
    free(p);
    return t;
}
EXPORT int GetFileFrameCount(const wchar16 *path) { char *p = path8(path); SIR f; int r = sir_read(p, &f, 0) == 0 ? f.frames : -1; free(p); return r; }
EXPORT int GetFileMachineType(const wchar16 *path) { char *p = path8(path); SIR f; int r = sir_read(p, &f, 0) == 0 ? f.machine : -1; free(p); return r; }
EXPORT int GetFileStandardSize(const wchar16 *path, uint32_t *w, uint32_t *h)
{
    char *p = path8(path); SIR f; int r = sir_read(p, &f, 0);
    if (r == 0) { *w = f.w; *h = f.h; }
    else { int bw, bh; uint32_t *px = bmp_load(p, &bw, &bh); if (px) { *w = bw; *h = bh; r = 0; free(px); } }
    free(p); return r;
}
/* SIR and BMP files hold the image at the size it was taken: real and standard size agree */
EXPORT int GetFileRealSize(const wchar16 *path, uint32_t *w, uint32_t *h) { return GetFileStandardSize(path, w, h); }
EXPORT int GetFileFrameTime(const wchar16 *path, int idx, int64_t *t)
{
    char *p = path8(path); SIR f; int r = sir_read(p, &f, 1); free(p);
    if (r || idx < 0 || idx >= f.frames) { if (!r) sir_free(&f); return -1; }
    *t = file_time(f.shot, f.times[idx]);
    sir_free(&f); return 0;
}
static int file_stats(const wchar16 *path, Stats *s, int *w, int *h)
{
    Channel tmp; memset(&tmp, 0, sizeof tmp);
    char *p = path8(path); int r = sir_read(p, &tmp.f, 1); free(p);
    if (r) return -1;
    tmp.tp = tmp.f.tp; if (tmp.tp.emissivity <= 0) tmp.tp.emissivity = 1;
    r = stats(&tmp, 0, s);
    if (w) { *w = tmp.f.w; *h = tmp.f.h; }
    free(tmp.temp); sir_free(&tmp.f);
    return r;
}
EXPORT int GetFileTempInfo(const wchar16 *path, float *mn, float *mx, float *avg, float *center)
{
    Stats s;
    if (file_stats(path, &s, NULL, NULL)) return -1;
    *mn = to_unit(s.mn); *mx = to_unit(s.mx); *avg = to_unit(s.avg); *center = to_unit(s.tcenter);
    return 0;
}
/* SIR files store no spot points */
EXPORT int GetIRSpotPoint(const wchar16 *path, SPECIFIC_POINT *out, int n) { (void)path; (void)out; (void)n; return 0; }
EXPORT int File2ThumbAsyn(const wchar16 *path, int first, int last, int tw, int th, RGB_NOTIFY cb, void *data)
{
    Channel tmp; memset(&tmp, 0, sizeof tmp);
    tmp.lmin = -9999; tmp.lmax = 9999;
    char *p = path8(path); int r = sir_read(p, &tmp.f, 1);
    if (r) { int w, h; tmp.ccd = bmp_load(p, &w, &h); tmp.ccdw = w; tmp.ccdh = h; tmp.f.frames = tmp.ccd ? 1 : 0; }
    free(p);
    if (!tmp.f.raw && !tmp.ccd) return -1;
    tmp.tp = tmp.f.tp; if (tmp.tp.emissivity <= 0) tmp.tp.emissivity = 1;
    int iw = tmp.f.raw ? tmp.f.w : tmp.ccdw, ih = tmp.f.raw ? tmp.f.h : tmp.ccdh;
    int w = tw, h = (int)((long)ih * tw / iw);
    if (h > th) { h = th; w = (int)((long)iw * th / ih); }
    if (w < 1) w = 1;
    if (h < 1) h = 1;
    if (first < 0) first = 0;
    if (last > tmp.f.frames) last = tmp.f.frames;
    if (last <= first) last = first + 1;
    uint32_t *px = malloc((size_t)w * h * 4);
    int count = 0;
    for (int i = first; i < last && i < tmp.f.frames; i++) {
        tmp.cur = i; tmp.temp_valid = 0;
        render(&tmp, px, w, h, 0, 0, 0);
        cb(i, px, w, h, data);
        count++;
    }
    free(px); free(tmp.temp); free(tmp.ccd); sir_free(&tmp.f);
    return count > 0 ? 0 : -1;
}
/* joins the frames of several SIR files of one size; with an index list only the frames whose
   running number over all files is listed */
EXPORT int MergeVideoFile(const wchar16 **files, int nfiles, const int *idx, int nidx, int act, const wchar16 *out, void *hwnd)
{
    (void)act;
    SIR all; memset(&all, 0, sizeof all);
    int kept = 0, seen = 0;
    for (int i = 0; i < nfiles; i++) {
        char *p = path8(files[i]); SIR f; int r = sir_read(p, &f, 1); free(p);
        if (r) continue;
        if (!all.w) { all = f; all.raw = NULL; all.times = NULL; }
        size_t n = (size_t)f.w * f.h;
        for (int k = 0; k < f.frames && f.w == all.w && f.h == all.h; k++, seen++) {
            int keep = nidx <= 0 || !idx;
            for (int j = 0; j < nidx && !keep; j++) keep = idx[j] == seen;
            if (!keep) continue;
            all.raw = realloc(all.raw, n * 2 * (kept + 1));
            all.times = realloc(all.times, 8 * (kept + 1));
            memcpy(all.raw + n * kept, f.raw + n * k, n * 2);
            all.times[kept] = (int64_t)(kept * 1000 / (all.fps > 0 ? all.fps : 25));
            kept++;
        }
        sir_free(&f);
    }
    int r = -1;
    if (kept > 0) { char *p = path8(out); all.frames = kept; r = sir_write(p, &all, 0, kept - 1); free(p); }
    sir_free(&all);
    post((unsigned long)hwnd, MSG_SAR_SAVE_END, 0, 0);
    return r;
}

/* =========================== C: channels, display, messages =========================== */
EXPORT int CreateChannel(int id, int type, const SDK_LAYER_PARAM *opt)
{
    (void)opt;
    LOCK; Channel *c = new_channel(id, type); UNLOCK;
    return c ? 0 : -1;
}
/* an empty path leaves the channel empty: a splicing channel, which SpliceChannel fills */
EXPORT int InitChannel(int id, const wchar16 *path) { CH(id); RET(wlen(path) ? load_file(c, path) : 0); }
/* the SDK picks the new channel's id and returns it (-1 on failure); the program's own ids are small.
   A camera pipe "IR-<model>:<ip>:<port>" or "CCD-..." makes a channel that BindChannelToConn starts. */
EXPORT int CreateChannelByFile(int kind, const wchar16 *path, const SDK_LAYER_PARAM *opt)
{
    (void)opt; (void)kind;
    LOCK;
    int id = 1000;
    while (chan(id)) id++;
    Channel *c = new_channel(id, 0);
    char *p = path8(path);
    int pipe = !strncmp(p, "IR-", 3) ? CM_NET : !strncmp(p, "CCD-", 4) ? CM_CCD_NET : 0;
    free(p);
    int r = !c ? -1 : pipe ? 0 : load_file(c, path);
    if (c) {
        c->type = pipe ? pipe : has_ir(c) ? (c->f.frames > 1 ? CM_IDE_D : CM_IDE_S) : CM_CCD;
        if (r) close_channel(c);
    }
    RET(r ? -1 : id);
}
EXPORT int CloseChannel(int id) { CH(id); close_channel(c); RET(0); }
EXPORT int GetChannelType(int id) { CH(id); RET(c->type); }
EXPORT void SetChannelShowWnd(int id, void *hwnd) { LOCK; Channel *c = chan(id); if (c) { c->wnd = (unsigned long)hwnd; request_draw(c, 0.04); } UNLOCK; }
EXPORT void DrawChannel(int id) { LOCK; Channel *c = chan(id); if (c) { c->mag_on = 0; request_draw(c, 0.04); } UNLOCK; }
EXPORT void OnChannelResize(int id) { DrawChannel(id); }
EXPORT void ResizeChannel(int id, int w, int h) { (void)w; (void)h; DrawChannel(id); }
EXPORT void AddChannelMsgHandler(int id, void *hwnd)
{
    LOCK; Channel *c = chan(id);
    if (c && c->nh < MAXH) { int dup = 0; for (int i = 0; i < c->nh; i++) dup |= c->handlers[i] == (unsigned long)hwnd; if (!dup) c->handlers[c->nh++] = (unsigned long)hwnd; }
    UNLOCK;
}
EXPORT void RemoveChannelMsgHandler(int id, void *hwnd)
{
    LOCK; Channel *c = chan(id);
    if (c) for (int i = 0; i < c->nh; i++) if (c->handlers[i] == (unsigned long)hwnd) { c->handlers[i] = c->handlers[--c->nh]; break; }
    UNLOCK;
}
static void fill_sp(Channel *c, SPECIFIC_POINTS *sp)
{
    Stats s; memset(sp, 0, sizeof *sp);
    if (stats(c, 0, &s)) return;
    sp->maxT = (SPECIFIC_POINT){ s.pmx, to_unit(s.mx) };
    sp->minT = (SPECIFIC_POINT){ s.pmn, to_unit(s.mn) };
    sp->aveT = (SPECIFIC_POINT){ s.center, to_unit(s.avg) };
    sp->center = (SPECIFIC_POINT){ s.center, to_unit(s.tcenter) };
}
/* layout by channel kind: sequences and folders Get_S_AD_From_IDE_D, cameras only width,
   height and machine type, everything else Get_S_AD_From_IDE_S */
EXPORT int GetChannelInfo(int id, void *info)
{
    CH(id);
    int w = c->f.w ? c->f.w : c->ccdw, h = c->f.h ? c->f.h : c->ccdh;
    switch (c->type) {
    case CM_USB: case CM_NET: case CM_NET2: case CM_MONITOR_USB: case CM_D_NET: case CM_D_IR_CCD_USB: case CM_CCD_NET: case CM_CCD_USB: {
        int32_t *p = info; p[0] = w; p[1] = h; p[2] = c->f.machine; break; }
    case CM_IDE_D: case CM_FOLDER: case CM_D_FOLDER: case CM_D_IDE_D: case CM_H264: case CM_SUB_VIDEO: {
        INFO_D *d = info;
        d->w = w; d->h = h; d->machineType = c->f.machine; d->soundflag = 0; d->shootTime = file_time(c->f.shot, 0);
        ascii_to_w(d->serialNo, c->f.serial, 16);
        d->dataCompositeTeyp = 0; d->frameCount = c->f.frames; d->fCompRatio = 1;
        d->recordStartTime = file_time(c->f.shot, 0); d->recordEndTime = file_time(c->f.shot, c->f.frames ? c->f.times[c->f.frames - 1] : 0);
        d->fps = c->fps; d->description[0] = 0;
        fill_sp(c, &d->sp); d->tp = c->tp; break; }
    default: {
        INFO_S *s = info;
        s->w = w; s->h = h; s->machineType = c->f.machine; s->soundflag = 0; s->shootTime = file_time(c->f.shot, 0);
        ascii_to_w(s->serialNo, c->f.serial, 16);
        fill_sp(c, &s->sp); s->tp = c->tp; s->fGPSLatitude = s->fGPSLongtitude = 0; break; }
    }
    RET(0);
}
EXPORT int LoadChannelObject(int id, uint32_t opts) { (void)opts; CH(id); RET(0); }
EXPORT int IsHaveReflecttionTemp(int id) { CH(id); RET(c->f.flags & 1 ? 1 : 0); }
/* every frame turned a quarter, clockwise (cw) or anticlockwise */
static void turn(Channel *c, int cw)
{
    int w = c->f.w, h = c->f.h; size_t n = (size_t)w * h;
    uint16_t *o = malloc(n * 2);
    for (int k = 0; k < c->f.frames; k++) {
        uint16_t *r = c->f.raw + n * k;
        for (int y = 0; y < h; y++) for (int x = 0; x < w; x++)
            o[cw ? (x * h + (h - 1 - y)) : ((w - 1 - x) * h + y)] = r[y * w + x];
        memcpy(r, o, n * 2);
    }
    free(o);
    c->f.w = h; c->f.h = w; c->temp_valid = 0;
    c->rot = (c->rot + (cw ? 1 : 3)) % 4;
}
/* a positive direction turns clockwise, a negative one anticlockwise; 0 turns the picture back
   as the file holds it */
EXPORT int RotateChannel(int id, int dir)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    if (dir == 0) while (c->rot) turn(c, 0);
    else turn(c, dir > 0);
    request_draw(c, 0.04);
    RET(0);
}
EXPORT void GetChannelOriginalSize(int id, int *w, int *h) { LOCK; Channel *c = chan(id); if (c) { *w = c->f.w ? c->f.w : c->ccdw; *h = c->f.h ? c->f.h : c->ccdh; } UNLOCK; }
EXPORT void GetChannelSize(int id, int *w, int *h) { LOCK; Channel *c = chan(id); if (c) win_size(c, w, h); UNLOCK; }
EXPORT int GetChannelScale(int id, float *sx, float *sy)
{
    CH(id); int w, h; win_size(c, &w, &h);
    int iw = c->f.w ? c->f.w : c->ccdw, ih = c->f.h ? c->f.h : c->ccdh;
    if (iw <= 0 || ih <= 0) RET(-1);
    *sx = (float)w / iw; *sy = (float)h / ih;
    RET(0);
}
/* the magnifier enlarges 2 to 8 times: 1 (ZoomIn) once more, 2 (ZoomOut) once less */
EXPORT int SetMagnifySize(int id, int t)
{
    CH(id);
    int z = c->mag_zoom > 1 ? c->mag_zoom : 2;
    c->mag_zoom = clampi(t == 1 ? z + 1 : t == 2 ? z - 1 : z, 2, 8);
    if (c->mag_on) request_draw(c, 0);
    RET(0);
}
/* the lens around the window point (x, y) is shown until the channel is next drawn */
EXPORT int ChannelLocalMagnify(int id, int x, int y) { CH(id); c->mag_on = 1; c->mag = (PT){ x, y }; request_draw(c, 0); RET(0); }
/* a copy of the channel; eCopyOption and the region are not applied: the whole image is copied */
EXPORT int CopyChannel(int id, int nid, const SDK_CHANN_COPY_PARAM *p)
{
    (void)p;
    LOCK;
    Channel *s = chan(id);
    if (!s || nid == id) RET(-1);
    Channel src = *s;
    Channel *d = new_channel(nid, 5 /* S_AD_From_Memory */);
    if (!d) RET(-1);
    s = chan(id);
    size_t n = (size_t)src.f.w * src.f.h;
    d->f = src.f; d->f.frames = src.f.raw ? 1 : 0;
    d->f.raw = src.f.raw ? malloc(n * 2) : NULL; d->f.times = calloc(1, 8);
    if (d->f.raw) memcpy(d->f.raw, src.f.raw + n * src.cur, n * 2);
    if (src.ccd) { d->ccd = malloc((size_t)src.ccdw * src.ccdh * 4); memcpy(d->ccd, src.ccd, (size_t)src.ccdw * src.ccdh * 4); d->ccdw = src.ccdw; d->ccdh = src.ccdh; }
    d->tp = src.tp; d->palette = src.palette; d->reverse = src.reverse; d->lmin = src.lmin; d->lmax = src.lmax;
    RET(0);
}
EXPORT int GetChannelSetting(int id, CHANN_SETTING_INFO *s)
{
    CH(id);
    int lim = LIMITED(c->f.lmin, c->f.lmax);
    if (!lim && c->f.palette < 0) RET(-1);
    s->LimitMinTemp = lim ? to_unit(c->f.lmin) : -9999.f;
    s->LimitMaxTemp = lim ? to_unit(c->f.lmax) : 9999.f;
    s->PaletteId = c->f.palette; s->bReversePalette = c->f.reverse;
    RET(0);
}
/* 1 sharpens, 2 smooths the picture from now on, 0 shows it as it is */
EXPORT void ChannelProcess(int id, uint32_t p) { LOCK; Channel *c = chan(id); if (c) c->process = p; UNLOCK; DrawChannel(id); }
EXPORT int GetChannelUserData(int id, wchar16 *buf, int n)
{
    CH(id);
    int len = (int)wlen(c->user_data) + 1;
    if (!buf || n <= 0) RET(len);
    wcopy(buf, c->user_data, n);
    RET(0);
}
EXPORT int GetChannelMachineVersionNo(int id, wchar16 *sb, int n) { CH(id); ascii_to_w(sb, c->f.serial, n); RET(0); }

/* =========================== D: temperatures =========================== */
EXPORT int GetTempStatistics(int id, int lid, float *mn, float *mx, float *avg)
{
    CH(id); Stats s;
    if (stats(c, lid, &s)) RET(-1);
    *mn = to_unit(s.mn); *mx = to_unit(s.mx); *avg = to_unit(s.avg);
    RET(0);
}
EXPORT int GetSpecificPointTemp(int id, int lid, int type, SPECIFIC_POINT *p)
{
    CH(id); Stats s;
    if (stats(c, lid, &s)) RET(-1);
    switch (type) {
    case 0: p->point = s.pmx; p->temp = to_unit(s.mx); break;
    case 1: p->point = s.pmn; p->temp = to_unit(s.mn); break;
    case 2: p->point = s.center; p->temp = to_unit(s.avg); break;
    default: p->point = s.center; p->temp = to_unit(s.tcenter); break;
    }
    RET(0);
}
EXPORT int GetPointTempData(int id, int lid, PT *pts, float *t, int n)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    Layer *l = lid ? layer(c, lid) : NULL;
    if (lid && !l) RET(-1);
    ensure_temp(c);
    PT *p; int k = shape_px(c, l, &p);
    if (pts && t) { if (k > n) k = n; for (int i = 0; i < k; i++) { pts[i] = p[i]; t[i] = to_unit(c->temp[p[i].y * c->f.w + p[i].x]); } }
    free(p);
    RET(k);
}
EXPORT int GetTempData(int id, int lid, float *t, int n)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    Layer *l = lid ? layer(c, lid) : NULL;
    if (lid && !l) RET(-1);
    ensure_temp(c);
    PT *p; int k = shape_px(c, l, &p);
    if (t) { if (k > n) k = n; for (int i = 0; i < k; i++) t[i] = to_unit(c->temp[p[i].y * c->f.w + p[i].x]); }
    free(p);
    RET(k);
}
EXPORT int GetTempSplitPercent(int id, int lid, int nsplit, float mn, float mx, float *pct)
{
    CH(id);
    if (!has_ir(c) || nsplit <= 0 || !pct) RET(-1);
    Layer *l = lid ? layer(c, lid) : NULL;
    if (lid && !l) RET(-1);
    ensure_temp(c);
    PT *p; int k = shape_px(c, l, &p);
    float lo = 1e30f, hi = -1e30f;
    for (int i = 0; i < k; i++) { float v = to_unit(c->temp[p[i].y * c->f.w + p[i].x]); if (v >= mn && v <= mx) { if (v < lo) lo = v; if (v > hi) hi = v; } }
    memset(pct, 0, nsplit * sizeof(float));
    int inrange = 0;
    for (int i = 0; i < k; i++) {
        float v = to_unit(c->temp[p[i].y * c->f.w + p[i].x]);
        if (v < mn || v > mx) continue;
        int b = hi > lo ? (int)((v - lo) / (hi - lo) * nsplit) : 0;
        pct[clampi(b, 0, nsplit - 1)] += 1; inrange++;
    }
    for (int i = 0; i < nsplit && inrange; i++) pct[i] = pct[i] / inrange;
    free(p);
    RET(0);
}
EXPORT int SetTempParameter(int id, int lid, const TEMP_PARAM *p)
{
    (void)lid; CH(id);
    c->tp = *p; c->temp_valid = 0;
    post_all(c, MSG_TEMP_CHANGED, id, 0);
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int GetTempParameter(int id, int lid, TEMP_PARAM *p) { (void)lid; CH(id); *p = c->tp; RET(0); }
EXPORT int SetTempLimit(int id, int lid, float mn, float mx)
{
    (void)lid; CH(id);
    if (mn <= -9999 && mx >= 9999) { c->lmin = -9999; c->lmax = 9999; }
    else { c->lmin = from_unit(mn); c->lmax = from_unit(mx); }
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int SetFocusTempRange(int id, float mn, float mx) { return SetTempLimit(id, 0, mn, mx); }
EXPORT int GetFocusTempRange(int id, float *mn, float *mx)
{
    CH(id); float lo, hi;
    if (!has_ir(c)) RET(-1);
    display_range(c, &lo, &hi); *mn = to_unit(lo); *mx = to_unit(hi);
    RET(0);
}
EXPORT int GetLevelSpanTemp(int id, float *lo, float *hi) { return GetFocusTempRange(id, lo, hi); }
/* the range the channel's raw values can express: offset .. offset + 65535 scale */
EXPORT int GetCalibTempRange(int id, float *mn, float *mx)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    *mn = to_unit(c->f.offset); *mx = to_unit(c->f.offset + 65535.f * c->f.scale);
    RET(0);
}
EXPORT void DrawCursorPointInfo(int id, const CURSOR_POINT_INFO_DISPLAY *p)
{
    LOCK; Channel *c = chan(id);
    if (c) { c->cursor = (PT){ p->x, p->y }; c->cursor_opt = p->sTempOption; c->has_cursor = 1; request_draw(c, 0.04); }
    UNLOCK;
}
EXPORT float GetChannelSensorTemp(int id) { LOCK; Channel *c = chan(id); float t = c ? c->tp.sensorTemp : 0; UNLOCK; return t; }
EXPORT int GetTempInforByChannelId(int id, CHANN_TEMPERATURE_INFO *t, int n)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    if (!t) RET(c->f.frames);
    int keep = c->cur, k = n < c->f.frames ? n : c->f.frames;
    for (int i = 0; i < k; i++) {
        Stats s; c->cur = i; c->temp_valid = 0; stats(c, 0, &s);
        t[i] = (CHANN_TEMPERATURE_INFO){ to_unit(s.mx), to_unit(s.mn), to_unit(s.avg) };
    }
    c->cur = keep; c->temp_valid = 0;
    RET(k);
}
EXPORT int MediaLockLevelSpan(int id, int f) { CH(id); c->lock_level = f; RET(0); }
EXPORT int SetTempReference(int id, int lid, float t, int use) { (void)lid; CH(id); c->ref_temp = from_unit(t); c->use_ref = use; RET(0); }

/* =========================== E: layers, comments, isotherms, difference lines =========================== */
EXPORT int CreateLayer(int id, const SDK_LAYER_PARAM *p)
{
    CH(id);
    Layer *l = layer(c, p->LayerId);
    if (!l) {
        l = calloc(1, sizeof *l);
        l->visible = 1; l->alpha = 255; l->bwidth = 1; l->bcolor = 0xffffff; l->show.bShowBorder = 1; l->show.bShowName = 1; l->show.bShowImage = 1;
        Layer **e = &c->layers; while (*e) e = &(*e)->next; *e = l;
    }
    set_layer_param(l, p);
    post_all(c, MSG_TEMP_CHANGED, id, l->id);
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int UpdateLayer(int id, const SDK_LAYER_PARAM *p)
{
    CH(id);
    Layer *l = layer(c, p->LayerId);
    if (!l) RET(-1);
    set_layer_param(l, p);
    post_all(c, MSG_TEMP_CHANGED, id, l->id);
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int FindLayer(int id, int lid) { CH(id); RET(layer(c, lid) ? 1 : -1); }
EXPORT int DeleteLayer(int id, int lid)
{
    CH(id);
    for (Layer **e = &c->layers; *e; e = &(*e)->next)
        if ((*e)->id == lid) { Layer *l = *e; *e = l->next; free(l->ver); free(l); request_draw(c, 0.04); RET(0); }
    RET(-1);
}
#define LAYER_SET(name, field) \
    EXPORT int name(int id, int lid, int v) { CH(id); Layer *l = layer(c, lid); if (!l) RET(-1); l->field = v; request_draw(c, 0.04); RET(0); }
LAYER_SET(SetLayerStatus, status)
LAYER_SET(SetLayerAlpha, alpha)
LAYER_SET(SetLayerVisible, visible)
LAYER_SET(SetLayerBorderWidth, bwidth)
LAYER_SET(SetLayerBorderColor, bcolor)
LAYER_SET(SetLayerZIndex, zindex)
EXPORT int SetLayerName(int id, int lid, const wchar16 *name) { CH(id); Layer *l = layer(c, lid); if (!l) RET(-1); wcopy(l->name, name, 40); request_draw(c, 0.04); RET(0); }
EXPORT int SetLayerFontParam(int id, int lid, const FONT_PARAM *f) { CH(id); Layer *l = layer(c, lid); if (!l) RET(-1); l->font = *f; RET(0); }
EXPORT int SetShowOption(int id, int lid, const SHOW_OPTION *o) { CH(id); Layer *l = owner(c, lid); if (!l) RET(-1); l->show = *o; request_draw(c, 0.04); RET(0); }
EXPORT int SetSpecificPointShowOption(int id, int lid, int type, const TEMP_SHOW_OPTION *o)
{
    CH(id); Layer *l = owner(c, lid);
    if (!l) RET(-1);
    if (type == 0) l->show.sMax = *o; else if (type == 1) l->show.sMin = *o; else l->show.sCenter = *o;
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int GetLayersInfo(int id, LAYER_INFO *info, int n)
{
    CH(id);
    int k = 0;
    for (Layer *l = c->layers; l; l = l->next) {
        if (info && k < n) {
            Stats s; LAYER_INFO *o = &info[k];
            memset(o, 0, sizeof *o);
            o->ChannelId = id; o->LayerId = l->id; o->LayerStatus = l->status; o->PaletteId = l->palette; o->bReversePalette = l->reverse;
            o->ZIndex = l->zindex; o->LayerTypeId = l->type; o->VerNum = l->nver; o->Alpha = l->alpha; o->BorderWidth = l->bwidth; o->BorderColor = l->bcolor;
            o->Brightness = l->brightness; o->Contrast = l->contrast;
            if (stats(c, l->id, &s) == 0) { o->MaxTemp = to_unit(s.mx); o->MinTemp = to_unit(s.mn); o->AverTemp = to_unit(s.avg); o->MaxTempPoint = s.pmx; o->MinTempPoint = s.pmn; }
            wcopy(o->LayerName, l->name, 40);
        }
        k++;
    }
    RET(info && n > 0 ? (k < n ? k : n) : k);
}
EXPORT int GetLayerVerInfo(int id, int lid, LAYER_VER_INFO *v)
{
    CH(id); Layer *l = layer(c, lid);
    if (!l || !v->pPoint) RET(-1);
    int k = v->VerNum < l->nver ? v->VerNum : l->nver;
    memcpy(v->pPoint, l->ver, k * sizeof(PT));
    v->VerNum = k;
    RET(0);
}
/* the slot of the layer's cursor with that id; with add, a free slot for a new one */
static int cursor_slot(Layer *l, int cur, int add)
{
    int free_slot = -1;
    for (int i = 0; l && i < 4; i++) {
        if (l->has_cursor[i] && l->cursor_id[i] == cur) return i;
        if (!l->has_cursor[i] && free_slot < 0) free_slot = i;
    }
    return add ? free_slot : -1;
}
EXPORT int SetLayerCursor(int id, int lid, int cur, PT p)
{
    CH(id); Layer *l = layer(c, lid);
    int i = cursor_slot(l, cur, 1);
    if (i < 0) RET(-1);
    l->cursor[i] = p; l->cursor_id[i] = cur; l->has_cursor[i] = 1;
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int DeleteLayerCursor(int id, int lid, int cur) { CH(id); int i = cursor_slot(layer(c, lid), cur, 0); if (i < 0) RET(-1); layer(c, lid)->has_cursor[i] = 0; RET(0); }
/* temperature of the image under the cursor (0 without such a cursor) */
EXPORT float GetLayerCursorTemp(int id, int lid, int cur)
{
    LOCK;
    Channel *c = chan(id); Layer *l = layer(c, lid);
    int i = has_ir(c) ? cursor_slot(l, cur, 0) : -1;
    float t = 0;
    if (i >= 0) {
        int ww, wh; win_size(c, &ww, &wh);
        ensure_temp(c);
        PT q = to_img(c, l->cursor[i], ww, wh);
        t = to_unit(c->temp[q.y * c->f.w + q.x]);
    }
    UNLOCK;
    return t;
}
EXPORT int GetObjectAtPoint(int id, int x, int y, int *obj)
{
    CH(id);
    *obj = 0;
    int best = 0; long area = -1;
    for (Layer *l = c->layers; l; l = l->next) {
        if (!l->visible || l->nver <= 0) continue;
        int x0 = l->ver[0].x, x1 = x0, y0 = l->ver[0].y, y1 = y0;
        for (int i = 1; i < l->nver; i++) { if (l->ver[i].x < x0) x0 = l->ver[i].x; if (l->ver[i].x > x1) x1 = l->ver[i].x; if (l->ver[i].y < y0) y0 = l->ver[i].y; if (l->ver[i].y > y1) y1 = l->ver[i].y; }
        if (x >= x0 - 4 && x <= x1 + 4 && y >= y0 - 4 && y <= y1 + 4) {
            long a = (long)(x1 - x0 + 1) * (y1 - y0 + 1);
            if (area < 0 || a < area) { area = a; best = l->id; }
        }
    }
    *obj = best;
    RET(best ? 1 : 0);
}
/* comments: a comment belongs to the layer whose id it carries, layer 0's to the whole image */
EXPORT int SetComment(int id, int lid, const wchar16 *text) { CH(id); Layer *l = owner(c, lid); if (!l) RET(-1); wcopy(l->comment, text, 256); l->has_comment = 1; request_draw(c, 0.04); RET(0); }
EXPORT int DeleteComment(int id, int cid) { CH(id); Layer *l = owner(c, cid); if (!l) RET(-1); l->has_comment = 0; request_draw(c, 0.04); RET(0); }
EXPORT int MoveComment(int id, int cid, const PT *p, int n) { (void)p; (void)n; CH(id); RET(owner(c, cid) ? 0 : -1); }
EXPORT int SetCommentFontColor(int id, int cid, int col) { CH(id); Layer *l = owner(c, cid); if (!l) RET(-1); l->comment_color = col; RET(0); }
EXPORT int SetCommentBKColor(int id, int cid, uint8_t r, uint8_t g, uint8_t b, uint8_t a) { CH(id); Layer *l = owner(c, cid); if (!l) RET(-1); l->comment_bk = r | g << 8 | b << 16; l->comment_alpha = a; RET(0); }
EXPORT int SetCommentFontParam(int id, int cid, const FONT_PARAM *f) { CH(id); Layer *l = owner(c, cid); if (!l) RET(-1); l->font = *f; RET(0); }
EXPORT void SetChannelCommentArrowStyle(int id, int w, int col) { (void)id; (void)w; (void)col; }
EXPORT int GetCommentRect(int id, int cid, RECTANGLE_DLL *r)
{
    CH(id); Layer *l = owner(c, cid);
    if (l == &c->whole && has_ir(c)) {  /* the whole image's comment: its line of text at the top left */
        int ww, wh; win_size(c, &ww, &wh);
        r->left = 4 * c->f.w / ww; r->top = 2 * c->f.h / wh;
        r->right = (int)((4 + 6 * (long)wlen(l->comment)) * c->f.w / ww); r->bottom = 16 * c->f.h / wh;
        RET(0);
    }
    if (!l || l->nver <= 0) RET(-1);
    r->left = r->right = l->ver[0].x; r->top = r->bottom = l->ver[0].y;
    for (int i = 1; i < l->nver; i++) { if (l->ver[i].x < r->left) r->left = l->ver[i].x; if (l->ver[i].x > r->right) r->right = l->ver[i].x; if (l->ver[i].y < r->top) r->top = l->ver[i].y; if (l->ver[i].y > r->bottom) r->bottom = l->ver[i].y; }
    RET(0);
}
EXPORT int GetAllCommentInfo(int id, COMMENT_INFO *info, int n)
{
    CH(id);
    int k = 0;
    for (Layer *l = c->layers; l; l = l->next) {
        if (!l->has_comment) continue;
        if (info && k < n) {
            COMMENT_INFO *o = &info[k];
            memset(o, 0, sizeof *o);
            o->iOwnerId = l->id; o->FontParam = l->font; wcopy(o->szComment, l->comment, 256);
            o->BkColor = l->comment_bk; o->Alpha = l->comment_alpha; o->BorderWidth = l->bwidth;
        }
        k++;
    }
    RET(info && n > 0 ? (k < n ? k : n) : k);
}
EXPORT int SetIsothermalRegion(int id, int lid, int rid, float mn, float mx, int col)
{
    CH(id);
    Isotherm *r = NULL;
    for (int i = 0; i < c->niso; i++) if (c->iso[i].id == rid) r = &c->iso[i];
    if (!r) { if (c->niso >= MAXL) RET(-1); r = &c->iso[c->niso++]; r->alpha = 0; }
    r->id = rid; r->owner = lid; r->tmin = from_unit(mn); r->tmax = from_unit(mx); r->color = col;
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int RemoveIsothermalRegion(int id, int lid, int rid)
{
    (void)lid; CH(id);
    for (int i = 0; i < c->niso; i++) if (c->iso[i].id == rid) { c->iso[i] = c->iso[--c->niso]; request_draw(c, 0.04); RET(0); }
    RET(-1);
}
EXPORT int SetIsothermalRegionAlpha(int id, int lid, int rid, uint8_t a)
{
    (void)lid; CH(id);
    for (int i = 0; i < c->niso; i++) if (c->iso[i].id == rid) { c->iso[i].alpha = a; request_draw(c, 0.04); RET(0); }
    RET(-1);
}
EXPORT int GetIsothermalRegionsInfo(int id, TEMP_REGION_ISOTHERM *info, int n)
{
    CH(id);
    if (!info) RET(c->niso);
    int k = n < c->niso ? n : c->niso;
    for (int i = 0; i < k; i++) {
        memset(&info[i], 0, sizeof info[i]);
        info[i].iRegionId = c->iso[i].id; info[i].iOwnerId = c->iso[i].owner;
        info[i].fMinTemp = to_unit(c->iso[i].tmin); info[i].fMaxTemp = to_unit(c->iso[i].tmax);
        info[i].crColor = c->iso[i].color; info[i].Alpha = c->iso[i].alpha;
    }
    RET(k);
}
static DiffLine *diffline(Channel *c, int lid) { for (int i = 0; i < c->ndiff; i++) if (c->diff[i].id == lid) return &c->diff[i]; return NULL; }
EXPORT int AddTempDiffLine(int id, int lid, const PT *b, const PT *e, int type)
{
    CH(id);
    DiffLine *d = diffline(c, lid);
    if (!d) { if (c->ndiff >= MAXL) RET(-1); d = &c->diff[c->ndiff++]; }
    *d = (DiffLine){ lid, lid, type, *b, *e };
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int UpdateTempDiffLine(int id, int lid, const PT *b, const PT *e) { CH(id); DiffLine *d = diffline(c, lid); if (!d) RET(-1); d->b = *b; d->e = *e; request_draw(c, 0.04); RET(0); }
EXPORT int RemoveTempDiffLine(int id, int lid)
{
    CH(id);
    for (int i = 0; i < c->ndiff; i++) if (c->diff[i].id == lid) { c->diff[i] = c->diff[--c->ndiff]; request_draw(c, 0.04); RET(0); }
    RET(-1);
}
EXPORT int RemoveLayerTempDiff(int id, int lid) { return RemoveTempDiffLine(id, lid); }
EXPORT int GetTempDiffLine(int id, int lid, PT *b, PT *e) { CH(id); DiffLine *d = diffline(c, lid); if (!d) RET(-1); *b = d->b; *e = d->e; RET(0); }
EXPORT int SetTempDiffLinePointType(int id, int lid, int type) { CH(id); DiffLine *d = diffline(c, lid); if (!d) RET(-1); d->ptype = type; RET(0); }
EXPORT int SetTempDiffLineColor(int id, int line_col, int font_col) { CH(id); c->diff_line_color = line_col; c->diff_font_color = font_col; RET(0); }
/* temperature difference between the line's two end points, by the point type of its ends */
EXPORT int GetTempDiffLineValue(int id, int lid, float *v)
{
    CH(id); DiffLine *d = diffline(c, lid);
    if (!d || !has_ir(c)) RET(-1);
    int ww, wh; win_size(c, &ww, &wh);
    *v = diff_value(c, d, ww, wh);
    RET(0);
}
EXPORT int GetLayerRefTempDiffLines(int id, int lid, int *ids, int n)
{
    CH(id);
    int k = 0;
    for (int i = 0; i < c->ndiff; i++) if (c->diff[i].layer == lid) { if (ids && k < n) ids[k] = c->diff[i].id; k++; }
    RET(k);
}
EXPORT int GetAllTempDiffLineInfo(int id, TEMP_DIFF_LINE_INFO *info, int n)
{
    CH(id);
    if (!info) RET(c->ndiff);
    int k = n < c->ndiff ? n : c->ndiff;
    for (int i = 0; i < k; i++) { info[i].ptBegin = c->diff[i].b; info[i].ptEnd = c->diff[i].e; }
    RET(k);
}
EXPORT int SetShowLayerTemp(int id, const int *ids, int n, int station, int type) { (void)ids; (void)n; (void)station; (void)type; CH(id); request_draw(c, 0.04); RET(0); }
EXPORT int SetHideLayerTemp(int id, const int *ids, int n) { (void)ids; (void)n; CH(id); request_draw(c, 0.04); RET(0); }

/* =========================== F: palettes, image adjustment, colour scale =========================== */
/* a palette is a bitmap at least 256 rows high; its middle column, bottom row = coldest; a file
   added again is read again and keeps its id */
EXPORT int PaletteAdd(const wchar16 *file)
{
    char *p = path8(file);
    int w = 0, h = 0;
    uint32_t *px = bmp_load(p, &w, &h);
    LOCK;
    int id = 0;
    while (id < g_npal && strcmp(g_pal[id].path, p) != 0) id++;
    if (id == g_npal) { g_pal = realloc(g_pal, (g_npal + 1) * sizeof(Palette)); g_pal[g_npal++].path = p; }
    else free(p);
    Palette *pl = &g_pal[id];
    for (int i = 0; i < 256; i++) pl->c[i] = px && h > 0 ? px[(h - 1 - (long)i * (h - 1) / 255) * w + w / 2] : (uint32_t)(i << 16 | i << 8 | i);
    free(px);
    RET(id);
}
#define CH_SET(name, field, extra) \
    EXPORT int name(int id, int lid, int v) { (void)lid; CH(id); c->field = v; extra; request_draw(c, 0.04); RET(0); }
CH_SET(SetPalette, palette, )
CH_SET(SetOutRangePalette, out_palette, )
CH_SET(PaletteReverse, reverse, )
CH_SET(SetBrightness, brightness, )
CH_SET(SetContrast, contrast, )
EXPORT int SetChannelAlpha(int id, int a) { CH(id); c->alpha = a; RET(0); }
EXPORT int SetChannelGrayMode(int id, int m) { CH(id); c->gray_mode = m; request_draw(c, 0.04); RET(0); }
EXPORT int GetColorScaleId(int id) { CH(id); RET(c->palette); }
/* the palette channels opened from now on start with; -1 = the first palette */
EXPORT int SetDefaultPalette(int pal) { LOCK; if (pal < -1 || pal >= g_npal) RET(-1); g_default_palette = pal; RET(0); }
static ScaleWnd *scale_wnd(unsigned long hwnd)
{
    for (int i = 0; i < g_nscale; i++) if (g_scale[i].wnd == hwnd) return &g_scale[i];
    if (g_nscale >= MAXH) return NULL;
    memset(&g_scale[g_nscale], 0, sizeof g_scale[0]);
    g_scale[g_nscale].wnd = hwnd;
    return &g_scale[g_nscale++];
}
/* the channel's colour scale (its palette, its display range at the ends) is painted into the
   window with every picture of the channel */
EXPORT void AddChannelTempScaleWnd(int id, void *hwnd)
{
    if (!hwnd) return;
    LOCK;
    ScaleWnd *w = scale_wnd((unsigned long)hwnd);
    if (w) { w->ch = id; w->bound = 1; w->due = now_s() + 0.04; ensure_started(); pthread_cond_signal(&g_wake); }
    UNLOCK;
}
EXPORT void RemoveChannelTempScaleWnd(int id, void *h)
{
    (void)id;
    LOCK;
    for (int i = 0; i < g_nscale; i++) if (g_scale[i].wnd == (unsigned long)h) { g_scale[i] = g_scale[--g_nscale]; break; }
    UNLOCK;
}
EXPORT void SetChannelTempScaleBkColor(int id, void *h, int col) { (void)id; (void)h; (void)col; }
/* the palette's colour bar, 20 x 256 pixels of 4 bytes, hottest at the top, of a channel whose
   colour scale is shown in a window; a channel shown without one has no scale to give: 0 */
EXPORT int GetChannelTempScaleRGB(int id, uint8_t *rgb, int *w, int *h)
{
    CH(id);
    int shown = 0;
    for (int i = 0; i < g_nscale; i++) if (g_scale[i].bound && g_scale[i].ch == id) shown = 1;
    if (!shown) { *w = *h = 0; RET(0); }
    *w = 20; *h = 256;
    if (!rgb) RET(20 * 256 * 4);
    uint32_t *o = (uint32_t *)rgb;
    for (int y = 0; y < 256; y++) for (int x = 0; x < 20; x++) o[y * 20 + x] = pal_color(c->palette, c->reverse, (255 - y) / 255.f);
    RET(20 * 256 * 4);
}
/* the first palette as a bar, hottest at the top, with the two temperatures written at its ends;
   painted into the window by the worker 40 ms later, after the toolkit's own paint */
EXPORT void DrawTempScaleToWnd(void *hwnd, float mn, float mx)
{
    if (!hwnd) return;
    LOCK;
    ScaleWnd *w = scale_wnd((unsigned long)hwnd);
    if (w) { w->bound = 0; w->mn = mn; w->mx = mx; w->due = now_s() + 0.04; ensure_started(); pthread_cond_signal(&g_wake); }
    UNLOCK;
}

/* =========================== G: output, saving, window capture =========================== */
static int is_descendant(Window w, Window top)
{
    for (int depth = 0; w && depth < 64; depth++) {
        if (w == top) return 1;
        Window root, parent, *kids; unsigned n;
        if (!XQueryTree(g_dpy, w, &root, &parent, &kids, &n)) return 0;
        if (kids) XFree(kids);
        if (parent == root) return 0;
        w = parent;
    }
    return 0;
}
/* brings every channel shown inside the window up to date on screen at once, so that the
   program's screen capture of that window finds the pictures in place */
EXPORT void CaptureWindow(void *hwnd, int border)
{
    (void)border;
    ensure_started();
    if (!g_dpy) return;
    LOCK;
    for (int i = 0; i < MAXCH; i++) {
        Channel *c = &g_ch[i];
        if (!c->used || !c->wnd) continue;
        pthread_mutex_lock(&g_xlock);
        int in = is_descendant(c->wnd, (Window)hwnd);
        pthread_mutex_unlock(&g_xlock);
        if (in) { c->draw_due = 0; paint(c); }
    }
    UNLOCK;
}
static uint32_t *picture(Channel *c, int graph, int *w, int *h)
{
    *w = c->f.w ? c->f.w : c->ccdw; *h = c->f.h ? c->f.h : c->ccdh;
    if (*w <= 0 || *h <= 0) return NULL;
    int ww, wh; win_size(c, &ww, &wh);
    uint32_t *px = malloc((size_t)*w * *h * 4);
    render(c, px, *w, *h, graph, ww, wh);
    return px;
}
/* SaveAsStyle: 1 UNTEMP_UNGRAPH, 2 UNTEMP_GRAPH (BMP pictures), 3.. with temperatures (SIR) */
static int save_channel(Channel *c, const wchar16 *path, int type, int first, int last)
{
    char *p = path8(path);
    int r = -1;
    if (type >= 3 && has_ir(c)) {
        SIR f = c->f;
        f.tp = c->tp;
        if (LIMITED(c->lmin, c->lmax)) { f.lmin = c->lmin; f.lmax = c->lmax; } else { f.lmin = -9999; f.lmax = 9999; }
        f.palette = c->palette; f.reverse = c->reverse;
        r = sir_write(p, &f, first, last);
    } else {
        int w, h; uint32_t *px = picture(c, type == 2 || type == 4 || type == 6, &w, &h);
        if (px) { r = bmp_save(p, px, w, h); free(px); }
    }
    free(p);
    return r;
}
EXPORT int IRChannelSaveAs(int id, const wchar16 *path, int type) { CH(id); RET(save_channel(c, path, type, c->cur, c->cur)); }
EXPORT int SARChannelSaveAs(int id, const wchar16 *path, int type, int first, int last)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    first = clampi(first, 0, c->f.frames - 1); last = clampi(last, first, c->f.frames - 1);
    int r = save_channel(c, path, type < 3 ? 3 : type, first, last);
    post_all(c, MSG_SAR_SAVE_END, 0, 0);
    RET(r);
}
EXPORT int SaveMergeChannel(int id, const wchar16 *path, int style, const SDK_CHANN_COPY_PARAM *p) { (void)p; CH(id); RET(save_channel(c, path, style, c->cur, c->cur)); }
EXPORT int SnapChannel(int id, const wchar16 *path) { CH(id); RET(save_channel(c, path, 2, 0, 0)); }
EXPORT int CCDChannelSaveAs(int id, const wchar16 *path) { CH(id); RET(save_channel(c, path, 1, 0, 0)); }
EXPORT int IRFileSaveAs(const wchar16 *in, const wchar16 *out, int type)
{
    LOCK;
    Channel *c = new_channel(-0x7fff, CM_IDE_S);
    int r = c ? load_file(c, in) : -1;
    if (r == 0) r = save_channel(c, out, type, 0, has_ir(c) ? c->f.frames - 1 : 0);
    if (c) close_channel(c);
    RET(r);
}
EXPORT int CCDFileSaveAs(const wchar16 *in, const wchar16 *out) { return IRFileSaveAs(in, out, 1); }
/* a recording as an uncompressed AVI (24-bit frames painted with the file's palette and its
   display limits, else the first palette over each frame's range); other video types (MPG) are
   refused. The end is posted to the window as with SARChannelSaveAs. */
static void put32(FILE *fp, uint32_t v) { fwrite(&v, 4, 1, fp); }
static void put_cc(FILE *fp, const char *cc, uint32_t size) { fwrite(cc, 1, 4, fp); put32(fp, size); }
EXPORT int SARFileSaveAs(const wchar16 *in, const wchar16 *out, void *hwnd)
{
    char *o = path8(out);
    int r = -1;
    Channel tmp; memset(&tmp, 0, sizeof tmp);
    char *p = path8(in);
    if (ext_is(o, ".avi") && sir_read(p, &tmp.f, 1) == 0) {
        tmp.tp = tmp.f.tp; if (tmp.tp.emissivity <= 0) tmp.tp.emissivity = 1;
        tmp.lmin = tmp.f.lmin; tmp.lmax = tmp.f.lmax;
        tmp.palette = tmp.f.palette >= 0 ? tmp.f.palette : 0; tmp.reverse = tmp.f.reverse;
        int w = tmp.f.w, h = tmp.f.h, n = tmp.f.frames, row = (w * 3 + 3) & ~3;
        uint32_t fs = (uint32_t)row * h, movi = 4 + n * (8 + fs), us = (uint32_t)(1e6 / tmp.f.fps);
        FILE *fp = fopen(o, "wb");
        if (fp) {
            put_cc(fp, "RIFF", 4 + 200 + 8 + movi + 8 + 16 * n); fwrite("AVI ", 1, 4, fp);
            put_cc(fp, "LIST", 192); fwrite("hdrl", 1, 4, fp);
            uint32_t avih[14] = { us, fs * (uint32_t)tmp.f.fps, 0, 0x10, n, 0, 1, fs, w, h };
            put_cc(fp, "avih", 56); fwrite(avih, 4, 14, fp);
            put_cc(fp, "LIST", 116); fwrite("strl", 1, 4, fp);
            uint32_t strh[14] = { 0, 0, 0, 0, 0, 1000, (uint32_t)(tmp.f.fps * 1000), 0, n, fs, 0xffffffff, 0, 0, (uint32_t)h << 16 | w };
            memcpy(strh, "vidsDIB ", 8);
            put_cc(fp, "strh", 56); fwrite(strh, 4, 14, fp);
            uint32_t strf[10] = { 40, w, h, 1 | 24 << 16, 0, fs };
            put_cc(fp, "strf", 40); fwrite(strf, 4, 10, fp);
            put_cc(fp, "LIST", movi); fwrite("movi", 1, 4, fp);
            uint32_t *px = malloc((size_t)w * h * 4);
            for (int i = 0; i < n; i++) {
                tmp.cur = i; tmp.temp_valid = 0;
                render(&tmp, px, w, h, 0, 0, 0);
                int size; unsigned char *b = bmp_encode(px, w, h, &size);
                put_cc(fp, "00db", fs); fwrite(b + 54, 1, fs, fp);
                free(b);
            }
            free(px);
            put_cc(fp, "idx1", 16 * n);
            for (int i = 0; i < n; i++) { fwrite("00db", 1, 4, fp); put32(fp, 0x10); put32(fp, 4 + i * (8 + fs)); put32(fp, fs); }
            r = fclose(fp) == 0 ? 0 : -1;
        }
        free(tmp.temp); sir_free(&tmp.f);
    }
    free(p); free(o);
    if (r == 0) post((unsigned long)hwnd, MSG_SAR_SAVE_END, 0, 0);
    return r;
}
EXPORT int GetChannelRGB(int id, uint8_t *buf, int n, int type)
{
    CH(id);
    int w, h; uint32_t *px = picture(c, type == 2 || type == 4 || type == 6, &w, &h);
    if (!px) RET(-1);
    int size; unsigned char *b = bmp_encode(px, w, h, &size);
    free(px);
    if (buf && n > 0) memcpy(buf, b, n < size ? n : size);
    free(b);
    RET(size);
}
EXPORT int GetChannelOrgRGB(int id, uint8_t *buf, int n)
{
    CH(id);
    int w, h; uint32_t *px = picture(c, 0, &w, &h);
    if (!px) RET(-1);
    int size = w * h * 4;
    if (buf && n > 0) memcpy(buf, px, n < size ? n : size);
    free(px);
    RET(size);
}

/* =========================== H: playback =========================== */
/* a frame number as the program gives it counts from 1; a step is relative */
static int goto_frame(int id, int idx, int rel)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    c->cur = clampi(rel ? c->cur + idx : idx - 1, 0, c->f.frames - 1);
    frame_changed(c);
    RET(0);
}
EXPORT int MediaChannelGoTo(int id, int idx) { return goto_frame(id, idx, 0); }
EXPORT int MediaChannelGoToBegin(int id) { return goto_frame(id, 1, 0); }
EXPORT int MediaChannelGoToEnd(int id) { return goto_frame(id, 0x7fffffff, 0); }
EXPORT int MediaChannelForward(int id, int n) { return goto_frame(id, n, 1); }
EXPORT int MediaChannelBackward(int id, int n) { return goto_frame(id, -n, 1); }
EXPORT int MediaChannelPlay(int id)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    if (!c->live) { c->playing = 1; c->next_tick = now_s(); pthread_cond_signal(&g_wake); }
    RET(0);
}
EXPORT int MediaChannelPause(int id)
{
    CH(id);
    c->playing = 0;
    post_all(c, MSG_PLAY_PAUSE, id, 0);
    RET(0);
}
EXPORT int MediaChannelSetFPS(int id, double fps) { CH(id); if (fps > 0) c->fps = fps; RET(0); }
EXPORT void MediaChannelSetLoop(int id, int loop) { LOCK; Channel *c = chan(id); if (c) c->loop = loop; UNLOCK; }
EXPORT int MediaChannelGetCurFrameTime(int id, int64_t *t) { CH(id); if (!has_ir(c)) RET(-1); *t = file_time(c->f.shot, c->f.times[c->cur]); RET(0); }
/* the current frame's time from the shooting time in ms, also handed with the frame number (from 1) to the places given;
   a live channel's current frame is now, numbered among the frames received since it was connected */
EXPORT int MediaChannelGetCurRelativeTime(int id, int *ms, int64_t *idx)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    if (c->live) { if (ms) *ms = 0; if (idx) *idx = c->live_frames; RET(0); }
    if (ms) *ms = (int)c->f.times[c->cur];
    if (idx) *idx = c->cur + 1;
    RET((int)c->f.times[c->cur]);
}
EXPORT int MediaChannelPlaySound(int id) { CH(id); RET(-1); }
EXPORT int MediaChannelHasSound(int id) { CH(id); RET(0); }
/* a folder channel plays the SIR files of the folder in name order, one frame each */
static int cmpstr(const void *a, const void *b) { return strcmp(*(char *const *)a, *(char *const *)b); }
EXPORT int FolderChannelSetPath(int id, const wchar16 *folder)
{
    CH(id);
    char *dir = path8(folder);
    char **names = NULL; int nn = 0;
    DIR *d = opendir(dir);
    struct dirent *e;
    while (d && (e = readdir(d))) {
        if (e->d_name[0] == '.') continue;
        names = realloc(names, (nn + 1) * sizeof *names);
        names[nn] = malloc(strlen(dir) + strlen(e->d_name) + 2);
        sprintf(names[nn++], "%s/%s", dir, e->d_name);
    }
    if (d) closedir(d);
    qsort(names, nn, sizeof *names, cmpstr);
    SIR all; memset(&all, 0, sizeof all);
    int k = 0;
    for (int i = 0; i < nn; i++) {
        SIR f;
        if (sir_read(names[i], &f, 1) == 0) {
            if (!all.w) { all = f; all.raw = NULL; all.times = NULL; }
            if (f.w == all.w && f.h == all.h) {
                size_t n = (size_t)f.w * f.h;
                all.raw = realloc(all.raw, n * 2 * (k + 1)); all.times = realloc(all.times, 8 * (k + 1));
                memcpy(all.raw + n * k, f.raw, n * 2);
                all.times[k] = (f.shot - all.shot) * 1000;
                k++;
            }
            sir_free(&f);
        }
        free(names[i]);
    }
    free(names); free(dir);
    if (!k) RET(-1);
    all.frames = k;
    sir_free(&c->f);
    c->f = all; c->cur = 0; c->temp_valid = 0; c->tp = all.tp; if (c->tp.emissivity <= 0) c->tp.emissivity = 1;
    request_draw(c, 0.04);
    RET(0);
}
/* number (from 1) of the first frame whose maximum (0), minimum (1) or average (2) reaches t */
EXPORT int GetFrameIndexByTempInfor(int id, float t, int type)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    int keep = c->cur, found = -1;
    for (int i = 0; i < c->f.frames && found < 0; i++) {
        Stats s; c->cur = i; c->temp_valid = 0; stats(c, 0, &s);
        float v = to_unit(type == 1 ? s.mn : type == 2 ? s.avg : s.mx);
        if (type == 1 ? v <= t : v >= t) found = i;
    }
    c->cur = keep; c->temp_valid = 0;
    RET(found < 0 ? -1 : found + 1);
}
EXPORT int GetFrameIndexByTimeInfor(int id, int64_t *t)
{
    CH(id);
    if (!has_ir(c)) RET(-1);
    int best = 0;
    for (int i = 0; i < c->f.frames; i++) if (file_time(c->f.shot, c->f.times[i]) <= *t) best = i;
    RET(best + 1);
}

/* =========================== I: live devices (simulated camera), recording, network =========================== */
static void start_sim(Channel *c)
{
    sir_free(&c->f);
    struct timespec rt; clock_gettime(CLOCK_REALTIME, &rt);
    c->f.w = 160; c->f.h = 120; c->f.scale = 0.01f; c->f.offset = -50.f; c->f.fps = 25; c->f.shot = rt.tv_sec;
    strcpy(c->f.serial, "SIMULATED");
    c->f.palette = -1; c->f.lmin = -9999; c->f.lmax = 9999;
    c->f.tp = c->tp;
    c->frame_capacity = 0;
    c->base_time = (int64_t)(now_s() * 1000) - rt.tv_nsec / 1000000;  /* ms of now_s at the shot's second */
    sim_frame(c);
    c->live = 1; c->live_frames = 1; c->fps = 25; c->next_tick = now_s();
    pthread_cond_signal(&g_wake);
}
EXPORT int USBGetDeviceCount(void) { return 1; }
EXPORT int InitUSBChannel(int id, int dev, void *opt, uint32_t size) { (void)dev; (void)opt; (void)size; CH(id); start_sim(c); RET(0); }
EXPORT int MediaExecAction(int id, int act) { (void)act; CH(id); RET(0); }
EXPORT int SetChannelDataBin(int id, const wchar16 *path) { (void)path; CH(id); RET(0); }
EXPORT int SetChannelLenAndAperture(int id, int lens, int ap) { (void)lens; (void)ap; CH(id); RET(0); }
EXPORT int GetDatabinTempRange(const wchar16 *path, uint32_t lens, uint32_t range, float *mn, float *mx) { (void)path; (void)lens; (void)range; *mn = to_unit(-20); *mx = to_unit(150); return 0; }
EXPORT int GetDatabinLensCount(const wchar16 *path) { (void)path; return 1; }
EXPORT int GetDatabinLensList(const wchar16 *path, int *list, uint32_t n) { (void)path; if (!list) return 1; if (n > 0) list[0] = 0; return 1; }
EXPORT int GetLensRangle(const wchar16 *path, uint32_t lens, int *list, uint32_t n) { (void)path; (void)lens; if (!list) return 1; if (n > 0) list[0] = 0; return 1; }
EXPORT int MakeNUC(int id, int frames, const wchar16 *path) { (void)frames; (void)path; CH(id); RET(0); }
EXPORT int SetNUC(int id, const wchar16 *path) { (void)path; CH(id); RET(0); }
EXPORT int MediaSetSync(int id, uint32_t s) { (void)s; CH(id); RET(0); }
static uint32_t g_filter = 1;
EXPORT int MediaGetNetFrameFilter(int id, CHANN_NET_FRAME_FILTER *f) { CH(id); f->dwFrameType = g_filter; RET(0); }
EXPORT int MediaSetNetFrameFilter(int id, const CHANN_NET_FRAME_FILTER *f) { CH(id); g_filter = f->dwFrameType; RET(0); }
EXPORT int SetChannelMsg(int id, const wchar16 *msg, int h, int wgt, int col, int pos)
{
    (void)h; (void)wgt; (void)col; (void)pos; CH(id);
    int i = 0; for (; msg && msg[i] && i < 255; i++) c->msg[i] = msg[i] < 128 ? msg[i] : '?';
    c->msg[i] = 0;
    request_draw(c, 0.04);
    RET(0);
}
EXPORT int MediaSetRecordParam(int id, const USER_RECORD_SETTING *p)
{
    CH(id);
    char *s = path8(p->RecodFile);
    snprintf(c->rec_path, sizeof c->rec_path, "%s", s);
    free(s);
    RET(0);
}
static int start_record(int id, long frames)
{
    CH(id);
    if (!c->live) RET(-1);
    c->recording = 1; c->rec_limit = (int)frames; c->rec_count = 0;
    RET(0);
}
EXPORT int MediaStartRecord(int id, int frames) { return start_record(id, frames); }
EXPORT int MediaStartFastRecord(int id, int64_t frames) { return start_record(id, (long)frames); }
EXPORT int MediaEndRecord(int id) { CH(id); finish_record(c); RET(0); }
EXPORT int MediaSetRecordCondition(int id, void *cond) { (void)cond; CH(id); RET(0); }

/* MrService.dll part: connections are simulated cameras, nothing is sent over a network */
static unsigned g_next_conn = 1;
EXPORT void NetDisableMsg(int d) { (void)d; }
EXPORT void StartLog(const wchar16 *cfg) { (void)cfg; }
EXPORT void NetSetListenPort(int p) { (void)p; }
EXPORT int NetSetUdpPort(int p) { (void)p; return 0; }
EXPORT int NetStart(void) { return 0; }
EXPORT void DllCleanup(void) { }
EXPORT void SetWorkMode(int m) { (void)m; }
EXPORT uint32_t NetConnect(const wchar16 *ip, int port) { (void)ip; (void)port; return g_next_conn++; }
EXPORT uint32_t NetRetryConnect(const wchar16 *ip, int port) { return NetConnect(ip, port); }
EXPORT uint32_t RtspConnect(const wchar16 *url) { (void)url; return g_next_conn++; }
EXPORT int NetRetryRtspConnect(const wchar16 *url) { (void)url; return 0; }
EXPORT int RtspDelayRqIrParam(uint32_t conn) { (void)conn; return 0; }
EXPORT int BindChannelToConn(int id, int conn) { CH(id); if (conn < 0) c->live = 0; else start_sim(c); RET(0); }  /* -1 unbinds: no more frames come */
EXPORT int NetRQDatabin(uint32_t conn) { (void)conn; return 0; }
static uint32_t g_conn_opt;
EXPORT int NetGetConnParam(uint32_t conn, uint32_t *opt) { (void)conn; *opt = g_conn_opt; return 0; }
EXPORT int NetSetConnParam(uint32_t conn, uint32_t opt) { (void)conn; g_conn_opt = opt; return 0; }
EXPORT int NetDisconnect(uint32_t conn)
{
    (void)conn;
    return 0;
}
EXPORT int NetIrAutoFocus(int id) { (void)id; return 0; }
EXPORT int NetIrFocusFar(int id) { (void)id; return 0; }
EXPORT int NetIrFocusNear(int id) { (void)id; return 0; }
EXPORT int NetIrShutter(int id) { (void)id; return 0; }

/* =========================== J: fusion, merge, splice, subtract =========================== */
EXPORT int AddChannelToMultiChannel(int m, int ch) { (void)ch; LOCK; if (!chan(m)) new_channel(m, 0); UNLOCK; return 0; }
EXPORT void SetMergeMode(int m, int ir, int mode) { (void)m; (void)ir; (void)mode; }
EXPORT void SetMizobeMerge(int m, int f) { (void)m; (void)f; }
EXPORT int SetChannelMRGBAlpha(int id, int a) { CH(id); c->alpha = a; RET(0); }
EXPORT int SetChannelMRGBPos(int id, PT p) { (void)p; CH(id); RET(0); }
EXPORT int AddMergeChannel(int m, int nid, const wchar16 *path, void *hwnd)
{
    LOCK;
    Channel *c = new_channel(nid, CM_CCD);
    int r = c ? load_file(c, path) : -1;
    if (c) { c->wnd = (unsigned long)hwnd; c->merge = m; request_draw(c, 0.04); }
    if (!chan(m)) new_channel(m, 0);
    RET(r);
}
EXPORT int AddMergeLayer(int m, int ir, int lid) { (void)m; (void)ir; (void)lid; return 0; }
EXPORT int RemoveMergeLayer(int m, int ir, int lid) { (void)m; (void)ir; (void)lid; return 0; }
EXPORT int AddMergeIsothermalRegion(int m, int ir, int rid) { (void)m; (void)ir; (void)rid; return 0; }
EXPORT int ZoomMergeCCD(int m, float sx, float sy) { (void)m; (void)sx; (void)sy; return 0; }
EXPORT int SetMergeCCDRect(int m, RECTANGLE_DLL r) { (void)m; (void)r; return 0; }
EXPORT int AddMergeIRFile(int m, const wchar16 *path) { CH(m); RET(load_file(c, path)); }
EXPORT int ExecChannelMerge(int m) { CH(m); request_draw(c, 0.04); RET(0); }
/* the source channel's layer (0 = the whole image, else the box around the layer's shape) is put
   to the right of what the splicing channel holds, top-aligned, with the temperatures the source
   shows (rows below a lower piece take the lowest one); the piece becomes a rectangle layer of the
   splicing channel, whose id is returned; -1 past 32 pieces */
EXPORT int SpliceChannel(int dst, int src, int lid)
{
    LOCK;
    Channel *s = chan(src), *d = chan(dst);
    Layer *l = lid ? layer(s, lid) : NULL;
    if (!has_ir(s) || (lid && !l)) RET(-1);
    if (!d) d = new_channel(dst, 7);
    int pieces = 0, id = 0;
    for (Layer *e = d->layers; e; e = e->next) { pieces++; if (e->id > id) id = e->id; }
    if (pieces >= 32) RET(-1);
    int x0 = 0, y0 = 0, x1 = s->f.w - 1, y1 = s->f.h - 1;
    if (l) {
        PT *p; int k = shape_px(s, l, &p);
        if (k == 0) { free(p); RET(-1); }
        x0 = x1 = p[0].x; y0 = y1 = p[0].y;
        for (int i = 1; i < k; i++) {
            x0 = p[i].x < x0 ? p[i].x : x0; x1 = p[i].x > x1 ? p[i].x : x1;
            y0 = p[i].y < y0 ? p[i].y : y0; y1 = p[i].y > y1 ? p[i].y : y1;
        }
        free(p);
    }
    ensure_temp(s);
    int pw = x1 - x0 + 1, ph = y1 - y0 + 1, ox = has_ir(d) ? d->f.w : 0, oh = has_ir(d) ? d->f.h : 0;
    int w = ox + pw, h = oh > ph ? oh : ph;
    float *t = malloc((size_t)w * h * sizeof(float)), lo = 1e30f, hi = -1e30f;
    for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) {
        float v = x < ox ? (y < oh ? d->f.offset + d->f.scale * d->f.raw[y * ox + x] : NAN)
                         : (y < ph ? s->temp[(y0 + y) * s->f.w + x0 + x - ox] : NAN);
        t[y * w + x] = v;
        if (v < lo) lo = v;
        if (v > hi) hi = v;
    }
    SIR hdr = has_ir(d) ? d->f : s->f;
    if (!has_ir(d)) { memset(&d->tp, 0, sizeof d->tp); d->tp.emissivity = 1; }
    sir_free(&d->f);
    d->f = hdr; d->f.w = w; d->f.h = h; d->f.frames = 1; d->frame_capacity = 1;
    d->f.raw = malloc((size_t)w * h * 2); d->f.times = calloc(1, 8);
    d->f.offset = lo; d->f.scale = hi > lo ? (hi - lo) / 65535.f : 0.01f;
    for (size_t i = 0; i < (size_t)w * h; i++) d->f.raw[i] = (uint16_t)(((t[i] == t[i] ? t[i] : lo) - lo) / d->f.scale + 0.5f);
    free(t);
    Layer *n = calloc(1, sizeof *n), **e = &d->layers;
    n->visible = 1; n->alpha = 255; n->bwidth = 1; n->bcolor = 0xffffff; n->show.bShowBorder = 1; n->show.bShowName = 1; n->show.bShowImage = 1;
    n->id = id + 1; n->type = 4; n->nver = 2; n->ver = malloc(2 * sizeof(PT));
    n->ver[0] = (PT){ ox, 0 }; n->ver[1] = (PT){ w - 1, ph - 1 };
    while (*e) e = &(*e)->next;
    *e = n;
    d->cur = 0; d->temp_valid = 0;
    request_draw(d, 0.04);
    RET(n->id);
}
/* A - B (or A + B) pixel by pixel into channel A_B; both images must have the same size */
static int combine(int a, int b, int out, int sign)
{
    LOCK;
    Channel *ca = chan(a), *cb = chan(b);
    if (!has_ir(ca) || !has_ir(cb) || ca->f.w != cb->f.w || ca->f.h != cb->f.h) RET(-1);
    ensure_temp(ca); ensure_temp(cb);
    size_t n = (size_t)ca->f.w * ca->f.h;
    float *t = malloc(n * sizeof(float)), lo = 1e30f, hi = -1e30f;
    for (size_t i = 0; i < n; i++) { t[i] = ca->temp[i] + sign * cb->temp[i]; if (t[i] < lo) lo = t[i]; if (t[i] > hi) hi = t[i]; }
    SIR hdr = ca->f;
    Channel *o = chan(out);
    if (!o) o = new_channel(out, 8);
    sir_free(&o->f);
    o->f = hdr; o->f.frames = 1; o->f.raw = malloc(n * 2); o->f.times = calloc(1, 8);
    o->f.offset = lo; o->f.scale = hi > lo ? (hi - lo) / 65535.f : 0.01f;
    for (size_t i = 0; i < n; i++) o->f.raw[i] = (uint16_t)((t[i] - lo) / o->f.scale + 0.5f);
    free(t);
    memset(&o->tp, 0, sizeof o->tp); o->tp.emissivity = 1;
    o->cur = 0; o->temp_valid = 0;
    post_all(o, MSG_TEMP_CHANGED, out, 0);
    request_draw(o, 0.04);
    RET(0);
}
EXPORT int SubtractChannel(int a, int b, int out, int lid) { (void)lid; return combine(a, b, out, -1); }
EXPORT int PlusChannel(int a, int b, int out, int lid) { (void)lid; return combine(a, b, out, 1); }
