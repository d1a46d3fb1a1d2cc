/* Stand-in for the Windows winmm.dll wave-out volume pair (waveOutGetVolume / waveOutSetVolume):
 * the volume set is kept in memory for the process, full volume on both channels at start. */
#define MMSYSERR_NOERROR 0
#define MMSYSERR_INVALPARAM 11

static unsigned int volume = 0xFFFFFFFF;

unsigned int waveOutGetVolume(void *hwo, unsigned int *pdwVolume)
{
    if (!pdwVolume)
        return MMSYSERR_INVALPARAM;
    *pdwVolume = volume;
    return MMSYSERR_NOERROR;
}

unsigned int waveOutSetVolume(void *hwo, unsigned int dwVolume)
{
    volume = dwVolume;
    return MMSYSERR_NOERROR;
}
