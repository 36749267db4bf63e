/*
 * STAND-IN for GbHasp.dll, the native HASP / NetHASP dongle access library
 * (Selveno.Talraro.Common.Auth.GbHasp imports it with the 32-bit names _gbX@n).
 * Built by the build with gcc as libGbHasp.so; stubs/native/dllmap.config maps the
 * decorated names to these plain ones.
 * It answers as a machine with NO dongle attached. Only the functions that the jobs reach are here.
 */

/* gbHaspID(int *haspID): 1 and the dongle's ID when a HASP answers; with no dongle 0, ID untouched. */
int gbHaspID(int *haspID)
{
    (void)haspID;
    return 0;
}
