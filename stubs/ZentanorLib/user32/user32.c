/*
 * Stand-in for Windows' user32 SetFocus, written for this project (not Windows' library).
 * Under Mono there is no user32, and a window handle of Mono's is not a native window: the
 * focus is not moved, and the handle given is returned as a success.
 */
__attribute__((visibility("default"))) void *SetFocus(void *hWnd)
{
	return hWnd;
}
