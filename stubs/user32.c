/* Stand-in for the two calls that Table makes to Windows' user32.dll, so that its code runs
   under Mono, which finds "user32.dll" as libuser32.so. There is no window manager here:
   ReleaseCapture reports success and SendMessage moves no window. */

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
