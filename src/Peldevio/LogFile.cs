/*
 * Appends diagnostic entries to the text file at Chemin. Each entry is headed by the time and by
 * the caller's module, source file, method and line, followed by up to ten named values. A file
 * larger than Taille bytes (10 MiB) is rotated to a single ".bak" before writing. Any failure
 * inside baseLog is swallowed. The Log overloads pass a return value through, so a call can wrap
 * an expression.
 */
using System;

using System.Collections.Generic;

using System.Diagnostics;

using System.IO;



namespace Peldevio {

  static class LogFile {

    public static string Chemin    = @"c:\\log.txt";

    public static int    Taille    = 10485760;

    public static string Module = Exe.Nom;



    public static void baseLog(string name, object[] data) { 

      if (Chemin.Length==0) return;



      try {

        // Only one backup is kept: the previous ".bak" is deleted before the move.
        if (Fichier.Taille(Chemin)>Taille) { 

          File.Delete(Chemin+".bak");

          File.Move  (Chemin,Chemin+".bak");

        }

        

        // construction de l'entête à partir de la ligne d'appel

        StackFrame sf     = new StackFrame(2,true);             



        string titre = name;

        // "Title|a,b" gives the title "Title" and the names "a,b". Without a pipe, the same text
        // serves as both title and name list.
        if (name.Contains("|")) {

          string[] init = name.Split('|');

          titre = init[0];

          name = init[1];

        }



        // Frame 2 is the caller of Log, above baseLog and Log. Its file name and line need debug
        // symbols; without them they print empty and 0.
        string entete = DateTime.Now.ToString("HH:mm:ss.fff")+" | "+string.Format("{0,-48}",Module+" "+Path.GetFileNameWithoutExtension(sf.GetFileName())+" "+sf.GetMethod().Name+" "+sf.GetFileLineNumber());

        if (titre.Length>0) {

          // With values to follow, no line break is written, so the first value lands on the
          // title's line after an indent.
          Fichier.AjouterTexte(Chemin,entete+" | "+titre+(data.Length==0?"\r\n":""));

          entete =  new String(' ',entete.Length);

        }



        if (data.Length==0) return;



        List<string> varnames = new List<string>(data.Length);



        // Missing names are filled with their index. For example, the name "a" with three values
        // gives "a", "1", "2".
        varnames.AddRange(name.Split(','));

        while (varnames.Count<data.Length) varnames.Add(varnames.Count.ToString());



        int varcount=0;

        foreach (object obj in data) {

           // Strings are written as scalars. Other enumerables get a header line, then their first
           // ten items, each numbered.
           if (obj is System.Collections.IEnumerable && !(obj is string)) {

             Fichier.AjouterTexte(Chemin,entete+" | "+string.Format("{0,-16} = ",varnames[varcount++])+"\r\n");

             entete =  new String(' ',entete.Length);

             int par=0;

             foreach (object par_ in obj as System.Collections.IEnumerable) {

               string s = Convert.ToString(par_); if (par_ is string) s = "\""+s+"\"";

               Fichier.AjouterTexte(Chemin,entete+" | "+string.Format("[{0,-14:D}] = ",par++)+s+"\r\n");

               if (par>9) break;

             } 

           } else {

             // A scalar string is quoted, with its CRLF pairs replaced by "__" to keep it on one
             // line.
             string s = Convert.ToString(obj); if (obj is string) s = "\""+s.Replace("\r\n","__")+"\"";

             Fichier.AjouterTexte(Chemin,entete+" | "+string.Format("{0,-16} = ",varnames[varcount++])+s+"\r\n");

             entete =  new String(' ',entete.Length);
           }

           if (varcount>9) break;

        }

      } catch {

      }



    }

    /// <summary>
    /// Writes a session banner. Unlike baseLog, failures here are not caught.
    /// </summary>
    public static void Début() {

      string folder = Path.GetDirectoryName(Chemin);

      if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

      Fichier.AjouterTexte(Chemin,new string('_',120)+"\r\n");

      Fichier.AjouterTexte(Chemin,"session start : "+DateTime.Now.ToString("yyyy-MM-dd")+"\r\n");

      Fichier.AjouterTexte(Chemin,new string('"',120)+"\r\n");

    }



    public static void   Log (string name,params object[] data) { baseLog(name,data); }



    public static int    Log (int returnValue, string name,params object[] data)  { baseLog(name,data); return returnValue; }



    public static bool   Log (bool returnValue,string name,params object[] data)  { baseLog(name,data); return returnValue; }



  }

}
