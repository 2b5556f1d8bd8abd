using System;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Sequential byte order B, G, R, A matches how a 32-bit 0xAARRGGBB pixel sits in little-endian
    /// memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct ARGB
    {
        public byte Blue;
        public byte Green;
        public byte Red;
        public byte Alpha;
    }

    /// <summary>
    /// The four bytes follow the Win32 BLENDFUNCTION order, so do not reorder them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct BLENDFUNCTION
    {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;
    }

    public enum EDirection { Up, Down, Left, Right }

    //! Mouse state
    public enum EMouseState { Normal, Move, Down, Up, Leave }
    //! TabStrip item changes types
    public enum ETabStripItemChangeTypes { Added, Removed, Changed, SelectionChanged }
    //! How to draw system button in captions
    public enum ESysButton { Normal, Close, Close_Mini }
    //! ImageList Draw() Flags
    public enum ImageListColorFlags : uint { CLR_NONE = 0xFFFFFFFF, CLR_DEFAULT = 0xFF000000, CLR_HILIGHT = CLR_DEFAULT }
    //! Sidebar menu item type
    public enum EItemType { Application, Directory, Exe, Menu, None, System }
    //! Assistance enum for managing directions in MenuBar with NativeMethods
    public enum Btn{LeftDowm,RightUp,None}; 
}
