/*
 * Stand-in for the Windows host's user32, gdi32 and winmm on Mono under X11.
 * Lordador.exe.config maps those DLL names to this library; it holds only the
 * entry points the program calls.
 *
 * Handles as Mono gives them: an HWND is the X window of a control, an HDC from
 * Graphics.GetHdc is the libgdiplus GpGraphics, and an HBITMAP from
 * Bitmap.GetHbitmap is a libgdiplus GpBitmap. Drawing is done by libgdiplus,
 * window regions by the X shape extension, timers by a thread.
 * PlaySound plays nothing and reports success.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/extensions/shape.h>

/* libgdiplus */
typedef void GpGraphics;
typedef void GpImage;
extern int GdipDrawImageRectRectI(GpGraphics *graphics, GpImage *image, int dstx, int dsty, int dstwidth, int dstheight,
	int srcx, int srcy, int srcwidth, int srcheight, int srcUnit, void *imageAttributes, void *callback, void *callbackData);
extern int GdipDrawImageI(GpGraphics *graphics, GpImage *image, int x, int y);
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, GpImage **bitmap);
extern int GdipDisposeImage(GpImage *image);
extern int GdipGetDC(GpGraphics *graphics, void **hdc);
extern int GdipReleaseDC(GpGraphics *graphics, void *hdc);
#define Ok 0
#define UnitPixel 2
#define PixelFormat32bppRGB 0x00022009
#define SRCCOPY 0x00CC0020

static pthread_mutex_t gdi_lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;

/* A GpGraphics given out as an HDC refuses GDI+ drawing until it is released: release it for the
   one drawing call, then give it out again. */
static int draw_image(void *hdc, GpImage *image, int x, int y, int width, int height, int xSrc, int ySrc)
{
	void *again;
	int status;

	if (GdipReleaseDC(hdc, hdc) != Ok)
		return 0;
	if (width < 0)
		status = GdipDrawImageI(hdc, image, x, y);
	else
		status = GdipDrawImageRectRectI(hdc, image, x, y, width, height, xSrc, ySrc, width, height,
			UnitPixel, NULL, NULL, NULL);
	GdipGetDC(hdc, &again);
	return status == Ok;
}

static Display *x_display(void)
{
	if (display == NULL)
		display = XOpenDisplay(NULL);
	return display;
}

/* ---- gdi32 ---- */

/* The bitmap selected into each device context. */
struct selection {
	struct selection *next;
	void *hdc;
	void *object;
};
static struct selection *selections;

/* A region made by CreateRoundRectRgn. */
struct region {
	struct region *next;
	int x1, y1, x2, y2, w, h;
};
static struct region *regions;

void *SelectObject(void *hdc, void *object)
{
	struct selection *s;
	void *old = NULL;

	pthread_mutex_lock(&gdi_lock);
	for (s = selections; s != NULL && s->hdc != hdc; s = s->next)
		;
	if (s == NULL && (s = calloc(1, sizeof *s)) != NULL) {
		s->hdc = hdc;
		s->next = selections;
		selections = s;
	}
	if (s != NULL) {
		old = s->object;
		s->object = object;
	}
	pthread_mutex_unlock(&gdi_lock);
	return old;
}

int BitBlt(void *hdcDst, int x, int y, int width, int height, void *hdcSrc, int xSrc, int ySrc, unsigned int rop)
{
	struct selection *s;
	int ok = 0;

	pthread_mutex_lock(&gdi_lock);
	for (s = selections; s != NULL && s->hdc != hdcSrc; s = s->next)
		;
	if (rop == SRCCOPY && s != NULL && s->object != NULL)
		ok = draw_image(hdcDst, s->object, x, y, width, height, xSrc, ySrc);
	pthread_mutex_unlock(&gdi_lock);
	return ok;
}

void *CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
{
	struct region *r = calloc(1, sizeof *r);

	if (r == NULL)
		return NULL;
	r->x1 = x1; r->y1 = y1; r->x2 = x2; r->y2 = y2; r->w = w; r->h = h;
	pthread_mutex_lock(&gdi_lock);
	r->next = regions;
	regions = r;
	pthread_mutex_unlock(&gdi_lock);
	return r;
}

/* A region is freed; a bitmap is dropped from any selection and disposed. */
intptr_t DeleteObject(void *object)
{
	struct region **r;
	struct selection **s, *gone;

	if (object == NULL)
		return 0;
	pthread_mutex_lock(&gdi_lock);
	for (r = &regions; *r != NULL; r = &(*r)->next) {
		if (*r == object) {
			*r = (*r)->next;
			pthread_mutex_unlock(&gdi_lock);
			free(object);
			return 1;
		}
	}
	for (s = &selections; *s != NULL; ) {
		if ((*s)->object == object) {
			gone = *s;
			*s = gone->next;
			free(gone);
		} else {
			s = &(*s)->next;
		}
	}
	pthread_mutex_unlock(&gdi_lock);
	return GdipDisposeImage(object) == Ok;
}

/* ---- user32 ---- */

