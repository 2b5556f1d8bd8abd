using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Hook 定义
    /// </summary>
    public delegate int HookProc(int nCode, int wParam, IntPtr lParam);
}
