/*
 * Reads and writes values under HKEY_LOCAL_MACHINE, walking a backslash-separated path one subkey
 * at a time and closing each parent after opening its child. Exceptions are swallowed and Erreur
 * is never set. Ecrire creates missing keys along the path, and Lire yields null, or défaut, when
 * the path or value is absent.
 */
using System;

using Microsoft.Win32;



namespace Peldevio {

  static class Registre {



    public static Exception Erreur;



    /// <summary>
    /// CreateSubKey opens each key writable and creates it if missing. Without write access to HKLM
    /// the exception is swallowed and nothing is written.
    /// </summary>
    public static void Ecrire(string chemin,string entrée,object valeur) {

      RegistryKey Souche    = Registry.LocalMachine;

      RegistryKey SoucheOld = null;

      try {

        foreach (string o in chemin.Split('\\')) {

          Souche = Souche.CreateSubKey(o);

          if (SoucheOld!=null) SoucheOld.Close();

          SoucheOld = Souche;

        }

        Souche.SetValue(entrée,valeur);

      } catch {} Souche.Close();

    }



    public static object Lire(string chemin,string entrée) {

      RegistryKey Souche    = Registry.LocalMachine;

      RegistryKey SoucheOld = null;

      object valeur = null;

      try {

        foreach (string o in chemin.Split('\\')) {

          // OpenSubKey returns null for a missing key; the next step then fails, the value stays
          // null and there is no key to close.
          Souche = Souche.OpenSubKey(o);

          if (SoucheOld!=null) SoucheOld.Close();

          SoucheOld = Souche;

        }

        valeur = Souche.GetValue(entrée);

      } catch {} if (Souche!=null) Souche.Close();

      return valeur;

    }



    /// <summary>
    /// défaut is also returned when the walk or the read throws.
    /// </summary>
    public static object Lire(string chemin,string entrée,object défaut) {

      RegistryKey Souche    = Registry.LocalMachine;

      RegistryKey SoucheOld = null;

      object valeur = null;

      try {

        foreach (string o in chemin.Split('\\')) {

          Souche = Souche.OpenSubKey(o);

          if (SoucheOld!=null) SoucheOld.Close();

          SoucheOld = Souche;

        }

        valeur = Souche.GetValue(entrée);

      } catch {} if (Souche!=null) Souche.Close();

      if (valeur==null) return défaut;

      return valeur;

    }



  }

}
