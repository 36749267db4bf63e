/*
 * STAND-IN for GmProtectInfo.dll, the native protector library that reads the HASP dongle
 * (Selveno.Talraro.Common.Auth.GmProtectInfo imports it). Built by the build with gcc as
 * libGmProtectInfo.so and mapped by stubs/native/dllmap.config (the 32-bit names _X@n are
 * mapped there to these plain 64-bit names).
 * It answers as a machine with NO dongle attached: nothing is read, every query fails.
 * Only the functions that the jobs reach are here.
 */

/* GmGetSerialNo(char *buffer): 1 and the serial in buffer when a dongle is attached;
   with no dongle 0 and an empty buffer. */
int GmGetSerialNo(char *buffer)
{
    if (buffer) buffer[0] = 0;
    return 0;
}
