/* Stand-in for Channels.dll, the camera SDK that 004_MediaPlayer plays recordings with.
 * Only the functions the player calls. Each channel reads a recording in this stand-in's own
 * format (see the README) and paints its frames into the X11 window it is given, from a worker
 * thread: an infrared channel shows the high byte of each value as grey, a camera channel the RGB
 * values; a channel's frame is scaled to width x height x multiple of its setup. Repeat is on
 * when a channel is created, as the player's repeat button assumes; a camera channel synced to an
 * infrared channel plays as that one does.
 *
 *   "SAR1", then little-endian uint32 width, height, frame count;
 *   per frame: width*height uint16 infrared values, then width*height RGB bytes (camera).
 *
 * ChannelsInit is the SDK's time-limit check: it always refuses, unless a test has called
 * StubAcceptLimitCheck. The Stub* functions exist for tests only. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define MAX_CHANNELS 16
#define PAINT_DELAY_MS 40 /* the toolkit paints the window first; draw after it */

typedef int BOOL;

struct channel {
    int created, ir, running, repeat, speed, sync; /* sync: 1 + id of the channel it plays with */
    Window win;
    unsigned w, h;
    float multiple;
    FILE *file;
    uint32_t fw, fh, frames, index;
    long long next_frame, paint_at; /* ms; paint_at 0 = nothing to paint */
};

static struct channel ch[MAX_CHANNELS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_t worker;
static int accept_limit, initialised, stopping;

static long long now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000LL + t.tv_nsec / 1000000;
}

static struct channel *get(uint32_t id)
{
    return id < MAX_CHANNELS && ch[id].created ? &ch[id] : NULL;
}

static struct channel *loaded(uint32_t id)
{
    struct channel *c = get(id);
    return c && c->file ? c : NULL;
}

/* Reads frame c->index and puts it into the window, scaled. Called with the lock held. */
static void paint(Display *dpy, struct channel *c)
{
    XWindowAttributes wa;
    size_t n = (size_t)c->fw * c->fh, off = 16 + (size_t)c->index * n * 5 + (c->ir ? 0 : n * 2);
    unsigned dw = c->w * c->multiple, dh = c->h * c->multiple, x, y;
    unsigned char *src = malloc(n * 3);
    uint32_t *dst = malloc((size_t)dw * dh * 4);
    if (!src || !dst || fseek(c->file, off, SEEK_SET) || fread(src, c->ir ? 2 : 3, n, c->file) != n
        || !XGetWindowAttributes(dpy, c->win, &wa)) {
        free(src);
        free(dst);
        return;
    }
    for (y = 0; y < dh; y++)
        for (x = 0; x < dw; x++) {
            size_t i = (size_t)(y * c->fh / dh) * c->fw + x * c->fw / dw;
            dst[y * dw + x] = c->ir ? src[i * 2 + 1] * 0x010101u
                                    : src[i * 3] << 16 | src[i * 3 + 1] << 8 | src[i * 3 + 2];
        }
    free(src);
    XImage *img = XCreateImage(dpy, wa.visual, wa.depth, ZPixmap, 0, (char *)dst, dw, dh, 32, 0);
    GC gc = XCreateGC(dpy, c->win, 0, NULL);
    XPutImage(dpy, c->win, gc, img, 0, 0, 0, 0, dw, dh);
    XFreeGC(dpy, gc);
    XDestroyImage(img);
    XFlush(dpy);
}

