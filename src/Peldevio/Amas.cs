/*
 * Keeps string keys and values in two lists that stay in step by position, and keys match ignoring
 * case under the invariant culture. Reads by a missing key or an index past the end return
 * default(T), and writes to them are dropped. New entries come in only through Unir. Calquer makes
 * this instance share another's lists, so later changes on either show in both, until Vider gives
 * one of them fresh lists.
 */
using System;

using System.Collections.Generic;



namespace Peldevio {

  public class Amas<T> {



    protected List<string> k = new List<string>();

    protected List<T>      v = new List<T>();



    public List<string> Noms    { get { return k; } }

    public List<T>      Valeurs { get { return v; } }



    /// <summary>
    /// An index at or past Count reads default(T), and a write to it does nothing.
    /// </summary>
    public T this[int index] { 

      get { if (v.Count>index) return v[index]; return default(T); } 

      set { if (v.Count>index) { v[index]=value; } } 

    } 

    /// <summary>
    /// A and Rang each scan the keys, so a lookup makes two case-insensitive passes.
    /// </summary>
    public T this[string clef] {

      get { if (A(clef)) return v[Rang(clef)]; return default(T); }

      set { if (A(clef)) { v[Rang(clef)]=value; } }

    } 

    /// <summary>
    /// Arguments alternate key then value. For example, Unir("a",1,"A",2) leaves a single entry: it
    /// keeps the spelling "a" and holds the value 2.
    /// </summary>
    public void Unir(params object[] clefpuisvaleur) {

      for (int i=0;i<clefpuisvaleur.Length;i+=2) {

        if (A(clefpuisvaleur[i] as string)) { this[clefpuisvaleur[i] as string]=(T)clefpuisvaleur[i+1]; } 

        else { k.Add(clefpuisvaleur[i] as string); v.Add((T)clefpuisvaleur[i+1]); }

      }

    }



    public void Oter(int index) {

      if (v.Count>index) { k.RemoveAt(index); v.RemoveAt(index); }

    }

    public void Oter(string clef) {

      if (A(clef)) { int r = Rang(clef); v.RemoveAt(r); k.RemoveAt(r); }

    }

    public void Vider() {

      k=new List<string>();

      v=new List<T>();

    }

    public bool A() { return (k.Count>0); }

    public bool A(string clef) { return k.Exists(delegate(string s) { return s.Equals(clef,StringComparison.InvariantCultureIgnoreCase); }); }

    public int Rang(string clef) { return k.FindIndex(delegate(string s) { return s.Equals(clef,StringComparison.InvariantCultureIgnoreCase); }); }

    /// <summary>
    /// Returns the key of the first value whose Equals accepts the given string, or "" when none
    /// does.
    /// </summary>
    public string Nom(string valeur) { int f = v.FindIndex(delegate(T t) { return t.Equals(valeur); }); if (f>=0) return k[f]; return ""; }



    public int Taille { get { return k.Count; } }

    public bool Vide { get { return (k.Count==0); } }



    public void Calquer(Amas<T> ceci) { k = ceci.k; v = ceci.v; }



    public string Liste {

      get {

        string ret="";

        for (int i=0;i<k.Count;i++) ret+=k[i].ToString()+"="+v[i].ToString()+"\r\n";

        return ret;

      }

    }



  }

}
