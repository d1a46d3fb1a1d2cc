/* Stand-in for the Windows USER32.DLL functions the program P/Invokes (Utils/WindowHelper.cs):
 * FindWindow, SetForegroundWindow, ShowWindowAsync, over the X11 top-level windows.
 * A window handle is the X window id. */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static int ignore_error(Display *d, XErrorEvent *e) { return 0; }

/* The X calls below may name a window that is gone; their errors are dropped while they run,
 * then the caller's (Mono's) handler is put back. */
static Display *open_display(int (**old)(Display *, XErrorEvent *))
{
    Display *d = XOpenDisplay(NULL);
    if (d)
        *old = XSetErrorHandler(ignore_error);
    return d;
}

static void close_display(Display *d, int (*old)(Display *, XErrorEvent *))
{
    XSync(d, False);
    XSetErrorHandler(old);
    XCloseDisplay(d);
}

/* UTF-16 text (CharSet.Unicode) to UTF-8, as _NET_WM_NAME holds it. */
static char *to_utf8(const uint16_t *s)
{
    size_t n = 0;
    while (s[n]) n++;
    char *out = malloc(n * 3 + 1), *p = out;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    return out;
}

/* 1 if the window's title is the text, 0 if another title, -1 if it has none. */
static int title_is(Display *d, Window w, const char *text)
{
    Atom type; int format; unsigned long n, left; unsigned char *name = NULL; char *plain = NULL;
    int r = -1;
    if (XGetWindowProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), 0, 4096, False,
                           XInternAtom(d, "UTF8_STRING", False), &type, &format, &n, &left, &name) == Success && name) {
        r = strcmp((char *)name, text) == 0;
        XFree(name);
    } else if (XFetchName(d, w, &plain) && plain) {
        r = strcmp(plain, text) == 0;
        XFree(plain);
    }
    return r;
}

/* Top-level windows are the root's children; under a reparenting window manager an untitled
 * frame holds the program's window one level down. The class name is not looked at. */
void *FindWindowW(const uint16_t *className, const uint16_t *windowName)
{
    int (*old)(Display *, XErrorEvent *);
    Window found = 0, root, parent, *kids = NULL, *inner = NULL;
    unsigned int nkids = 0, ninner = 0;
    if (!windowName) return NULL;
    Display *d = open_display(&old);
    if (!d) return NULL;
    char *text = to_utf8(windowName);
    if (XQueryTree(d, DefaultRootWindow(d), &root, &parent, &kids, &nkids)) {
        for (unsigned int i = 0; i < nkids && !found; i++) {
            int t = title_is(d, kids[i], text);
            if (t == 1)
                found = kids[i];
            else if (t == -1 && XQueryTree(d, kids[i], &root, &parent, &inner, &ninner)) {
                for (unsigned int j = 0; j < ninner && !found; j++)
                    if (title_is(d, inner[j], text) == 1)
                        found = inner[j];
                if (inner) XFree(inner);
            }
        }
        if (kids) XFree(kids);
    }
    free(text);
    close_display(d, old);
    return (void *)(uintptr_t)found;
}

/* Mono looks up FindWindowW first for CharSet.Unicode, then FindWindow. */
void *FindWindow(const uint16_t *className, const uint16_t *windowName)
    __attribute__((alias("FindWindowW")));

/* Raises the window and gives it the focus, and asks a window manager to activate it. */
int SetForegroundWindow(void *hWnd)
{
    int (*old)(Display *, XErrorEvent *);
    Window w = (Window)(uintptr_t)hWnd;
    XWindowAttributes a;
    if (!w) return 0;
    Display *d = open_display(&old);
    if (!d) return 0;
    int ok = XGetWindowAttributes(d, w, &a);
    if (ok) {
        XEvent e = { 0 };
        e.xclient.type = ClientMessage;
        e.xclient.window = w;
        e.xclient.message_type = XInternAtom(d, "_NET_ACTIVE_WINDOW", False);
        e.xclient.format = 32;
        e.xclient.data.l[0] = 2;
        XSendEvent(d, DefaultRootWindow(d), False, SubstructureRedirectMask | SubstructureNotifyMask, &e);
        XRaiseWindow(d, w);
        if (a.map_state == IsViewable)
            XSetInputFocus(d, w, RevertToParent, CurrentTime);
    }
    close_display(d, old);
    return ok != 0;
}

/* Shows the window: maps and raises it, which a window manager takes as de-iconify. The
 * program only asks for SW_SHOWNORMAL. Nonzero if the window exists. */
int ShowWindowAsync(void *hWnd, int nCmdShow)
{
    int (*old)(Display *, XErrorEvent *);
    Window w = (Window)(uintptr_t)hWnd;
    XWindowAttributes a;
    if (!w) return 0;
    Display *d = open_display(&old);
    if (!d) return 0;
    int ok = XGetWindowAttributes(d, w, &a);
    if (ok)
        XMapRaised(d, w);
    close_display(d, old);
    return ok != 0;
}
