/*
 * Stand-in for gdi32.dll (Windows device contexts), for running under Mono on Linux: every DC
 * belongs to the one screen, which has 96 dots per inch. Only the function the program calls.
 */
#define LOGPIXELSX 88
#define LOGPIXELSY 90

int GetDeviceCaps(void *hdc, int index)
{
    (void)hdc;
    switch (index) {
    case LOGPIXELSX:
    case LOGPIXELSY:
        return 96;
    default:
        return 0;
    }
}
