/*
 * Stand-in, not product code (see dfusim.h): the setupapi.dll calls of DfuDeviceScanner and the
 * user32.dll/kernel32.dll calls of Zalrelio.Win32.DeviceEvents, enough for a hidden window with a
 * message loop that receives WM_DEVICECHANGE when the simulated DFU device arrives or leaves.
 *
 * Strings: setupapi (CharSet.Auto) and the WM_DEVICECHANGE device path are 8-bit, since Auto is
 * Ansi under Mono on Unix and DeviceEvents reads the path with Marshal.PtrToStringAuto; the user32
 * and kernel32 calls that SafeNativeMethods declares with CharSet.Unicode get UTF-16 strings.
 * Mono's Marshal.GetLastWin32Error reads errno after a SetLastError call, so errors are reported
 * through errno with their Win32 numbers.
 */
#define _GNU_SOURCE /* dladdr */
#include "dfusim.h"

#include <dlfcn.h>
#include <errno.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_MOD_NOT_FOUND 126
#define ERROR_PROC_NOT_FOUND 127
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_WINDOW_HANDLE 1400
#define ERROR_CANNOT_FIND_WND_CLASS 1407
#define ERROR_CLASS_ALREADY_EXISTS 1410
#define ERROR_CLASS_DOES_NOT_EXIST 1411
#define ERROR_CLASS_HAS_WINDOWS 1412
#define ERROR_INVALID_USER_BUFFER 1784

/* ---- setupapi.dll ---------------------------------------------------------------------- */

#define DIGCF_DEVICEINTERFACE 0x10
#define SPINT_ACTIVE 0x01
#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)

/* SpDeviceInterfaceData, SpDevInfoData (NativeMethods.cs): default sequential layout */
typedef struct {
	uint32_t cbSize;
	SIMGUID InterfaceClassGuid;
	uint32_t Flags;
	uintptr_t Reserved;
} SP_DEVICE_INTERFACE_DATA;

typedef struct {
	uint32_t cbSize;
	SIMGUID ClassGuid;
	uint32_t DevInst;
	uintptr_t Reserved;
} SP_DEVINFO_DATA;

/* SpDeviceInterfaceDetailData: cbSize, then the path at offset 4; the caller sets cbSize to
 * max(size of the packed header, pointer size), which is what setupapi expects for the 8-bit
 * structure: 8 on 64-bit, 5 on 32-bit. */
#define DETAIL_PATH_OFFSET 4
#define DETAIL_CBSIZE (sizeof(void *) == 8 ? 8u : 5u)

/* USB device setup class {36fc9e60-c465-11cf-8056-444553540000} */
static const SIMGUID guid_usb_class = { 0x36fc9e60, 0xc465, 0x11cf, { 0x80, 0x56, 0x44, 0x45, 0x53, 0x54, 0x00, 0x00 } };

#define INFOSET_MAGIC 0x44494e46u

struct device_info_set {
	uint32_t magic;
	uint32_t count;
	char paths[1][160];  /* the simulated device is the only one */
};

static int guid_equal(const SIMGUID *a, const SIMGUID *b)
{
	return memcmp(a, b, sizeof(SIMGUID)) == 0;
}

static struct device_info_set *info_set(void *h)
{
	struct device_info_set *set = h;
	if (set == NULL || set == INVALID_HANDLE_VALUE || set->magic != INFOSET_MAGIC)
		return NULL;
	return set;
}

EXPORT void *SetupDiGetClassDevs(const SIMGUID *ClassGuid, const char *Enumerator, void *hwndParent, uint32_t Flags)
{
	(void)Enumerator;
	(void)hwndParent;
	struct device_info_set *set = calloc(1, sizeof(*set));
	if (set == NULL) {
		errno = ENOMEM;
		return INVALID_HANDLE_VALUE;
	}
	set->magic = INFOSET_MAGIC;
	/* Only an interface query for the DFU interface lists the device, and only while it is on the
	 * bus. */
	if ((Flags & DIGCF_DEVICEINTERFACE) && guid_equal(ClassGuid, &sim_guid_dfu)
		&& sim_device_path(set->paths[0], sizeof(set->paths[0])))
		set->count = 1;
	return set;
}

