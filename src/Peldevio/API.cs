/*
 * Declares the Windows GetVolumeInformationW function from kernel32 for direct calls, with Unicode
 * marshalling so strings and StringBuilder buffers pass as UTF-16.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Peldevio
{
    // INTERNE, pour les appels à l'API Windows brute
    static class API
    {
        [DllImport( "kernel32", EntryPoint = "GetVolumeInformationW", CharSet = CharSet.Unicode )]
        public static extern long GetVolumeInformationW( string vol, StringBuilder name, uint namesize, ref uint serial,
        ref uint maxcomponentlength, ref uint filesystemflags, StringBuilder filesystemname, uint filesystemnamesize );

    }
}
