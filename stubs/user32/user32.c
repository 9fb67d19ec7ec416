/* Stand-in for Windows' user32.dll, which Linux does not have: only ShowWindow, the one call the
 * program imports (ExtensionMethod.NewChromeDriver hides chromedriver's console window with it).
 * On Linux chromedriver has no window, its MainWindowHandle is 0, so there is nothing to hide and
 * it answers 0, as Windows does when the window was hidden before. Mono loads it as libuser32.so
 * from the program's folder. */
int ShowWindow(void *hWnd, int nCmdShow)
{
    (void)hWnd;
    (void)nCmdShow;
    return 0;
}
