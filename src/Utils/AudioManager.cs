using System;
using System.Runtime.InteropServices;

namespace ZalreVex.Utils
{
    /// <summary>
    /// Notification volume 0 to 10, kept as the wave-out volume that the played sounds follow.
    /// winmm takes 0 to 0xFFFF per channel, left in the low word and right in the high word.
    /// </summary>
    static class AudioManager
    {
        [DllImport("winmm.dll")]
        private static extern int waveOutGetVolume(IntPtr hwo, out uint dwVolume);

        [DllImport("winmm.dll")]
        private static extern int waveOutSetVolume(IntPtr hwo, uint dwVolume);

        public static int GetSoundVolume()
        {
            waveOutGetVolume(IntPtr.Zero, out uint volume);
            // Rounded, so a value set here reads back the same, e.g. 3 -> 19660 -> 3.
            return (int)Math.Round((volume & 0xFFFF) * 10 / (double)0xFFFF);
        }

        public static void SetSoundVolume(ushort volume)
        {
            uint channel = (uint)(volume * 0xFFFF / 10);
            waveOutSetVolume(IntPtr.Zero, (channel << 16) | channel);
        }
    }
}
