/*
 * Sequential-layout struct holding one COORD, mirroring the native console buffer-size record.
 */
using System.Runtime.InteropServices;

namespace Win32
{
    [StructLayout(LayoutKind.Sequential)]
    public struct WINDOW_BUFFER_SIZE_RECORD
    {
        public COORD dwSize;
    }


}