EXPORT int32_t SetupDiDestroyDeviceInfoList(void *DeviceInfoSet)
{
	struct device_info_set *set = info_set(DeviceInfoSet);
	if (set == NULL) {
		errno = ERROR_INVALID_HANDLE;
		return 0;
	}
	set->magic = 0;
	free(set);
	return 1;
}

EXPORT int32_t SetupDiEnumDeviceInterfaces(void *DeviceInfoSet, void *DeviceInfoData, const SIMGUID *InterfaceClassGuid, uint32_t MemberIndex, SP_DEVICE_INTERFACE_DATA *DeviceInterfaceData)
{
	(void)DeviceInfoData;
	struct device_info_set *set = info_set(DeviceInfoSet);
	if (set == NULL) {
		errno = ERROR_INVALID_HANDLE;
		return 0;
	}
	if (InterfaceClassGuid == NULL || DeviceInterfaceData == NULL) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	if (DeviceInterfaceData->cbSize != sizeof(SP_DEVICE_INTERFACE_DATA)) {
		errno = ERROR_INVALID_USER_BUFFER;
		return 0;
	}
	if (!guid_equal(InterfaceClassGuid, &sim_guid_dfu) || MemberIndex >= set->count) {
		errno = ERROR_NO_MORE_ITEMS;
		return 0;
	}
	DeviceInterfaceData->InterfaceClassGuid = sim_guid_dfu;
	DeviceInterfaceData->Flags = SPINT_ACTIVE;
	DeviceInterfaceData->Reserved = MemberIndex + 1;
	return 1;
}

EXPORT int32_t SetupDiGetDeviceInterfaceDetail(void *DeviceInfoSet, const SP_DEVICE_INTERFACE_DATA *DeviceInterfaceData, uint8_t *DeviceInterfaceDetailData, uint32_t DeviceInterfaceDetailDataSize, uint32_t *RequiredSize, SP_DEVINFO_DATA *DeviceInfoData)
{
	struct device_info_set *set = info_set(DeviceInfoSet);
	if (set == NULL) {
		errno = ERROR_INVALID_HANDLE;
		return 0;
	}
	if (DeviceInterfaceData == NULL || DeviceInterfaceData->Reserved == 0 || DeviceInterfaceData->Reserved > set->count) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	uint32_t index = (uint32_t)DeviceInterfaceData->Reserved - 1;
	uint32_t required = DETAIL_PATH_OFFSET + (uint32_t)strlen(set->paths[index]) + 1;
	if (RequiredSize != NULL)
		*RequiredSize = required;
	if (DeviceInterfaceDetailData == NULL && DeviceInterfaceDetailDataSize != 0) {
		errno = ERROR_INVALID_USER_BUFFER;
		return 0;
	}
	if (DeviceInterfaceDetailData == NULL || DeviceInterfaceDetailDataSize < required) {
		errno = ERROR_INSUFFICIENT_BUFFER;
		return 0;
	}
	uint32_t cbSize;
	memcpy(&cbSize, DeviceInterfaceDetailData, sizeof(cbSize));
	if (cbSize != DETAIL_CBSIZE || (DeviceInfoData != NULL && DeviceInfoData->cbSize != sizeof(SP_DEVINFO_DATA))) {
		errno = ERROR_INVALID_USER_BUFFER;
		return 0;
	}
	strcpy((char *)DeviceInterfaceDetailData + DETAIL_PATH_OFFSET, set->paths[index]);
	if (DeviceInfoData != NULL) {
		DeviceInfoData->ClassGuid = guid_usb_class;
		DeviceInfoData->DevInst = index + 1;
		DeviceInfoData->Reserved = 0;
	}
	return 1;
}

/* ---- kernel32.dll ---------------------------------------------------------------------- */

typedef uint16_t WCHAR;  /* CharSet.Unicode strings */

static size_t wlen(const WCHAR *s)
{
	size_t n = 0;
	while (s[n])
		n++;
	return n;
}

