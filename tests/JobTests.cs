/*
 * Checks that the mouse hook record types read fields back from raw unmanaged bytes at fixed
 * offsets, that the message enums name given codes, and that the editor control handlers pass
 * their control on unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Meldevio;
using Meldevio.WindowsForms.Editor;
using Xunit;

public class JobTests
{
	[Fact]
	public void ReadsMouseHookRecord()
	{
		IntPtr p = Marshal.AllocHGlobal(32);
		Marshal.WriteInt32(p, 0, 10);
		Marshal.WriteInt32(p, 4, -20);
		// The 64-bit writes at offsets 8 and 24 mean the expected layout has 8-byte pointer
		// fields, with padding after the int at offset 16.
		Marshal.WriteInt64(p, 8, 0x1234);
		Marshal.WriteInt32(p, 16, 1);
		Marshal.WriteInt64(p, 24, 99);
		var s = Marshal.PtrToStructure<MouseHookStruct>(p);
		Marshal.FreeHGlobal(p);
		Assert.Equal((10, -20, (nint)0x1234, 1u, (nint)99), (s.pt.x, s.pt.y, s.hwnd, s.wHitTestCodeflags, s.dwExtraInfo));
	}

	[Fact]
	public void ReadsLowLevelMouseRecord()
	{
		IntPtr p = Marshal.AllocHGlobal(32);
		Marshal.WriteInt32(p, 0, 5);
		Marshal.WriteInt32(p, 4, 6);
		// The wheel delta sits in the high 16 bits, and the assertion's signed right shift by 16
		// gives back -120.
		Marshal.WriteInt32(p, 8, -120 << 16);
		Marshal.WriteInt32(p, 12, 1);
		Marshal.WriteInt32(p, 16, 777);
		Marshal.WriteInt64(p, 24, 42);
		var s = Marshal.PtrToStructure<MouseLowLevelHookStruct>(p);
		Marshal.FreeHGlobal(p);
		Assert.Equal((5, 6, -120, 1, 777, (nint)42), (s.pt.x, s.pt.y, s.mouseData >> 16, s.flags, s.time, s.dwExtraInfo));
	}

	[Fact]
	public void NamesMouseMessages() => Assert.Equal("MouseWheel MouseHWheel", $"{(MouseMessage)0x20a} {(MouseMessage)0x20e}");

	[Fact]
	public void NamesKeyboardMessages() => Assert.Equal("SysKeyDown", ((KeyboardMessage)0x104).ToString());

	[Fact]
	public void EditorHandlersGetTheirControl()
	{
		using var c = new Button();
		var seen = new List<Control>();
		// Each handler wraps seen.Add, so each invocation appends the button once.
		new SelectControlHandler(seen.Add)(c);
		new ResizeControlHandler(seen.Add)(c);
		new MoveControlHandler(seen.Add)(c);
		Assert.Equal(new Control[] { c, c, c }, seen);
	}
}
