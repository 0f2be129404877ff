/* Stand-in for Windows' user32.dll on Linux, loaded by Mono as libuser32.so: only the calls
 * FormPlaySwf makes to hook the Flash window's procedure. There are no Win32 windows here, so
 * SetWindowLong replaces nothing and answers 0 (no previous procedure), and CallWindowProc has
 * no procedure to pass the message to and answers 0. */
#include <stddef.h>

void *SetWindowLong(void *hWnd, int nIndex, void *wndProc)
{
    (void)hWnd;
    (void)nIndex;
    (void)wndProc;
    return NULL;
}

void *CallWindowProc(void *wndProc, void *hWnd, int msg, void *wParam, void *lParam)
{
    (void)wndProc;
    (void)hWnd;
    (void)msg;
    (void)wParam;
    (void)lParam;
    return NULL;
}