static WCHAR *wdup(const WCHAR *s)
{
	if (s == NULL)
		return NULL;
	size_t n = (wlen(s) + 1) * sizeof(WCHAR);
	WCHAR *d = malloc(n);
	if (d != NULL)
		memcpy(d, s, n);
	return d;
}

static WCHAR lower(WCHAR c)
{
	return c >= 'A' && c <= 'Z' ? (WCHAR)(c + 32) : c;
}

/* Case-insensitive (ASCII letters) comparison of two UTF-16 strings. */
static int wequal_nocase(const WCHAR *a, const WCHAR *b)
{
	while (*a && lower(*a) == lower(*b))
		a++, b++;
	return lower(*a) == lower(*b);
}

static int wequal_ascii_nocase(const WCHAR *a, const char *b)
{
	while (*a && *b && lower(*a) == lower((WCHAR)(unsigned char)*b))
		a++, b++;
	return *a == 0 && *b == 0;
}

/* NULL is the program; "user32.dll", which this library stands in for, gives this library. */
EXPORT void *GetModuleHandle(const WCHAR *lpModuleName)
{
	void *h = NULL;
	Dl_info self;
	if (lpModuleName == NULL)
		h = dlopen(NULL, RTLD_LAZY);
	else if (wequal_ascii_nocase(lpModuleName, "user32.dll") && dladdr((void *)GetModuleHandle, &self))
		h = dlopen(self.dli_fname, RTLD_LAZY | RTLD_NOLOAD);
	if (h == NULL)
		errno = ERROR_MOD_NOT_FOUND;
	return h;
}

EXPORT void *GetProcAddress(void *hModule, const char *lpProcName)
{
	void *p = (hModule != NULL && lpProcName != NULL) ? dlsym(hModule, lpProcName) : NULL;
	if (p == NULL)
		errno = ERROR_PROC_NOT_FOUND;
	return p;
}

/* ---- user32.dll ------------------------------------------------------------------------ */

#define WM_DEVICECHANGE 0x0219
#define DBT_DEVICEARRIVAL 0x8000
#define DBT_DEVICEREMOVECOMPLETE 0x8004
#define DBT_DEVTYP_DEVICEINTERFACE 5
#define PM_REMOVE 1
#define GWLP_WNDPROC (-4)
#define GCLP_WNDPROC (-24)
#define WAIT_TIMEOUT 258
#define WAIT_FAILED 0xFFFFFFFFu

typedef intptr_t (*WNDPROC)(void *hWnd, uint32_t uMsg, uintptr_t wParam, intptr_t lParam);

/* WNDCLASS (SafeNativeMethods.cs, CharSet.Unicode) */
typedef struct {
	uint32_t style;
	WNDPROC lpfnWndProc;
	int32_t cbClsExtra, cbWndExtra;
	void *hInstance, *hIcon, *hCursor, *hbrBackground;
	WCHAR *lpszMenuName, *lpszClassName;
} WNDCLASS;

/* MSG (SafeNativeMethods.cs) */
typedef struct {
	void *hwnd;
	uint32_t message;
	uintptr_t wParam;
	intptr_t lParam;
	uint32_t time;
	int32_t ptX, ptY;
} MSG;

/* DEV_BROADCAST_HDR and DEV_BROADCAST_DEVICEINTERFACE; the name is 8-bit, as DeviceEvents reads
 * it with PtrToStringAuto (the filter it registers is read for its device type only). */
typedef struct {
	uint32_t dbch_size, dbch_devicetype, dbch_reserved;
} DEV_BROADCAST_HDR;

typedef struct {
	uint32_t dbcc_size, dbcc_devicetype, dbcc_reserved;
	SIMGUID dbcc_classguid;
	char dbcc_name[1];
} DEV_BROADCAST_DEVICEINTERFACE;

struct window_class {
	WNDCLASS wc;  /* own copies of the strings */
	uint16_t atom;
	struct window_class *next;
};

struct window {
	uintptr_t hwnd;
	pthread_t owner;
	struct window_class *cls;
	WNDPROC proc;
	struct window *next;
};

