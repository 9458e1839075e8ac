/* Stand-in for dwmapi.dll's undocumented DwmpSetColorization (ordinal #104), which sets the glass
 * color of the desktop on Windows. Here it prints one line per call on standard output: the
 * color as 8 hex digits of ARGB, the opaque-blend flag and the opacity. */
#include <stdio.h>

int DwmpSetColorization(unsigned int color, int opaqueBlend, unsigned int opacity) __asm__("\"#104\"");

int DwmpSetColorization(unsigned int color, int opaqueBlend, unsigned int opacity)
{
	printf("%08X %d %u\n", color, opaqueBlend, opacity);
	fflush(stdout);
	return 0;
}
