/* libKernel32.so: the same stand-in as kernel32.c, for [DllImport("Kernel32")] (names are case-sensitive). */
#include "kernel32.c"
