using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Hook 定义
    /// </summary>
    public delegate int HookProc(int nCode, int wParam, IntPtr lParam);
}
