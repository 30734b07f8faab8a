/*
 * Stand-in for the LAN discovery library (Sadp.dll; Mono loads it as libSadp.so for the
 * DllImport name "Sadp.dll").
 *
 * It answers as discovery would on a network with no recorder on it: SADP_Start starts, no
 * device ever answers so the callback is never called, and SADP_Stop stops. Nothing here opens
 * a socket or sends anything.
 */
typedef int BOOL;
#define TRUE 1

BOOL SADP_Start(void *callback)
{
    return TRUE;
}

BOOL SADP_Stop(void)
{
    return TRUE;
}