/* Advances running channels at their speed (frames per second) and paints what is due. */
static void *play_loop(void *arg)
{
    Display *dpy = XOpenDisplay(NULL);
    (void)arg;
    pthread_mutex_lock(&lock);
    while (!stopping) {
        long long now = now_ms();
        for (int id = 0; id < MAX_CHANNELS; id++) {
            struct channel *c = loaded(id);
            if (!c)
                continue;
            if (c->running && !(c->sync && loaded(c->sync - 1)) && now >= c->next_frame) {
                c->next_frame = now + 1000 / (c->speed > 0 ? c->speed : 25);
                if (c->index + 1 < c->frames)
                    c->index++;
                else if (c->repeat)
                    c->index = 0;
                else
                    c->running = 0;
                c->paint_at = now;
                for (int f = 0; f < MAX_CHANNELS; f++) /* a synced channel plays as this one does */
                    if (loaded(f) && ch[f].sync == id + 1 && ch[f].running)
                        ch[f].index = c->index, ch[f].running = c->running, ch[f].paint_at = now;
            }
            if (dpy && c->win && c->paint_at && now >= c->paint_at) {
                c->paint_at = 0;
                paint(dpy, c);
            }
        }
        pthread_mutex_unlock(&lock);
        usleep(5000);
        pthread_mutex_lock(&lock);
    }
    pthread_mutex_unlock(&lock);
    if (dpy)
        XCloseDisplay(dpy);
    return NULL;
}

BOOL ChannelsInit(const char *limit)
{
    (void)limit;
    if (!accept_limit)
        return 0;
    if (!initialised) {
        stopping = 0;
        if (pthread_create(&worker, NULL, play_loop, NULL))
            return 0;
        initialised = 1;
    }
    return 1;
}

static void close_file(struct channel *c)
{
    if (c->file)
        fclose(c->file);
    c->file = NULL;
    c->running = 0;
}

void ChannelsClose(void)
{
    if (!initialised)
        return;
    pthread_mutex_lock(&lock);
    stopping = 1;
    pthread_mutex_unlock(&lock);
    pthread_join(worker, NULL);
    for (int id = 0; id < MAX_CHANNELS; id++)
        close_file(&ch[id]);
    memset(ch, 0, sizeof ch);
    initialised = 0;
}

static BOOL create(uint32_t id, int ir)
{
    BOOL ok;
    pthread_mutex_lock(&lock);
    ok = initialised && id < MAX_CHANNELS && !ch[id].created;
    if (ok) {
        memset(&ch[id], 0, sizeof ch[id]);
        ch[id].created = 1, ch[id].ir = ir, ch[id].repeat = 1, ch[id].speed = 25;
    }
    pthread_mutex_unlock(&lock);
    return ok;
}

BOOL CreateIrChannel(uint32_t id) { return create(id, 1); }
BOOL CreateCCDChannel(uint32_t id) { return create(id, 0); }

static BOOL setup(uint32_t id, void *hwnd, uint32_t w, uint32_t h, float multiple)
{
    pthread_mutex_lock(&lock);
    struct channel *c = get(id);
    if (c && hwnd)
        c->win = (Window)hwnd, c->w = w, c->h = h, c->multiple = multiple > 0 ? multiple : 1;
    pthread_mutex_unlock(&lock);
    return c && hwnd;
}

BOOL IrChannelSetup(uint32_t id, void *hwnd, uint32_t w, uint32_t h, float multiple)
{
    return setup(id, hwnd, w, h, multiple);
}

BOOL CCDChannelSetup(uint32_t id, void *hwnd, uint32_t w, uint32_t h, BOOL compress, float multiple)
{
    (void)compress;
    return setup(id, hwnd, w, h, multiple);
}

