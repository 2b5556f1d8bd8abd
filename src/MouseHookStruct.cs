/*
 * Sequential layout puts the POINT (two ints) first and then four ints, so the struct can be
 * marshaled from unmanaged memory in that order.
 */
using System.Runtime.InteropServices;
using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// 鼠标结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct MouseHookStruct
    {
        public POINT Point;
        public int MouseData;
        public int Flags;
        public int Time;
        public int ExtraInfo;
    }
}
