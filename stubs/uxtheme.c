/* Stand-in for uxtheme.dll's GetCurrentThemeName, which Linux does not have.
 * It reports the current visual style from the settings COLOR_TRANSITIONS_THEME (the style's
 * file, default Aero.msstyles), COLOR_TRANSITIONS_THEME_COLOR (default NormalColor) and
 * COLOR_TRANSITIONS_THEME_SIZE (default NormalSize), as UTF-16 strings. */
#include <stdlib.h>

static void put(unsigned short *buffer, int length, const char *setting, const char *fallback)
{
	const char *value = getenv(setting);
	int i;

	if (value == NULL)
		value = fallback;
	for (i = 0; value[i] != '\0' && i < length - 1; i++)
		buffer[i] = (unsigned char)value[i];
	buffer[i] = 0;
}

int GetCurrentThemeName(unsigned short *themeName, int themeLength, unsigned short *colorName,
	int colorLength, unsigned short *sizeName, int sizeLength)
{
	put(themeName, themeLength, "COLOR_TRANSITIONS_THEME", "Aero.msstyles");
	put(colorName, colorLength, "COLOR_TRANSITIONS_THEME_COLOR", "NormalColor");
	put(sizeName, sizeLength, "COLOR_TRANSITIONS_THEME_SIZE", "NormalSize");
	return 0;
}
