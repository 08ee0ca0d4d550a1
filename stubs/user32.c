/* Stand-in for user32.dll under Mono (loaded as libuser32.so from LD_LIBRARY_PATH): prints the
   system colour, log off and hotkey calls, sends no window events, and finds the foreground
   program through the X input focus on $DISPLAY. */
#include <stdint.h>
#include <stdio.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

static Display *display;
static XErrorHandler previousHandler;
static struct { int id, modifiers, key; } hotkeys[64];
static int hotkeyCount;
static intptr_t hookCount;

/* A window may close between two calls: errors on our own connection are ignored instead of
   ending the process, the others go to the handler that was there before. */
static int ignoreOwnErrors(Display *d, XErrorEvent *e)
{
    return d == display ? 0 : previousHandler(d, e);
}

static Display *getDisplay(void)
{
    if (!display && (display = XOpenDisplay(NULL)))
        previousHandler = XSetErrorHandler(ignoreOwnErrors);
    return display;
}

/* A COLORREF keeps red in its low byte. */
int SetSysColors(int count, const int *elements, const uint32_t *colors)
{
    printf("SetSysColors:");
    for (int i = 0; i < count; i++)
        printf(" %d=#%02X%02X%02X", elements[i], colors[i] & 0xFF, (colors[i] >> 8) & 0xFF, (colors[i] >> 16) & 0xFF);
    printf("\n");
    fflush(stdout);
    return 1;
}

int ExitWindowsEx(int flags, int reason)
{
    printf("ExitWindowsEx: the session would log off (flags %d, reason %d)\n", flags, reason);
    fflush(stdout);
    return 1;
}

/* No key press is delivered; the id is remembered to name the hotkey again when it goes. */
int RegisterHotKey(void *window, int id, int modifiers, int key)
{
    printf("RegisterHotKey: id %d, modifiers 0x%X, key 0x%X\n", id, modifiers, key);
    fflush(stdout);
    if (hotkeyCount < 64)
    {
        hotkeys[hotkeyCount].id = id;
        hotkeys[hotkeyCount].modifiers = modifiers;
        hotkeys[hotkeyCount++].key = key;
    }
    return 1;
}

int UnregisterHotKey(void *window, int id)
{
    int i = 0;
    while (i < hotkeyCount && hotkeys[i].id != id)
        i++;
    if (i < hotkeyCount)
    {
        printf("UnregisterHotKey: id %d, modifiers 0x%X, key 0x%X\n", id, hotkeys[i].modifiers, hotkeys[i].key);
        hotkeys[i] = hotkeys[--hotkeyCount];
    }
    else
        printf("UnregisterHotKey: id %d\n", id);
    fflush(stdout);
    return 1;
}

void *SetWinEventHook(uint32_t eventMin, uint32_t eventMax, void *module, void *callback, uint32_t processId, uint32_t threadId, uint32_t flags)
{
    return (void *)++hookCount;
}

int UnhookWinEvent(void *hook)
{
    return 1;
}

int IsWindowEnabled(void *window)
{
    return 1;
}

/* The X window with the input focus; NULL without a display or when no window has it. */
void *GetForegroundWindow(void)
{
    Window focus = None;
    int revert;
    if (getDisplay())
        XGetInputFocus(display, &focus, &revert);
    return focus == PointerRoot ? NULL : (void *)focus;
}

/* The _NET_WM_PID of the window or of its nearest parent that has one, 0 where none has; the
   returned thread id is that process's main thread, whose id equals the pid on Linux. */
uint32_t GetWindowThreadProcessId(void *window, uint32_t *processId)
{
    Window w = (Window)window, root, parent, *children;
    unsigned int childCount;
    uint32_t pid = 0;
    Atom netWmPid;
    if (getDisplay())
    {
        netWmPid = XInternAtom(display, "_NET_WM_PID", False);
        while (w && !pid)
        {
            Atom type;
            int format;
            unsigned long count, after;
            unsigned char *data = NULL;
            if (XGetWindowProperty(display, w, netWmPid, 0, 1, False, XA_CARDINAL, &type, &format, &count, &after, &data) == Success && data)
            {
                if (count)
                    pid = (uint32_t)*(unsigned long *)data;
                XFree(data);
            }
            if (pid || !XQueryTree(display, w, &root, &parent, &children, &childCount))
                break;
            if (children)
                XFree(children);
            w = parent == root ? None : parent;
        }
    }
    if (processId)
        *processId = pid;
    return pid;
}
