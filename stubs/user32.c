/* Stand-in for Windows' user32.dll, built as libuser32.so for Mono.
 * Only the calls that MainForm makes: this host has no taskbar, so
 * FindWindowEx finds none and SetWindowPos on it does nothing. */
#include <stdint.h>

intptr_t FindWindowEx(int hwndParent, int hwndChildAfter, const char *className, const char *windowName)
{
    return 0;
}

int SetWindowPos(intptr_t hwnd, int hwndInsertAfter, int x, int y, int cx, int cy, int flags)
{
    return 0;
}
