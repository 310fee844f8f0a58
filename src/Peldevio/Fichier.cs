/*
 * Static file helpers. The binary readers and writers and LireTexte store failures in the static
 * Erreur, with the path under Data["Chemin"], instead of throwing; the text writers let exceptions
 * through. Erreur is one field shared by every caller, so it must be read right after the call it
 * concerns. The text writers produce UTF-16 LE with a byte-order mark, or UTF-8. The path helpers
 * convert between absolute paths and paths relative to a root, written with a symbol prefix, using
 * backslashes and case-insensitive matching.
 */
using System;

using System.IO;

using System.Text;



namespace Peldevio {

  static class Fichier {



    public static Exception Erreur;



    /// <summary>
    /// A missing file gives 0, the same as an empty file.
    /// </summary>
    public static long Taille (string chemin) { 

      if (File.Exists(chemin)) return new FileInfo(chemin).Length;

      return 0;

    }



    /// <summary>
    /// Returns an empty array when the file is missing or reading fails. Erreur is reset only when
    /// the file exists, so for a missing file it keeps whatever an earlier call left there.
    /// </summary>
    public static byte[] LireBinaire(string chemin) {

      byte[] block = new byte[0];

      FileStream fs = null;

      if (File.Exists(chemin)) {

        try {

          Erreur = null;

          fs = File.Open(chemin, FileMode.Open,FileAccess.Read,FileShare.ReadWrite);

          block = new byte[fs.Length];

          fs.Read(block, 0, (int)fs.Length);

        } catch (Exception e) {

          Erreur = e;

          Erreur.Data.Add("Chemin",chemin);

        }

      }

      if (fs != null) fs.Close();

      return block;

    }



    /// <summary>
    /// Creates the parent folder, removes any existing file, then writes the data afresh.
    /// FileShare.None keeps other handles out while the write runs.
    /// </summary>
    public static void EcrireBinaire(string chemin,byte[] data) {

      FileStream fs = null;

      try {

        Directory.CreateDirectory(Path.GetDirectoryName(chemin));

        if (File.Exists(chemin)) File.Delete(chemin);

        Erreur = null;

        fs = new FileStream(chemin, FileMode.Create, FileAccess.Write, FileShare.None);

        fs.Write(data,0,data.Length);

      } catch (Exception e) {

        Erreur = e;

        Erreur.Data.Add("Chemin",chemin);

      }

      if (fs!=null) fs.Close();

    }



    /// <summary>
    /// FileMode.Append creates the file when it is missing, but not its folder.
    /// </summary>
    public static void AjouterBinaire(string chemin,byte[] data) {

      FileStream fs = null;

      try {

        Erreur = null;

        fs = new FileStream(chemin,FileMode.Append);

        fs.Write(data,0,data.Length);

        fs.Close();

      } catch (Exception e) {

        Erreur = e;

        Erreur.Data.Add("Chemin",chemin);

      }

      if (fs!=null) fs.Close();

    }



    /// <summary>
    /// Returns "" on failure. OpenText decodes UTF-8 unless a byte-order mark says otherwise, so
    /// files written by EcrireTexte read back correctly.
    /// </summary>
    public static string LireTexte(string chemin) {

      string txt = "";

      TextReader tr = null;

      try {

        Erreur = null;

        tr = File.OpenText(chemin);

        txt = tr.ReadToEnd();

      } catch (Exception e) {

        Erreur = e;

        Erreur.Data.Add("Chemin",chemin);

      }

      if (tr!=null) tr.Close();

      return txt;

    }



    /// <summary>
    /// WriteAllText replaces the file and emits the FF FE mark itself for Encoding.Unicode, so the
    /// file ends up with a single mark.
    /// </summary>
    public static void EcrireTexte(string chemin,string data) {

      File.WriteAllBytes(chemin,new byte[]{255,254});

      File.WriteAllText(chemin,data,Encoding.Unicode);

    }



    /// <summary>
    /// A new file gets the FF FE mark first, and AppendAllText then adds text to the existing bytes
    /// without a second mark.
    /// </summary>
    public static void AjouterTexte(string chemin,string data) {

      if (!File.Exists(chemin)) File.WriteAllBytes(chemin,new byte[]{255,254});

      File.AppendAllText(chemin,data,Encoding.Unicode);

    }



    /// <summary>
    /// Same pattern with the UTF-8 preamble EF BB BF.
    /// </summary>
    public static void AjouterTexteUtf8WhithBOM(string chemin,string data) {

      if (!File.Exists(chemin)) { byte[] bom = (new UTF8Encoding(true)).GetPreamble(); File.WriteAllBytes(chemin,bom); }

      File.AppendAllText(chemin,data,Encoding.UTF8);

    }

    /// <summary>
    /// A new file is created with the text and no mark, and later appends to existing content add
    /// none.
    /// </summary>
    public static void AjouterTexteUtf8(string chemin,string data) {

      if (!File.Exists(chemin)) { Encoding ecriture = new UTF8Encoding(false); File.WriteAllText(chemin,data,ecriture); return; }

      File.AppendAllText(chemin,data,Encoding.UTF8);

    }



    public static string RelatifA(string chemin,string racine) { return RelatifA(chemin,racine,"."); }

    /// <summary>
    /// Example: C:\a\b\f.txt with root C:\a gives .\b\f.txt, and the root itself gives ".". A path
    /// outside the root comes back unchanged.
    /// </summary>
    public static string RelatifA(string chemin,string racine,string symbole) {

       if (chemin.Equals(racine,StringComparison.InvariantCultureIgnoreCase)) return symbole;

       string r = racine; 

       if (!r.EndsWith(@"\")) r+=@"\";

       int l = r.Length;

       if (chemin.Length>l && chemin.Substring(0,l).Equals(r,StringComparison.InvariantCultureIgnoreCase)) return symbole+@"\"+chemin.Substring(l);

       return chemin;

    } 



    public static string AbsoluSur(string chemin,string racine) { return AbsoluSur(chemin,racine,"."); }

    /// <summary>
    /// Inverse of RelatifA: .\b\f.txt with root C:\a gives C:\a\b\f.txt, and "." alone gives the
    /// root exactly as passed. Other paths come back unchanged.
    /// </summary>
    public static string AbsoluSur(string chemin,string racine,string symbole) { 

       if (chemin.Equals(symbole,StringComparison.InvariantCultureIgnoreCase)) return racine;

       string r = racine; 

       if (!r.EndsWith(@"\")) r+=@"\";

       symbole += @"\";

       int l = symbole.Length;

       if (chemin.Length>l && chemin.Substring(0,l).Equals(symbole,StringComparison.InvariantCultureIgnoreCase)) return r+chemin.Substring(l);

       return chemin;

    } 



    /// <summary>
    /// Every invalid file-name character becomes '_', both path separators included, so the input
    /// should be a single name rather than a path.
    /// </summary>
    public static string Normaliser(string chemin) {

      foreach (char c in Path.GetInvalidFileNameChars()) chemin=chemin.Replace(c,'_');

      return chemin;

    }

  }



}
