/* Stand-in for the Windows user32 call the launcher makes (AnimateWindow, used by FormAnimator for
 * the toast), built into libuser32.so beside the program; the program's .config maps user32 to it.
 * Windows Forms under Mono shows and hides the window itself, so this draws no animation: like
 * the real call it returns only after the animation time (dwTime milliseconds), and returns TRUE. */
#include <unistd.h>

int AnimateWindow(void *hWnd, int dwTime, int dwFlags)
{
    if (dwTime > 0)
        usleep((useconds_t)dwTime * 1000);
    return 1;
}