struct message {
	pthread_t owner;
	MSG msg;
	int sent;  /* sent (WM_DEVICECHANGE): handled inside PeekMessage, lParam freed after */
	struct message *next;
};

struct registration {
	uintptr_t handle;
	uintptr_t hwnd;
	struct registration *next;
};

static pthread_mutex_t wlock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t wcond = PTHREAD_COND_INITIALIZER;
static struct window_class *classes;
static struct window *windows;
static struct message *messages, **messages_tail = &messages;
static struct registration *registrations;
static uint16_t next_atom = 0xC000;
static uintptr_t next_handle = 0x10000;

static struct window_class *find_class_locked(const WCHAR *name)
{
	for (struct window_class *c = classes; c != NULL; c = c->next)
		if (wequal_nocase(c->wc.lpszClassName, name))
			return c;
	return NULL;
}

static struct window *find_window_locked(const void *hwnd)
{
	for (struct window *w = windows; w != NULL; w = w->next)
		if (w->hwnd == (uintptr_t)hwnd)
			return w;
	return NULL;
}

static void enqueue_locked(pthread_t owner, const MSG *msg, int sent)
{
	struct message *m = calloc(1, sizeof(*m));
	if (m == NULL)
		return;
	m->owner = owner;
	m->msg = *msg;
	m->sent = sent;
	*messages_tail = m;
	messages_tail = &m->next;
	pthread_cond_broadcast(&wcond);
}

static void unlink_locked(struct message **pm)
{
	struct message *m = *pm;
	*pm = m->next;
	if (messages_tail == &m->next)
		messages_tail = pm;
}

EXPORT uint16_t RegisterClass(const WNDCLASS *lpWndClass)
{
	if (lpWndClass == NULL || lpWndClass->lpszClassName == NULL || lpWndClass->lpfnWndProc == NULL) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	pthread_mutex_lock(&wlock);
	if (find_class_locked(lpWndClass->lpszClassName) != NULL) {
		pthread_mutex_unlock(&wlock);
		errno = ERROR_CLASS_ALREADY_EXISTS;
		return 0;
	}
	struct window_class *c = calloc(1, sizeof(*c));
	if (c == NULL) {
		pthread_mutex_unlock(&wlock);
		errno = ENOMEM;
		return 0;
	}
	c->wc = *lpWndClass;
	c->wc.lpszClassName = wdup(lpWndClass->lpszClassName);
	c->wc.lpszMenuName = wdup(lpWndClass->lpszMenuName);
	c->atom = next_atom++;
	c->next = classes;
	classes = c;
	uint16_t atom = c->atom;
	pthread_mutex_unlock(&wlock);
	return atom;
}

EXPORT int32_t GetClassInfo(void *hInstance, const WCHAR *lpClassName, WNDCLASS *lpWndClass)
{
	(void)hInstance;
	if (lpClassName == NULL || lpWndClass == NULL) {
		errno = ERROR_INVALID_PARAMETER;
		return 0;
	}
	pthread_mutex_lock(&wlock);
	struct window_class *c = find_class_locked(lpClassName);
	if (c != NULL) {
		*lpWndClass = c->wc;
		/* Fresh copies: the marshaller may free the strings of an out structure. */
		lpWndClass->lpszClassName = wdup(c->wc.lpszClassName);
		lpWndClass->lpszMenuName = wdup(c->wc.lpszMenuName);
	}
	pthread_mutex_unlock(&wlock);
	if (c == NULL)
		errno = ERROR_CLASS_DOES_NOT_EXIST;
	return c != NULL;
}

EXPORT int32_t UnregisterClass(const WCHAR *lpClassName, void *hInstance)
{
	(void)hInstance;
	int error = 0;
	pthread_mutex_lock(&wlock);
	struct window_class **pc = &classes;
	while (*pc != NULL && (lpClassName == NULL || !wequal_nocase((*pc)->wc.lpszClassName, lpClassName)))
		pc = &(*pc)->next;
	if (*pc == NULL)
		error = ERROR_CLASS_DOES_NOT_EXIST;
	else {
		for (struct window *w = windows; w != NULL; w = w->next)
			if (w->cls == *pc)
				error = ERROR_CLASS_HAS_WINDOWS;
	}
	if (!error) {
		struct window_class *c = *pc;
		*pc = c->next;
		free(c->wc.lpszClassName);
		free(c->wc.lpszMenuName);
		free(c);
	}
	pthread_mutex_unlock(&wlock);
	if (error)
		errno = error;
	return !error;
}

