/*
 * Five int fields kept in declared order by sequential layout, so the struct can be marshaled from
 * unmanaged memory.
 */
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// 键盘结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct KeyBoardHookStruct
    {
        public int vkCode;
        public int scanCode;
        public int flags;
        public int time;
        public int dwExtraInfo;
    }
}
