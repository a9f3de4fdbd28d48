namespace Win32
{
    //https://learn.microsoft.com/en-us/windows/win32/api/mmeapi/ns-mmeapi-mmtime
    public enum TimeFormat : uint
    {
        /// <summary>
        /// Values are single bits matching the native wType codes, so each must stay a distinct
        /// power of two.
        /// </summary>
        TIME_MS = 1,      // Millisecond 何ミリ秒か
        TIME_SAMPLES = 2, // Samples サンプル数
        TIME_BYTES = 4,   // Bytes 何バイトか
        TIME_SMPTE = 8,   // SMPTE 
        TIME_MIDI = 16,   // MIDI  
        TIME_TICKS = 32   // Ticks
    }

}
