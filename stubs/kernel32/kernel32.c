/*
 * Stand-in for the one Windows call that OEM.LireNuméroDeSérie makes (src/Peldevio/API.cs):
 * GetVolumeInformationW from kernel32. Built by the BraraRex build into libkernel32.so beside
 * the exe, where Mono's DllImport("kernel32") finds it.
 * The volume serial is the id of the root file system (statvfs("/").f_fsid); the volume and
 * file-system names are returned empty, as UTF-16 strings.
 */
#include <stdint.h>
#include <sys/statvfs.h>

int64_t GetVolumeInformationW(const uint16_t *vol, uint16_t *name, uint32_t namesize, uint32_t *serial,
                              uint32_t *maxcomponentlength, uint32_t *filesystemflags,
                              uint16_t *filesystemname, uint32_t filesystemnamesize)
{
    struct statvfs sv;
    (void)vol;
    if (statvfs("/", &sv) != 0)
        return 0;
    if (name && namesize > 0) name[0] = 0;
    if (filesystemname && filesystemnamesize > 0) filesystemname[0] = 0;
    if (serial) *serial = (uint32_t)sv.f_fsid;
    if (maxcomponentlength) *maxcomponentlength = (uint32_t)sv.f_namemax;
    if (filesystemflags) *filesystemflags = 0;
    return 1;
}
