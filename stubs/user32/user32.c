/* Stand-in for Windows' user32.dll on X11 (Xlib): only the calls that iTunes.exe makes, each printed to stderr. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

typedef struct { int left, top, right, bottom; } RECT;

static Display *dpy;
static int drag_full_windows = 1;

static Display *display(void)
{
	if (!dpy)
		dpy = XOpenDisplay(NULL);
	return dpy;
}

int GetSystemMetrics(int index)
{
	Screen *screen = DefaultScreenOfDisplay(display());
	int value = index == 0 ? WidthOfScreen(screen) : index == 1 ? HeightOfScreen(screen) : 0;

	fprintf(stderr, "user32: GetSystemMetrics(%d) = %d\n", index, value);
	return value;
}

int SystemParametersInfo(int action, int param, int *value, int winini)
{
	fprintf(stderr, "user32: SystemParametersInfo(0x%x, %d, %d, %d)\n", action, param, *value, winini);
	if (action == 0x26)
		*value = drag_full_windows;
	else if (action == 0x25)
		drag_full_windows = param != 0;
	else
		return 0;
	return 1;
}

/* The first window under w whose WM_CLASS class is class_name, or 0. */
static Window find_class(Window w, const char *class_name)
{
	Window root, parent, *children, found = 0;
	unsigned int count, i;
	XClassHint hint;

	if (XGetClassHint(dpy, w, &hint)) {
		if (!strcmp(hint.res_class, class_name))
			found = w;
		XFree(hint.res_name);
		XFree(hint.res_class);
	}
	if (!found && XQueryTree(dpy, w, &root, &parent, &children, &count)) {
		for (i = 0; i < count && !found; i++)
			found = find_class(children[i], class_name);
		if (children)
			XFree(children);
	}
	return found;
}

Window FindWindow(const char *class_name, const char *window_name)
{
	Window found = find_class(DefaultRootWindow(display()), class_name);

	fprintf(stderr, "user32: FindWindow(%s, %s) = 0x%lx\n", class_name, window_name ? window_name : "NULL", found);
	return found;
}

int GetWindowRect(Window w, RECT *rect)
{
	XWindowAttributes attributes;
	Window child;

	fprintf(stderr, "user32: GetWindowRect(0x%lx)\n", w);
	if (!w || !XGetWindowAttributes(display(), w, &attributes))
		return 0;
	XTranslateCoordinates(dpy, w, attributes.root, 0, 0, &rect->left, &rect->top, &child);
	rect->right = rect->left + attributes.width;
	rect->bottom = rect->top + attributes.height;
	return 1;
}

int ReleaseCapture(void)
{
	fprintf(stderr, "user32: ReleaseCapture()\n");
	return 1;
}

/* The window that the window manager manages (it carries WM_STATE), or the child of the root without one. */
static Window top_level(Window w)
{
	Atom wm_state = XInternAtom(display(), "WM_STATE", False), type;
	Window root, parent, *children;
	unsigned long items, after;
	unsigned char *data;
	unsigned int count;
	int format;

	for (;;) {
		data = NULL;
		XGetWindowProperty(dpy, w, wm_state, 0, 0, False, AnyPropertyType, &type, &format, &items, &after, &data);
		if (data)
			XFree(data);
		if (type != None || !XQueryTree(dpy, w, &root, &parent, &children, &count))
			return w;
		if (children)
			XFree(children);
		if (parent == root)
			return w;
		w = parent;
	}
}

/* Moves (direction 0) or sizes by an edge (1 to 8: left, right, top, top left, top right, bottom, bottom left, bottom right) with the pointer until button 1 is up. */
static void track(Window w, int direction)
{
	Window top = top_level(w), root, child;
	int x, y, start_x, start_y, window_x, window_y;
	unsigned int mask;
	RECT rect;

	if (!GetWindowRect(top, &rect) || !XQueryPointer(dpy, top, &root, &child, &start_x, &start_y, &window_x, &window_y, &mask))
		return;
	while (XQueryPointer(dpy, top, &root, &child, &x, &y, &window_x, &window_y, &mask) && (mask & Button1Mask)) {
		int left = rect.left, top_edge = rect.top, right = rect.right, bottom = rect.bottom;

		if (direction == 0 || direction % 3 == 1)
			left += x - start_x;
		if (direction == 0 || direction % 3 == 2)
			right += x - start_x;
		if (direction == 0 || (direction >= 3 && direction <= 5))
			top_edge += y - start_y;
		if (direction == 0 || direction >= 6)
			bottom += y - start_y;
		XMoveResizeWindow(dpy, top, left, top_edge, right > left ? right - left : 1, bottom > top_edge ? bottom - top_edge : 1);
		XFlush(dpy);
		usleep(10000);
	}
}

int SendMessage(Window w, int msg, int wparam, int lparam)
{
	fprintf(stderr, "user32: SendMessage(0x%lx, 0x%x, 0x%x, %d)\n", w, msg, wparam, lparam);
	if (msg == 0x10) {
		XEvent event = { 0 };

		event.xclient.type = ClientMessage;
		event.xclient.window = w;
		event.xclient.message_type = XInternAtom(display(), "WM_PROTOCOLS", False);
		event.xclient.format = 32;
		event.xclient.data.l[0] = XInternAtom(dpy, "WM_DELETE_WINDOW", False);
		event.xclient.data.l[1] = CurrentTime;
		XSendEvent(dpy, w, False, NoEventMask, &event);
		XFlush(dpy);
	} else if (msg == 0x112 && (wparam == 0xf012 || ((wparam & 0xfff0) == 0xf000 && (wparam & 0xf) >= 1 && (wparam & 0xf) <= 8))) {
		track(w, wparam == 0xf012 ? 0 : wparam & 0xf);
	}
	return 0;
}
