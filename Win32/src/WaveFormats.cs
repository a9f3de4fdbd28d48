/*
 * Integer enums for wave format tags and the waveInOpen/waveOutOpen flag bits passed to native
 * calls.
 */
using System;

namespace Win32
{
    //https://learn.microsoft.com/en-us/previous-versions/dd390970(v=vs.85)?redirectedfrom=MSDN
    public enum WaveFormats : int
    {
        Pcm = 1,
        Float = 3
    }

    /// <summary>
    /// waveInOpen, waveOutOpen の uFlag
    /// https://learn.microsoft.com/ja-jp/previous-versions/ms713762(v=vs.85)
    /// </summary>
    [Flags]
    public enum WaweOutFlag : int
    {
        WAVE_FORMAT_QUERY = 0x0001,
        WAVE_ALLOWSYNC = 0x0002,
        WAVE_MAPPED = 0x0004,
        WAVE_FORMAT_DIRECT = 0x0008,
        /// <summary>
        /// 0x0009 is WAVE_FORMAT_QUERY and WAVE_FORMAT_DIRECT combined with bitwise OR.
        /// </summary>
        WAVE_FORMAT_DIRECT_QUERY = 0x0009,

        CALLBACK_NULL = 0x00000000,
        CALLBACK_FUNCTION = 0x00030000,
        CALLBACK_WINDOW = 0x00010000,
        CALLBACK_TASK = 0x00020000,
        CALLBACK_THREAD = 0x00020000,   // CALLBACK_TASK
        CALLBACK_EVENT = 0x00050000,
        /// <summary>
        /// ANDing a flag value with this keeps only the callback type bits, e.g. 0x00030001 &amp;
        /// 0x00070000 gives CALLBACK_FUNCTION.
        /// </summary>
        CALLBACK_TYPEMASK = 0x00070000,
    }


}
