/* Stand-in for CSOpenGLC.DLL, the native half of CSOpenGL's OpenGLContext.
 * InitGL creates a GLX context for the X11 window whose id is passed as the window handle
 * (a control's Handle under Mono) and makes it current on the calling thread;
 * DestroyGL releases it. Returns 0 on success, else a nonzero error code. */
#include <stdint.h>
#include <X11/Xlib.h>
#include <GL/glx.h>

/* Layout of PIXELFORMATDESCRIPTOR (only the fields read here are named). */
typedef struct {
	uint16_t nSize, nVersion;
	uint32_t dwFlags;
	uint8_t iPixelType, cColorBits, other[13], cDepthBits, cStencilBits, rest[3];
	uint32_t dwLayerMask, dwVisibleMask, dwDamageMask;
} PFD;

#define PFD_DOUBLEBUFFER 0x01
#define PFD_TYPE_RGBA 0
#define MAX_CONTEXTS 64

static Display *dpy;
static struct { Window win; GLXContext ctx; } contexts[MAX_CONTEXTS];
static int x_failed;

static int on_x_error(Display *d, XErrorEvent *e) { (void)d; (void)e; x_failed = 1; return 0; }

static int slot_of(Window win)
{
	for (int i = 0; i < MAX_CONTEXTS; i++)
		if (contexts[i].win == win) return i;
	return -1;
}

int InitGL(PFD *pfd, intptr_t hwnd, intptr_t *returnDC, intptr_t *returnGLRC)
{
	Window win = (Window)hwnd;
	XWindowAttributes wa;
	int slot, n, best = -1, bestDepth = 0, bestDouble = 0;
	int wantDouble = (pfd->dwFlags & PFD_DOUBLEBUFFER) != 0;
	GLXFBConfig *configs;
	GLXContext ctx;
	int (*old)(Display *, XErrorEvent *);

	if (!dpy && !(dpy = XOpenDisplay(NULL))) return 1;
	if (win == 0) return 2;
	if ((slot = slot_of(0)) < 0) return 7;
	if (pfd->iPixelType != PFD_TYPE_RGBA) return 3;

	/* An unknown window id must fail here rather than end the process. */
	old = XSetErrorHandler(on_x_error);
	x_failed = 0;
	if (!XGetWindowAttributes(dpy, win, &wa)) x_failed = 1;
	XSync(dpy, False);
	XSetErrorHandler(old);
	if (x_failed) return 2;

	/* A configuration of the window's own visual with at least the colour, depth and stencil bits
	   asked for: one with the buffering asked for first, then the fewest depth bits. A window
	   whose visual has only double-buffered configurations gets single buffering by drawing
	   into the front buffer. */
	configs = glXGetFBConfigs(dpy, DefaultScreen(dpy), &n);
	for (int i = 0; i < n; i++) {
		int vid, dbl, rgba, depth, stencil, size;
		glXGetFBConfigAttrib(dpy, configs[i], GLX_VISUAL_ID, &vid);
		glXGetFBConfigAttrib(dpy, configs[i], GLX_DOUBLEBUFFER, &dbl);
		glXGetFBConfigAttrib(dpy, configs[i], GLX_RENDER_TYPE, &rgba);
		glXGetFBConfigAttrib(dpy, configs[i], GLX_DEPTH_SIZE, &depth);
		glXGetFBConfigAttrib(dpy, configs[i], GLX_STENCIL_SIZE, &stencil);
		glXGetFBConfigAttrib(dpy, configs[i], GLX_BUFFER_SIZE, &size);
		if ((VisualID)vid != XVisualIDFromVisual(wa.visual) || !(rgba & GLX_RGBA_BIT)
		    || (wantDouble && !dbl) || size < pfd->cColorBits
		    || depth < pfd->cDepthBits || stencil < pfd->cStencilBits)
			continue;
		if (best < 0 || (!dbl == !wantDouble && !bestDouble != !wantDouble)
		    || (!dbl == !bestDouble && depth < bestDepth)) {
			best = i; bestDepth = depth; bestDouble = dbl;
		}
	}
	if (best < 0) { XFree(configs); return 4; }
	ctx = glXCreateNewContext(dpy, configs[best], GLX_RGBA_TYPE, NULL, True);
	XFree(configs);
	if (!ctx) return 5;
	if (!glXMakeContextCurrent(dpy, win, win, ctx)) { glXDestroyContext(dpy, ctx); return 6; }
	if (bestDouble && !wantDouble) {
		glDrawBuffer(GL_FRONT);
		glReadBuffer(GL_FRONT);
	}

	contexts[slot].win = win;
	contexts[slot].ctx = ctx;
	*returnDC = (intptr_t)win;
	*returnGLRC = (intptr_t)ctx;
	return 0;
}

int DestroyGL(intptr_t hwnd, intptr_t *hdc)
{
	int slot = hwnd ? slot_of((Window)hwnd) : -1;
	if (slot < 0) return 2;
	if (glXGetCurrentContext() == contexts[slot].ctx) glXMakeContextCurrent(dpy, None, None, NULL);
	glXDestroyContext(dpy, contexts[slot].ctx);
	contexts[slot].win = 0;
	contexts[slot].ctx = NULL;
	*hdc = 0;
	return 0;
}
