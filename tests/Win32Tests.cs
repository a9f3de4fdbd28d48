/*
 * Checks two marshalling paths. First, a WINDOW_BUFFER_SIZE_RECORD is read from four bytes of
 * native memory. Second, a waveOutProc delegate is turned into a native function pointer and
 * called back through it. It also checks how the callback-type mask separates flag values.
 */
using System;
using System.Runtime.InteropServices;
using Win32;
using Xunit;

public class Win32Tests
{
    [Fact]
    public void WindowBufferSizeRecordReadsXThenYFromNativeMemory()
    {
        IntPtr native = Marshal.AllocHGlobal(4);
        Marshal.WriteInt16(native, 0, 120);
        // Offset 2 holds Y because COORD lays out two shorts in sequence with X first, so 120 and
        // 40 come back as X and Y.
        Marshal.WriteInt16(native, 2, 40);
        WINDOW_BUFFER_SIZE_RECORD record = Marshal.PtrToStructure<WINDOW_BUFFER_SIZE_RECORD>(native);
        Marshal.FreeHGlobal(native);

        Assert.Equal(4, Marshal.SizeOf<WINDOW_BUFFER_SIZE_RECORD>());
        Assert.Equal(120, record.dwSize.X);
        Assert.Equal(40, record.dwSize.Y);
    }

    [Fact]
    public void WaveOutProcGetsItsArgumentsThroughANativePointer()
    {
        object[] received = null;
        waveOutProc callback = (hdrvr, uMsg, dwUser, dwParam1, dwParam2) => received = new object[] { hdrvr, uMsg, dwUser, dwParam1, dwParam2 };
        IntPtr pointer = Marshal.GetFunctionPointerForDelegate(callback);
        Marshal.GetDelegateForFunctionPointer<waveOutProc>(pointer)(1, WaveOutMsg.MM_WOM_DONE, 2, -3, nint.MaxValue);
        // Keeps the delegate reachable until the pointer call returns, because a collected
        // delegate would leave the pointer invalid.
        GC.KeepAlive(callback);

        Assert.Equal(new object[] { (nint)1, WaveOutMsg.MM_WOM_DONE, (nint)2, (nint)(-3), nint.MaxValue }, received);
        // The callback kind is compared after masking: CALLBACK_EVENT shares a bit with CALLBACK_WINDOW.
        Assert.Equal(WaweOutFlag.CALLBACK_FUNCTION, (WaweOutFlag.WAVE_ALLOWSYNC | WaweOutFlag.CALLBACK_FUNCTION) & WaweOutFlag.CALLBACK_TYPEMASK);
        Assert.NotEqual(WaweOutFlag.CALLBACK_WINDOW, WaweOutFlag.CALLBACK_EVENT & WaweOutFlag.CALLBACK_TYPEMASK);
    }
}
