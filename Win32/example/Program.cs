using System;
using System.Runtime.InteropServices;
using Win32;

// The console's part: a buffer size written into native memory, read back as the record.
IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf<WINDOW_BUFFER_SIZE_RECORD>());
Marshal.WriteInt16(native, 0, short.Parse(args[0]));
Marshal.WriteInt16(native, 2, short.Parse(args[1]));
WINDOW_BUFFER_SIZE_RECORD record = Marshal.PtrToStructure<WINDOW_BUFFER_SIZE_RECORD>(native);
Marshal.FreeHGlobal(native);
Console.WriteLine($"dwSize: {record.dwSize.X} {record.dwSize.Y}");

// winmm's part: the callback called through a native pointer when a buffer is done.
waveOutProc callback = (hdrvr, uMsg, dwUser, dwParam1, dwParam2) => Console.WriteLine($"waveOutProc: {uMsg}");
Marshal.GetDelegateForFunctionPointer<waveOutProc>(Marshal.GetFunctionPointerForDelegate(callback))(0, WaveOutMsg.MM_WOM_DONE, 0, 0, 0);
GC.KeepAlive(callback);

Console.WriteLine($"callback kind: {(WaweOutFlag.WAVE_ALLOWSYNC | WaweOutFlag.CALLBACK_FUNCTION) & WaweOutFlag.CALLBACK_TYPEMASK}");