EXPORT void *CreateWindowEx(uint32_t dwExStyle, const WCHAR *lpClassName, const WCHAR *lpWindowName, uint32_t dwStyle, int32_t x, int32_t y, int32_t nWidth, int32_t nHeight, void *hWndParent, void *hMenu, void *hInstance, void *lpParam)
{
	(void)dwExStyle; (void)lpWindowName; (void)dwStyle; (void)x; (void)y; (void)nWidth; (void)nHeight;
	(void)hWndParent; (void)hMenu; (void)hInstance; (void)lpParam;
	if (lpClassName == NULL) {
		errno = ERROR_CANNOT_FIND_WND_CLASS;
		return NULL;
	}
	pthread_mutex_lock(&wlock);
	struct window_class *c = find_class_locked(lpClassName);
	struct window *w = c != NULL ? calloc(1, sizeof(*w)) : NULL;
	if (w != NULL) {
		w->hwnd = next_handle += 4;
		w->owner = pthread_self();
		w->cls = c;
		w->proc = c->wc.lpfnWndProc;
		w->next = windows;
		windows = w;
	}
	pthread_mutex_unlock(&wlock);
	if (w == NULL) {
		errno = c == NULL ? ERROR_CANNOT_FIND_WND_CLASS : ENOMEM;
		return NULL;
	}
	return (void *)w->hwnd;
}

EXPORT int32_t DestroyWindow(void *hWnd)
{
	int error = 0;
	pthread_mutex_lock(&wlock);
	struct window **pw = &windows;
	while (*pw != NULL && (*pw)->hwnd != (uintptr_t)hWnd)
		pw = &(*pw)->next;
	if (*pw == NULL)
		error = ERROR_INVALID_WINDOW_HANDLE;
	else if (!pthread_equal((*pw)->owner, pthread_self()))
		error = ERROR_ACCESS_DENIED;  /* only the owning thread can destroy a window */
	else {
		struct window *w = *pw;
		*pw = w->next;
		for (struct message **pm = &messages; *pm != NULL;) {
			if ((*pm)->msg.hwnd == hWnd) {
				struct message *m = *pm;
				unlink_locked(pm);
				if (m->sent)
					free((void *)m->msg.lParam);
				free(m);
			} else
				pm = &(*pm)->next;
		}
		free(w);
	}
	pthread_mutex_unlock(&wlock);
	if (error)
		errno = error;
	return !error;
}

EXPORT intptr_t SetWindowLongPtrW(void *hWnd, int32_t nIndex, intptr_t dwNewLong)
{
	intptr_t old = 0;
	pthread_mutex_lock(&wlock);
	struct window *w = find_window_locked(hWnd);
	if (w != NULL && nIndex == GWLP_WNDPROC) {
		old = (intptr_t)w->proc;
		w->proc = (WNDPROC)dwNewLong;
	}
	pthread_mutex_unlock(&wlock);
	if (old == 0)
		errno = w == NULL ? ERROR_INVALID_WINDOW_HANDLE : ERROR_INVALID_PARAMETER;
	return old;
}

EXPORT uintptr_t SetClassLongPtrW(void *hWnd, int32_t nIndex, intptr_t dwNewLong)
{
	uintptr_t old = 0;
	pthread_mutex_lock(&wlock);
	struct window *w = find_window_locked(hWnd);
	if (w != NULL && nIndex == GCLP_WNDPROC) {
		old = (uintptr_t)w->cls->wc.lpfnWndProc;
		w->cls->wc.lpfnWndProc = (WNDPROC)dwNewLong;
	}
	pthread_mutex_unlock(&wlock);
	if (old == 0)
		errno = w == NULL ? ERROR_INVALID_WINDOW_HANDLE : ERROR_INVALID_PARAMETER;
	return old;
}

