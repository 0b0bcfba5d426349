using System.Windows.Forms;
namespace Meldevio
{
	#region "Enums"
	public enum MouseMessage
	{
		MouseMove		= 0x200,
		LButtonDown		= 0x201,
		LButtonUp		= 0x202,
		RButtonDown		= 0x204,
		RButtonUp		= 0x205,
		MouseWheel		= 0x20a, // vertical (mouse wheell)
		MouseHWheel		= 0x20e, // horizontal (trackpad or mouse wheel rotated to turn horizontally)
	}

	public enum KeyboardMessage
	{
		KeyDown		= 0x100,
		KeyUp		= 0x101, 
		SysKeyDown	= 0x104, // F10 key (activate menu bar)
		SysKeyUp	= 0x105,
	}
	#endregion "Enums"

	#region Structs
	/// <summary>
	/// The native point that both mouse hook records begin with.
	/// </summary>
	public struct HookPoint
	{
		public int x;
		public int y;
	}

	/// <summary>
	/// Field order and sizes mirror the native mouse hook record, since hook data is read straight
	/// from unmanaged memory; reordering or resizing fields corrupts every read.
	/// </summary>
	public struct MouseHookStruct
	{
		public HookPoint pt;
		public nint hwnd;
		public uint wHitTestCodeflags;
		public nint dwExtraInfo;
	}

	public struct MouseLowLevelHookStruct
	{
		public HookPoint pt;
		public int mouseData;
		public int flags;
		public int time;
		public nint dwExtraInfo;
	}

	internal struct KeyboardLowLevelHookStruct
	{
		public int vkCode;
		public int scanCode;
		public int flags;
		public int time;
		public nint dwExtraInfo;
	}
	#endregion

	#region "HookType"
	/// <summary>
	/// Values are the native hook ids passed when installing a hook.
	/// </summary>
	internal enum HookType
	{
		Keyboard	= 2,
		Mouse		= 7,
	}
	#endregion "HookType"
}
