using System.Runtime.InteropServices;

namespace Win32
{
    /// <summary>
    /// A character cell position or size in the console buffer: X (columns) then Y (rows).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COORD
    {
        public short X;
        public short Y;
    }
}
