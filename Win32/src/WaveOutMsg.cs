using System;

namespace Win32
{
    /// <summary>
    /// These codes arrive as uMsg in waveOutProc; MM_WOM_DONE means the device has finished with
    /// that buffer.
    /// </summary>
    public enum WaveOutMsg:int
    {
        /// <summary>
        /// Open a waveform audio output device.
        /// </summary>
        MM_WOM_OPEN = 0x3BB,
        /// <summary>
        /// Close a waveform audio output device.
        /// </summary>
        MM_WOM_CLOSE = 0x3BC,
        /// <summary>
        /// Buffer is done being played.
        /// </summary>
        MM_WOM_DONE = 0x3BD
    }
}
