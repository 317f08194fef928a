/* Stands in for the Windows user32 call that 009 imports (ShowWindow), built into libuser32.so for
   Linux and macOS. A terminal, which stands for the console window, is always shown and cannot be
   hidden from here. */
#include <stdint.h>

/* Returns whether the window was visible before the call, as Windows does: the console's pseudo
   handle from GetConsoleWindow is always visible. */
int32_t ShowWindow(void *hWnd, int32_t nCmdShow)
{
	(void)nCmdShow;
	return hWnd != 0;
}
