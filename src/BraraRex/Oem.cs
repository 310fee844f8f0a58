/*
 * Reads the volume serial number of the drive holding the Windows folder and uses it to turn a
 * string into a ten-character code. Chiffrer mixes the serial's nibbles into a four-byte key, XORs
 * that key over the text, shuffles the resulting hex digits and maps digit pairs onto a fixed
 * alphabet. The serial is read once, when OEM is first used. CONST holds the application's short
 * and long names and the help file name.
 */
using System;
using System.Text;
namespace BraraRex
{
    internal static class CONST
    {
        internal static string AppCourt = "LabelConnector";
        internal static string AppLong = "BRISATEC LabelConnector";
        internal static string Aide = "LabelConnector.pdf";
    }
    internal static class OEM
    {
        internal static uint LireNuméroDeSérie()
        {
            string drive = System.Environment.GetEnvironmentVariable("windir");
            // Keeps the root, such as C:\, which is the path form that GetVolumeInformationW
            // takes.
            drive = drive.Substring(0, 3);

            UInt32 w_SerialNbr = 0, w_MaxNameLen = 0, outVolumeFlags = 0;
            StringBuilder sb_VolNameBUF = new StringBuilder((int)MAX_PATH);
            StringBuilder sb_FSysNameBUF = new StringBuilder((int)MAX_PATH);
            Peldevio.API.GetVolumeInformationW(drive, sb_VolNameBUF, MAX_PATH, ref w_SerialNbr, ref w_MaxNameLen, ref outVolumeFlags, sb_FSysNameBUF, MAX_PATH);

            return w_SerialNbr;
        }
        internal static string Chiffrer(string s)
        {
            // Each key byte joins the high nibble of one serial byte to the low nibble of another,
            // so every entry stays within 0 to 0xFF.
            uint[] nds = new uint[4] {
                ((NuméroDeSérie >> 24) & 0xf0) + (NuméroDeSérie & 0xf),
                ((NuméroDeSérie >> 16) & 0xf0) + ((NuméroDeSérie >> 8) & 0xf),
                ((NuméroDeSérie >> 8) & 0xf0) + ((NuméroDeSérie >> 16)  & 0xf),
                ((NuméroDeSérie & 0xf0) + ((NuméroDeSérie >> 24) & 0xf)),
            };
            int i = 0;
            string cp = "";
            foreach (char c in s)
            {
                // & binds tighter than ^, so the character's low byte is XORed with the key byte,
                // which cycles every four characters, giving two hex digits.
                cp += ((uint)c & 0xff ^ nds[i]).ToString("X2");
                i = (i + 1) % 4;
            }

            string cn = "";
            // Each full group of three digits is rotated left, so ABC becomes BCA; a trailing
            // single digit is kept and a trailing pair is swapped.
            for (int n = 0; n < cp.Length - 2; n += 3)
                cn += cp[n + 1] + "" + cp[n + 2] + "" + cp[n];
            if (cp.Length % 3 == 1)
                cn += "" + cp[cp.Length - 1];
            if (cp.Length % 3 == 2)
                cn += "" + cp[cp.Length - 1] + "" + cp[cp.Length - 2];
            cp = "";
            string valeurs = "0123456789ABCDEF";
            string clef = "GZHY+JXKW*LUMTNR$QP95%184#06-732";
            // Input needs at least ten characters so that cn holds the twenty digits read here.
            // Each pair of digit values sums to 0 through 30 and indexes clef, e.g. A and 1 give
            // 11.
            for (int n = 0; n < 20; n += 2)
                cp += clef[valeurs.IndexOf(cn[n]) + valeurs.IndexOf(cn[n + 1])];
            return cp;
        }
        internal static uint NuméroDeSérie = LireNuméroDeSérie();
        internal const uint MAX_PATH = 260;
    }
}