/* Paths arrive as UTF-16; the file is opened by its UTF-8 name. */
static BOOL read_init(uint32_t id, const uint16_t *path)
{
    char name[4096], *p = name;
    unsigned char head[16];
    FILE *f;
    while (*path && p < name + sizeof name - 5) {
        uint32_t u = *path++;
        if (u >= 0xd800 && u < 0xdc00 && *path >= 0xdc00 && *path < 0xe000)
            u = 0x10000 + ((u - 0xd800) << 10) + (*path++ - 0xdc00);
        if (u < 0x80)
            *p++ = u;
        else if (u < 0x800)
            *p++ = 0xc0 | u >> 6, *p++ = 0x80 | (u & 0x3f);
        else if (u < 0x10000)
            *p++ = 0xe0 | u >> 12, *p++ = 0x80 | (u >> 6 & 0x3f), *p++ = 0x80 | (u & 0x3f);
        else
            *p++ = 0xf0 | u >> 18, *p++ = 0x80 | (u >> 12 & 0x3f), *p++ = 0x80 | (u >> 6 & 0x3f),
            *p++ = 0x80 | (u & 0x3f);
    }
    *p = 0;
    f = fopen(name, "rb");
    if (f && (fread(head, 1, 16, f) != 16 || memcmp(head, "SAR1", 4))) {
        fclose(f);
        f = NULL;
    }
    pthread_mutex_lock(&lock);
    struct channel *c = get(id);
    uint32_t v[3];
    if (c && f) {
        memcpy(v, head + 4, sizeof v); /* little-endian, as the machine */
        close_file(c);
        c->file = f, c->fw = v[0], c->fh = v[1], c->frames = v[2], c->index = 0;
        c->paint_at = now_ms() + PAINT_DELAY_MS;
        if (!c->fw || !c->fh || !c->frames)
            close_file(c);
    } else if (f)
        fclose(f);
    BOOL ok = c && c->file;
    pthread_mutex_unlock(&lock);
    return ok;
}

BOOL IrReadFromIDEInit(uint32_t id, const uint16_t *path) { return read_init(id, path); }
BOOL CCDReadFromIDEInit(uint32_t id, const uint16_t *path) { return read_init(id, path); }

static BOOL set_speed(uint32_t id, int speed)
{
    pthread_mutex_lock(&lock);
    struct channel *c = get(id);
    if (c)
        c->speed = speed;
    pthread_mutex_unlock(&lock);
    return c != NULL;
}

BOOL SetGetAdSpeed(uint32_t id, int speed) { return set_speed(id, speed); }
BOOL SetCCDSpeed(uint32_t id, int speed) { return set_speed(id, speed); }

/* Settings of the device's picture that this format has no use for. */
BOOL SetIrChannelMode(uint32_t id, uint32_t mode, uint32_t irMode) { return get(id) != NULL; }
BOOL SetCCDChannelMode(uint32_t id, uint32_t mode) { return get(id) != NULL; }
BOOL SetBlackBorders(uint32_t id, int up, int down, int left, int right, int w, int h) { return get(id) != NULL; }
int TemperatureInit(uint32_t id, float a, float b, float c, float d, float e, float f) { return get(id) ? 0 : -1; }
int InitIrChannalCCDImage(uint32_t id, const uint16_t *path) { return get(id) ? 0 : -1; }
void IsCCDChannalFaceDetect(uint32_t id, BOOL on) {}
int SetCCDType(uint32_t id, int type) { return get(id) ? 0 : -1; }

int Sync_Ir_CCD_Channel(uint32_t irId, uint32_t ccdId)
{
    pthread_mutex_lock(&lock);
    struct channel *c = get(ccdId);
    int ok = c && get(irId);
    if (ok)
        c->sync = irId + 1; /* plays as the infrared channel does */
    pthread_mutex_unlock(&lock);
    return ok ? 0 : -1;
}

static BOOL run(uint32_t id, int on)
{
    pthread_mutex_lock(&lock);
    struct channel *c = loaded(id);
    if (c && on && !c->running) {
        if (c->index + 1 >= c->frames)
            c->index = 0, c->paint_at = now_ms(); /* play at the end starts again */
        c->next_frame = now_ms() + 1000 / (c->speed > 0 ? c->speed : 25);
    }
    if (c)
        c->running = on;
    pthread_mutex_unlock(&lock);
    return c != NULL;
}

BOOL IrRun(uint32_t id) { return run(id, 1); }
BOOL CCDRun(uint32_t id) { return run(id, 1); }
BOOL IrStop(uint32_t id) { return run(id, 0); }
BOOL CCDStop(uint32_t id) { return run(id, 0); }