/* 32-bit processes call these instead of the Ptr entry points. */
EXPORT int32_t SetWindowLongW(void *hWnd, int32_t nIndex, int32_t dwNewLong)
{
	return (int32_t)SetWindowLongPtrW(hWnd, nIndex, dwNewLong);
}

EXPORT int32_t SetClassLongW(void *hWnd, int32_t nIndex, int32_t dwNewLong)
{
	return (int32_t)SetClassLongPtrW(hWnd, nIndex, dwNewLong);
}

/* Nothing here needs default handling. DefWindowProcA is what GetProcAddress is asked for where
 * the default character size is 1 (Mono on Unix). */
EXPORT intptr_t DefWindowProc(void *hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam)
{
	(void)hWnd; (void)Msg; (void)wParam; (void)lParam;
	return 0;
}

EXPORT intptr_t DefWindowProcA(void *hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam) __attribute__((alias("DefWindowProc")));

EXPORT int32_t PostMessage(void *hWnd, uint32_t Msg, uintptr_t wParam, intptr_t lParam)
{
	pthread_mutex_lock(&wlock);
	struct window *w = find_window_locked(hWnd);
	if (w != NULL) {
		MSG msg = { hWnd, Msg, wParam, lParam, (uint32_t)time(NULL), 0, 0 };
		enqueue_locked(w->owner, &msg, 0);
	}
	pthread_mutex_unlock(&wlock);
	if (w == NULL)
		errno = ERROR_INVALID_WINDOW_HANDLE;
	return w != NULL;
}

static intptr_t call_window(const MSG *msg)
{
	pthread_mutex_lock(&wlock);
	struct window *w = find_window_locked(msg->hwnd);
	WNDPROC proc = w != NULL ? w->proc : NULL;
	pthread_mutex_unlock(&wlock);
	return proc != NULL ? proc(msg->hwnd, msg->message, msg->wParam, msg->lParam) : 0;
}

EXPORT int32_t PeekMessage(MSG *lpMsg, void *hWnd, uint32_t wMsgFilterMin, uint32_t wMsgFilterMax, uint32_t wRemoveMsg)
{
	pthread_t self = pthread_self();
	pthread_mutex_lock(&wlock);
	for (;;) {
		/* Messages sent to this thread's windows are handled here, as Windows does. */
		struct message **pm = &messages;
		while (*pm != NULL && !((*pm)->sent && pthread_equal((*pm)->owner, self)))
			pm = &(*pm)->next;
		if (*pm == NULL)
			break;
		struct message *m = *pm;
		unlink_locked(pm);
		pthread_mutex_unlock(&wlock);
		call_window(&m->msg);
		free((void *)m->msg.lParam);
		free(m);
		pthread_mutex_lock(&wlock);
	}
	struct message **pm = &messages;
	for (; *pm != NULL; pm = &(*pm)->next) {
		const struct message *m = *pm;
		if (!m->sent && pthread_equal(m->owner, self) && (hWnd == NULL || m->msg.hwnd == hWnd)
			&& ((wMsgFilterMin == 0 && wMsgFilterMax == 0) || (m->msg.message >= wMsgFilterMin && m->msg.message <= wMsgFilterMax)))
			break;
	}
	int found = *pm != NULL;
	if (found) {
		struct message *m = *pm;
		*lpMsg = m->msg;
		if (wRemoveMsg & PM_REMOVE) {
			unlink_locked(pm);
			free(m);
		}
	}
	pthread_mutex_unlock(&wlock);
	return found;
}

EXPORT int32_t TranslateMessage(const MSG *lpMsg)
{
	(void)lpMsg;
	return 0;  /* no keyboard messages here */
}

EXPORT intptr_t DispatchMessage(const MSG *lpMsg)
{
	return lpMsg != NULL ? call_window(lpMsg) : 0;
}

/* Waits for input to this thread's message queue (no handles: nCount must be 0). Any message
 * waiting counts as input, as with MWMO_INPUTAVAILABLE. */
