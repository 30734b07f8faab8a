/*
 * Stand-in for user32.dll (the Windows window manager), for running under Mono on Linux.
 * Answers as a plain desktop with one screen would: one screen DC, the mouse capture kept as
 * state, the desktop and window rectangles read from the X server the program's windows live on
 * (libX11 is loaded at run time; the handles the toolkit gives are X window ids), window messages,
 * repaints and re-parenting taken without effect on the toolkit's windows.
 * Only the functions the program calls.
 */
#include <dlfcn.h>
#include <stddef.h>

typedef struct { int left, top, right, bottom; } RECT;
typedef unsigned long XID;

static int screen_dc;          /* the one screen DC: GetDC hands out its address */
static void *capture_wnd;      /* window holding the mouse capture */

static void *dpy;
static XID (*x_default_root)(void *);
static int (*x_get_geometry)(void *, XID, XID *, int *, int *, unsigned *, unsigned *, unsigned *, unsigned *);
static int (*x_translate)(void *, XID, XID, int, int, int *, int *, XID *);

static void *display(void)
{
    if (!dpy) {
        void *x11 = dlopen("libX11.so.6", RTLD_LAZY);
        void *(*x_open)(const char *) = x11 ? (void *(*)(const char *))dlsym(x11, "XOpenDisplay") : NULL;
        if (!x_open) return NULL;
        x_default_root = (XID (*)(void *))dlsym(x11, "XDefaultRootWindow");
        x_get_geometry = dlsym(x11, "XGetGeometry");
        x_translate = dlsym(x11, "XTranslateCoordinates");
        dpy = x_open(NULL);
    }
    return dpy;
}

void *GetDC(void *hwnd) { (void)hwnd; return &screen_dc; }

int ReleaseDC(void *hwnd, void *hdc) { (void)hwnd; return hdc == &screen_dc; }

void *GetDesktopWindow(void)
{
    return display() ? (void *)x_default_root(dpy) : NULL;
}

int RedrawWindow(void *hwnd, const RECT *rc, void *hrgn, unsigned int flags)
{
    (void)hwnd; (void)rc; (void)hrgn; (void)flags;
    return 1;
}

void *SetCapture(void *hwnd)
{
    void *prev = capture_wnd;
    capture_wnd = hwnd;
    return prev;
}

int ReleaseCapture(void)
{
    capture_wnd = NULL;
    return 1;
}

/* Messages (the title-bar drag sends WM_SYSCOMMAND) are taken and answered with 0. */
long SendMessage(void *hwnd, unsigned int msg, unsigned long wparam, long lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}

/* The toolkit keeps its window where it placed it; no previous parent is reported. */
void *SetParent(void *child, void *parent)
{
    (void)child; (void)parent;
    return NULL;
}

/* Screen position and size of the window. */
int GetWindowRect(void *hwnd, RECT *rc)
{
    XID root, child;
    int x, y, sx, sy;
    unsigned w, h, border, depth;
    if (!display()) return 0;
    if (!x_get_geometry(dpy, (XID)hwnd, &root, &x, &y, &w, &h, &border, &depth)) return 0;
    if (!x_translate(dpy, (XID)hwnd, root, 0, 0, &sx, &sy, &child)) return 0;
    rc->left = sx;
    rc->top = sy;
    rc->right = sx + (int)w;
    rc->bottom = sy + (int)h;
    return 1;
}
