using System;

namespace Win32
{
    //waveOutProc
    public delegate void waveOutProc(nint hdrvr,
        WaveOutMsg uMsg,
        nint dwUser,
        nint dwParam1,
        nint dwParam2);
}
