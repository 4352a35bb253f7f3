/* Stand-in for Windows' user32.dll: there is no window manager to ask, so SetForegroundWindow
   reports success (nonzero) and does nothing. */
int SetForegroundWindow(int hWnd)
{
    (void)hWnd;
    return 1;
}
