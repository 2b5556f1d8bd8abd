/* Stand-in for the Windows region calls of gdi32.dll and user32.dll, which Mono lacks.
   src/App.config maps both DLL names here; the build compiles this into libwinregion.so.
   No window is reshaped: windows keep their rectangular form. */
static int last_region;

int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
{
    return ++last_region;
}

int DeleteObject(int object)
{
    return 1;
}

int SetWindowRgn(void *window, int region, int redraw)
{
    return 1;
}
