/* Stand-in for the three user32.dll calls of Form1 and Form7 (SendMessageA, CreateCaret,
 * ShowCaret), which Mono on Linux does not have. Built as libuser32.so beside memoSuke.exe by
 * src/memoSuke.csproj. They do nothing and return what success looks like. */
unsigned int SendMessageA(void *hwnd, unsigned int msg, unsigned int wparam, unsigned int lparam)
{
	return 0;
}

int CreateCaret(void *hwnd, void *hbm, int cx, int cy)
{
	return 1;
}

int ShowCaret(void *hwnd)
{
	return 1;
}
