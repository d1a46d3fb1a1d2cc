/* Stand-in for the Windows winmm.dll wave-out volume pair (waveOutGetVolume / waveOutSetVolume):
 * full volume on both channels until one is set. As Windows keeps a program's volume from one start
 * to the next, the volume set is kept in the file winmm.volume in the current (the program's) folder. */
#include <stdio.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_INVALPARAM 11
#define VOLUME_FILE "winmm.volume"

static unsigned int volume = 0xFFFFFFFF;

__attribute__((constructor)) static void load_volume(void)
{
    FILE *f = fopen(VOLUME_FILE, "r");
    if (f) {
        fscanf(f, "%u", &volume);
        fclose(f);
    }
}

unsigned int waveOutGetVolume(void *hwo, unsigned int *pdwVolume)
{
    if (!pdwVolume)
        return MMSYSERR_INVALPARAM;
    *pdwVolume = volume;
    return MMSYSERR_NOERROR;
}

unsigned int waveOutSetVolume(void *hwo, unsigned int dwVolume)
{
    FILE *f = fopen(VOLUME_FILE, "w");
    volume = dwVolume;
    if (f) {
        fprintf(f, "%u\n", volume);
        fclose(f);
    }
    return MMSYSERR_NOERROR;
}
