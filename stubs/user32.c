/*
 * Stand-in for Windows' user32.dll (its window manager), for running under Mono on Linux.
 * Only the two functions that Converter.pnl_Top_MouseDown calls are exported; they answer
 * with success values and do nothing else, so pressing the top bar leaves the program running
 * (the window is not moved). The build compiles this file to libuser32.so beside the exe.
 */

/* BOOL ReleaseCapture(void) */
int ReleaseCapture(void)
{
    return 1;
}

/* LRESULT SendMessage(HWND hWnd, UINT Msg, WPARAM wParam, LPARAM lParam) */
int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    return 0;
}