/* Mono's handle is a form's client window; its parent is the form's own (top-level) window. */
int SetWindowRgn(unsigned long hwnd, void *hrgn, int redraw)
{
	struct region *r = hrgn;
	Display *dpy = x_display();
	Window root, parent, *children;
	unsigned int n;
	XWindowAttributes wa;
	Pixmap mask;
	GC gc;

	if (dpy == NULL || r == NULL || !XQueryTree(dpy, hwnd, &root, &parent, &children, &n))
		return 0;
	if (children != NULL)
		XFree(children);
	if (parent == root)
		parent = hwnd;
	if (!XGetWindowAttributes(dpy, parent, &wa))
		return 0;
	mask = XCreatePixmap(dpy, parent, wa.width, wa.height, 1);
	gc = XCreateGC(dpy, mask, 0, NULL);
	XSetForeground(dpy, gc, 0);
	XFillRectangle(dpy, mask, gc, 0, 0, wa.width, wa.height);
	XSetForeground(dpy, gc, 1);
	XFillRectangle(dpy, mask, gc, r->x1 + r->w / 2, r->y1, r->x2 - r->x1 - r->w, r->y2 - r->y1);
	XFillRectangle(dpy, mask, gc, r->x1, r->y1 + r->h / 2, r->x2 - r->x1, r->y2 - r->y1 - r->h);
	XFillArc(dpy, mask, gc, r->x1, r->y1, r->w, r->h, 0, 360 * 64);
	XFillArc(dpy, mask, gc, r->x2 - r->w, r->y1, r->w, r->h, 0, 360 * 64);
	XFillArc(dpy, mask, gc, r->x1, r->y2 - r->h, r->w, r->h, 0, 360 * 64);
	XFillArc(dpy, mask, gc, r->x2 - r->w, r->y2 - r->h, r->w, r->h, 0, 360 * 64);
	XShapeCombineMask(dpy, parent, ShapeBounding, 0, 0, mask, ShapeSet);
	XFreeGC(dpy, gc);
	XFreePixmap(dpy, mask);
	XFlush(dpy);
	return 1;
}

/* Copies what the window shows into the device context. */
int PrintWindow(unsigned long hwnd, void *hdc, unsigned int flags)
{
	Display *dpy = x_display();
	XWindowAttributes wa;
	XImage *image;
	GpImage *bitmap;
	int ok = 0;

	if (dpy == NULL || !XGetWindowAttributes(dpy, hwnd, &wa) || wa.map_state != IsViewable)
		return 0;
	image = XGetImage(dpy, hwnd, 0, 0, wa.width, wa.height, AllPlanes, ZPixmap);
	if (image == NULL)
		return 0;
	if (image->bits_per_pixel == 32 && GdipCreateBitmapFromScan0(wa.width, wa.height, image->bytes_per_line,
			PixelFormat32bppRGB, (unsigned char *)image->data, &bitmap) == Ok) {
		ok = draw_image(hdc, bitmap, 0, 0, -1, -1, 0, 0);
		GdipDisposeImage(bitmap);
	}
	XDestroyImage(image);
	return ok;
}

/* ---- winmm ---- */

typedef void (*TimeProc)(int id, int msg, int user, int param1, int param2);

struct timer {
	struct timer *next;
	int id, delay, periodic, killed, user;
	TimeProc proc;
};
static struct timer *timers;
static int last_timer_id;
/* Recursive: a callback may kill or set timers. Callbacks run one at a time, as on Windows. */
static pthread_mutex_t timer_lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;

static void timer_unlink(struct timer *t)
{
	struct timer **p;

	for (p = &timers; *p != NULL; p = &(*p)->next) {
		if (*p == t) {
			*p = t->next;
			break;
		}
	}
}

static void *timer_thread(void *arg)
{
	struct timer *t = arg;
	struct timespec ts;

	ts.tv_sec = t->delay / 1000;
	ts.tv_nsec = (long)(t->delay % 1000) * 1000000L;
	for (;;) {
		nanosleep(&ts, NULL);
		pthread_mutex_lock(&timer_lock);
		if (t->killed)
			break;
		t->proc(t->id, 0, t->user, 0, 0);
		if (t->killed || !t->periodic)
			break;
		pthread_mutex_unlock(&timer_lock);
	}
	timer_unlink(t);
	pthread_mutex_unlock(&timer_lock);
	free(t);
	return NULL;
}

struct TimerCaps {
	int Min;
	int Max;
};

int timeGetDevCaps(struct TimerCaps *caps, int size)
{
	caps->Min = 1;
	caps->Max = 1000000;
	return 0;
}

/* mode: 0 one shot, 1 periodic. Returns the timer id, 0 on failure. */
int timeSetEvent(int delay, int resolution, TimeProc proc, int user, int mode)
{
	struct timer *t = calloc(1, sizeof *t);
	pthread_t thread;
	int id;

	if (t == NULL)
		return 0;
	t->delay = delay > 0 ? delay : 1;
	t->periodic = mode & 1;
	t->proc = proc;
	t->user = user;
	pthread_mutex_lock(&timer_lock);
	t->id = id = ++last_timer_id;
	t->next = timers;
	timers = t;
	if (pthread_create(&thread, NULL, timer_thread, t) != 0) {
		timer_unlink(t);
		free(t);
		id = 0;
	} else {
		pthread_detach(thread);
	}
	pthread_mutex_unlock(&timer_lock);
	return id;
}

/* The timer's thread ends and frees it; no callback starts after this returns. */
int timeKillEvent(int id)
{
	struct timer *t;

	pthread_mutex_lock(&timer_lock);
	for (t = timers; t != NULL && t->id != id; t = t->next)
		;
	if (t != NULL) {
		t->killed = 1;
		timer_unlink(t);
	}
	pthread_mutex_unlock(&timer_lock);
	return t != NULL ? 0 : 97; /* TIMERR_NOCANDO */
}

int PlaySound(const char *sound, void *module, unsigned int flags)
{
	return 1;
}
