/*
 * Stand-in for wininet.dll (Windows internet connection state), for running under Mono on Linux.
 * These machines have no outside connection, so none is reported and the program makes no
 * outside call. Only the function the program calls.
 */
int InternetGetConnectedState(int *flags, int reserved)
{
    (void)reserved;
    *flags = 0;
    return 0;
}
