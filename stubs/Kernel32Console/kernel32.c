/* Stands in for the Windows kernel32 console calls that 009 imports (AllocConsole, GetConsoleWindow),
   built into libkernel32.so for Linux and macOS. The terminal the process was started in stands for
   its console window. */
#include <stdint.h>
#include <unistd.h>

/* The console window: a pseudo handle (1) while standard input or output is a terminal, else NULL. */
void *GetConsoleWindow(void)
{
	return (isatty(STDIN_FILENO) || isatty(STDOUT_FILENO)) ? (void *)(intptr_t)1 : 0;
}

/* A process here keeps the terminal and streams it was started with; no console can be added,
   so this fails (FALSE) as Windows does for a process that already has one. */
int32_t AllocConsole(void)
{
	return 0;
}
