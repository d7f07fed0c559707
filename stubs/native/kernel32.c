/* Stand-in for the Windows kernel32.dll call the launcher makes (Win32.GetShortPathName), built
 * into libkernel32.so beside the program; the program's .config maps kernel32.dll to it.
 * Linux has no short 8.3 names, so the short name of a path is the path itself. Mono passes the
 * strings as UTF-8 char* (CharSet.Auto). As on Windows, a buffer too small for the path (the
 * first call passes length 0) gets nothing and the size it needs, terminating zero included, is
 * returned; otherwise the path is copied and its length, without the zero, is returned. */
#include <string.h>

unsigned int GetShortPathName(const char *longPathName, char *shortPathName, unsigned int shortPathNameLength)
{
    size_t length;

    if (longPathName == NULL)
        return 0;
    length = strlen(longPathName);
    if (shortPathName == NULL || shortPathNameLength < length + 1)
        return (unsigned int)(length + 1);
    memcpy(shortPathName, longPathName, length + 1);
    return (unsigned int)length;
}
