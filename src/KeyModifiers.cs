/*
 * Bit flags for modifier keys; each value is its own power of two, so combinations OR together,
 * e.g. Ctrl | Shift = 6.
 */
using System;

namespace WindowsFormsApplication1
{
	[Flags]
	public enum KeyModifiers
	{
		None = 0,
		Alt  = 1,
		Ctrl = 2,
		Shift = 4,
		WindowsKey = 8
	}
}