/* True once playback has reached the last frame and ended there. */
BOOL IrFrameIsLast(uint32_t id)
{
    pthread_mutex_lock(&lock);
    struct channel *c = loaded(id);
    BOOL last = c && !c->running && c->index + 1 == c->frames;
    pthread_mutex_unlock(&lock);
    return last;
}

/* Steps stop playback; to: 0 first, 1 previous, 2 next, 3 last frame. */
static BOOL step(uint32_t id, int to)
{
    pthread_mutex_lock(&lock);
    struct channel *c = loaded(id);
    if (c) {
        c->running = 0;
        if (to == 0)
            c->index = 0;
        else if (to == 1 && c->index > 0)
            c->index--;
        else if (to == 2 && c->index + 1 < c->frames)
            c->index++;
        else if (to == 3)
            c->index = c->frames - 1;
        c->paint_at = now_ms() + PAINT_DELAY_MS;
    }
    pthread_mutex_unlock(&lock);
    return c != NULL;
}

BOOL IrPlayFirstAd(uint32_t id) { return step(id, 0); }
BOOL IrPlayPrevAd(uint32_t id) { return step(id, 1); }
BOOL IrPlayNextAd(uint32_t id) { return step(id, 2); }
BOOL IrPlayLastAd(uint32_t id) { return step(id, 3); }
BOOL CCDPlayFirstAd(uint32_t id) { return step(id, 0); }
BOOL CCDPlayPrevAd(uint32_t id) { return step(id, 1); }
BOOL CCDPlayNextAd(uint32_t id) { return step(id, 2); }
BOOL CCDPlayLastAd(uint32_t id) { return step(id, 3); }

static BOOL set_repeat(uint32_t id, BOOL on)
{
    pthread_mutex_lock(&lock);
    struct channel *c = get(id);
    if (c)
        c->repeat = on != 0;
    pthread_mutex_unlock(&lock);
    return c != NULL;
}

BOOL IsIrPlayRepeat(uint32_t id, BOOL on) { return set_repeat(id, on); }
BOOL IsCCDPlayRepeat(uint32_t id, BOOL on) { return set_repeat(id, on); }

/* Called from the window's Paint handler: draws the current frame again after the toolkit. */
BOOL NeedPaint(uint32_t id)
{
    pthread_mutex_lock(&lock);
    struct channel *c = loaded(id);
    if (c)
        c->paint_at = now_ms() + PAINT_DELAY_MS;
    pthread_mutex_unlock(&lock);
    return c != NULL;
}

/* SetClose ends the reading of the recording; ChannelClose removes the channel. */
static BOOL set_close(uint32_t id, int remove)
{
    pthread_mutex_lock(&lock);
    struct channel *c = get(id);
    if (c) {
        close_file(c);
        c->created = !remove;
    }
    pthread_mutex_unlock(&lock);
    return c != NULL;
}

BOOL IrSetCLose(uint32_t id) { return set_close(id, 0); }
BOOL CCDSetClose(uint32_t id) { return set_close(id, 0); }
BOOL IrChannelClose(uint32_t id) { return set_close(id, 1); }
BOOL CCDChannelClose(uint32_t id) { return set_close(id, 1); }

/* For tests only. */
void StubAcceptLimitCheck(void) { accept_limit = 1; }

/* Frame shown by a channel, -1 if it has no recording open. */
int StubFrameIndex(uint32_t id)
{
    pthread_mutex_lock(&lock);
    struct channel *c = loaded(id);
    int index = c ? (int)c->index : -1;
    pthread_mutex_unlock(&lock);
    return index;
}

/* Bit 0: running, bit 1: repeat; -1 if the channel does not exist. */
int StubState(uint32_t id)
{
    pthread_mutex_lock(&lock);
    struct channel *c = get(id);
    int state = c ? c->running | c->repeat << 1 : -1;
    pthread_mutex_unlock(&lock);
    return state;
}
