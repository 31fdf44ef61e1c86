/*
 * Stand-in for the user32.dll functions the program calls (Windows' user32.dll does not exist
 * under Mono): while the user draws on an image, GetCursorPos reads the X pointer position on
 * the screen and GetKeyState reports whether a mouse button or a key is held down, from the X
 * server's pointer and keyboard state; DestroyIcon releases an icon handle the shell handed out.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>

static Display *dpy;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static Display *display(void)
{
    if (!dpy) dpy = XOpenDisplay(NULL);
    return dpy;
}

typedef struct { int32_t x, y; } POINT;

int GetCursorPos(POINT *pt)
{
    Window root, child;
    int rx = 0, ry = 0, wx, wy;
    unsigned mask;
    int ok = 0;
    pthread_mutex_lock(&lock);
    if (display()) ok = XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &child, &rx, &ry, &wx, &wy, &mask);
    pthread_mutex_unlock(&lock);
    if (ok && pt) { pt->x = rx; pt->y = ry; }
    return ok ? 1 : 0;
}

static int key_down(const char *keys, KeySym sym)
{
    KeyCode kc = XKeysymToKeycode(dpy, sym);
    return kc && (keys[kc / 8] & (1 << (kc % 8)));
}

/* virtual-key code to "held down" (0x8000, the high bit of the returned short) */
short GetKeyState(int vk)
{
    int down = 0;
    pthread_mutex_lock(&lock);
    if (display()) {
        Window root, child;
        int rx, ry, wx, wy;
        unsigned mask = 0;
        char keys[32];
        XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &child, &rx, &ry, &wx, &wy, &mask);
        XQueryKeymap(dpy, keys);
        switch (vk) {
        case 0x01: down = mask & Button1Mask; break;                 /* VK_LBUTTON */
        case 0x02: down = mask & Button3Mask; break;                 /* VK_RBUTTON */
        case 0x04: down = mask & Button2Mask; break;                 /* VK_MBUTTON */
        case 0x10: down = key_down(keys, XK_Shift_L) || key_down(keys, XK_Shift_R); break;
        case 0x11: down = key_down(keys, XK_Control_L) || key_down(keys, XK_Control_R); break;
        case 0x12: down = key_down(keys, XK_Alt_L) || key_down(keys, XK_Alt_R); break;
        case 0x1B: down = key_down(keys, XK_Escape); break;
        case 0x2E: down = key_down(keys, XK_Delete); break;
        default:
            if ((vk >= '0' && vk <= '9') || (vk >= 'A' && vk <= 'Z')) down = key_down(keys, vk >= 'A' ? XK_a + (vk - 'A') : XK_0 + (vk - '0'));
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    return down ? (short)0x8000 : 0;
}

/* An icon handle under Mono (Bitmap.GetHicon, as the shell stand-in makes them) is a libgdiplus
   image, so it is released as one; nonzero when it was. */
int DestroyIcon(void *icon)
{
    static int (*dispose)(void *);
    if (!dispose) {
        void *gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY | RTLD_NOLOAD);
        if (gdiplus) dispose = (int (*)(void *))dlsym(gdiplus, "GdipDisposeImage");
    }
    return icon && dispose && dispose(icon) == 0;
}