EXPORT uint32_t MsgWaitForMultipleObjectsEx(uint32_t nCount, const void *pHandles, uint32_t dwMilliseconds, uint32_t dwWakeMask, uint32_t dwFlags)
{
	(void)pHandles; (void)dwWakeMask; (void)dwFlags;
	if (nCount != 0) {
		errno = ERROR_INVALID_PARAMETER;
		return WAIT_FAILED;
	}
	pthread_t self = pthread_self();
	struct timespec deadline;
	clock_gettime(CLOCK_REALTIME, &deadline);
	deadline.tv_sec += dwMilliseconds / 1000;
	deadline.tv_nsec += (long)(dwMilliseconds % 1000) * 1000000L;
	if (deadline.tv_nsec >= 1000000000L) {
		deadline.tv_sec++;
		deadline.tv_nsec -= 1000000000L;
	}
	uint32_t result = WAIT_TIMEOUT;
	pthread_mutex_lock(&wlock);
	for (;;) {
		struct message *m = messages;
		while (m != NULL && !pthread_equal(m->owner, self))
			m = m->next;
		if (m != NULL) {
			result = nCount;  /* WAIT_OBJECT_0 + nCount */
			break;
		}
		if (pthread_cond_timedwait(&wcond, &wlock, &deadline) != 0)
			break;
	}
	pthread_mutex_unlock(&wlock);
	return result;
}

EXPORT void *RegisterDeviceNotification(void *hRecipient, const void *NotificationFilter, uint32_t Flags)
{
	const DEV_BROADCAST_DEVICEINTERFACE *filter = NotificationFilter;
	(void)Flags;
	if (filter == NULL || filter->dbcc_devicetype != DBT_DEVTYP_DEVICEINTERFACE) {
		errno = ERROR_INVALID_PARAMETER;
		return NULL;
	}
	struct registration *r = calloc(1, sizeof(*r));
	if (r == NULL) {
		errno = ENOMEM;
		return NULL;
	}
	pthread_mutex_lock(&wlock);
	if (find_window_locked(hRecipient) == NULL) {
		pthread_mutex_unlock(&wlock);
		free(r);
		errno = ERROR_INVALID_WINDOW_HANDLE;
		return NULL;
	}
	r->handle = next_handle += 4;
	r->hwnd = (uintptr_t)hRecipient;
	r->next = registrations;
	registrations = r;
	pthread_mutex_unlock(&wlock);
	return (void *)r->handle;
}

EXPORT int32_t UnregisterDeviceNotification(void *Handle)
{
	pthread_mutex_lock(&wlock);
	struct registration **pr = &registrations;
	while (*pr != NULL && (*pr)->handle != (uintptr_t)Handle)
		pr = &(*pr)->next;
	struct registration *r = *pr;
	if (r != NULL)
		*pr = r->next;
	pthread_mutex_unlock(&wlock);
	free(r);
	if (r == NULL)
		errno = ERROR_INVALID_HANDLE;
	return r != NULL;
}

void sim_notify_device_change(int arrival, const char *path)
{
	size_t size = offsetof(DEV_BROADCAST_DEVICEINTERFACE, dbcc_name) + strlen(path) + 1;
	pthread_mutex_lock(&wlock);
	for (struct registration *r = registrations; r != NULL; r = r->next) {
		struct window *w = find_window_locked((void *)r->hwnd);
		if (w == NULL)
			continue;
		DEV_BROADCAST_DEVICEINTERFACE *b = calloc(1, size);
		if (b == NULL)
			continue;
		b->dbcc_size = (uint32_t)size;
		b->dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
		b->dbcc_classguid = sim_guid_dfu;
		strcpy(b->dbcc_name, path);
		MSG msg = { (void *)w->hwnd, WM_DEVICECHANGE, arrival ? DBT_DEVICEARRIVAL : DBT_DEVICEREMOVECOMPLETE, (intptr_t)b, (uint32_t)time(NULL), 0, 0 };
		enqueue_locked(w->owner, &msg, 1);
	}
	pthread_mutex_unlock(&wlock);
}
