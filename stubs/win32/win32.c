/*
 * win32.c - stand-in for the few Windows user32/kernel32 functions that
 * pcmp P/Invokes (EnumWindows, GetWindowThreadProcessId, GetClassName,
 * GetForegroundWindow, GetCurrentThreadId, AttachThreadInput, SendMessage).
 * Under Mono on Linux there are no native windows, so these report
 * "nothing there" and never touch any window.  Built as libpcmpwin32.so.
 */
#define _GNU_SOURCE
#include <stddef.h>
#include <unistd.h>
#include <sys/syscall.h>

#define EXPORT __attribute__((visibility("default")))

/* No windows to enumerate: report success without calling back. */
EXPORT int EnumWindows(void *callback, int lParam)
{
    (void)callback; (void)lParam;
    return 1;
}

EXPORT int GetWindowThreadProcessId(void *hWnd, unsigned int *lpdwProcessId)
{
    (void)hWnd;
    if (lpdwProcessId)
        *lpdwProcessId = 0;
    return 0;
}

/* Writes an empty (wide) string. */
EXPORT int GetClassName(void *hWnd, unsigned short *buf, int max)
{
    (void)hWnd;
    if (buf && max > 0)
        buf[0] = 0;
    return 0;
}

EXPORT int GetClassNameW(void *hWnd, unsigned short *buf, int max)
    __attribute__((alias("GetClassName")));

EXPORT void *GetForegroundWindow(void)
{
    return NULL;
}

EXPORT int GetCurrentThreadId(void)
{
    return (int)syscall(SYS_gettid);
}

EXPORT int AttachThreadInput(int idAttach, int idAttachTo, int fAttach)
{
    (void)idAttach; (void)idAttachTo; (void)fAttach;
    return 0;
}

/* No window handles exist here, so every message yields 0. */
EXPORT void *SendMessage(void *hWnd, unsigned int msg, void *wParam, void *lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return NULL;
}

EXPORT void *SendMessageW(void *hWnd, unsigned int msg, void *wParam, void *lParam)
    __attribute__((alias("SendMessage")));
