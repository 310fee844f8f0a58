/*
 * Amas of strings with extras: conversion to and from StringDictionary, %1% and %2% substitution
 * by index, array-based Unir, and loading key=value lines from a text file.
 */
using System.Collections.Specialized;




namespace Peldevio {
  public class Lexicon : Amas<string> {



    /// <summary>
    /// StringDictionary lower-cases its keys, so keys set through Paires come back lower-case. The
    /// setter empties the lists before filling them.
    /// </summary>
    public StringDictionary Paires {

      get {

        StringDictionary sd = new StringDictionary();

        for (int i=0;i<k.Count;i++) sd.Add(k[i],v[i]);

        return sd;

      }

      set {

        Vider();

        foreach (string key in value.Keys) {

          k.Add(key); v.Add(value[key]);

        }

      }

    }



    /// <summary>
    /// An index past the end yields a marker such as "[7?]" instead of text.
    /// </summary>
    public string this[int index,string var1] {

      get { if (v.Count>index) return v[index].Replace("%1%",var1); return "["+index+"?]"; }

    }



    public string this[int index,string var1,string var2] {

      get { if (v.Count>index) return v[index].Replace("%1%",var1).Replace("%2%",var2); return "["+index+"?]"; }

    }



    public void Unir(string [] clefpuisvaleur) {

      for (int i=0;i<clefpuisvaleur.Length;i+=2) {

        if (A(clefpuisvaleur[i])) { this[clefpuisvaleur[i]]=clefpuisvaleur[i+1]; } 

        else { k.Add(clefpuisvaleur[i]); v.Add(clefpuisvaleur[i+1]); }

      }

    }



    /// <summary>
    /// The key is the text before the first '=', and the rest is the value, further '=' signs
    /// included. Lines with no '=' or with a leading '=' are skipped, and a later duplicate key
    /// overwrites the earlier value.
    /// </summary>
    public void LireFichier(string f) {

      string txtfile = Fichier.LireTexte(f);

      foreach (string s in txtfile.Split('\n')) {

        string ligne = s.TrimEnd('\r');

        int a = ligne.IndexOf('=');

        if (a>0) Unir(ligne.Substring(0,a),ligne.Substring(a+1));

      }

    }

  }



}
