/*
 * XmlDocument that keeps its declaration matched to a chosen encoding and version, and stores load
 * and save failures in a static Erreur. The constructors and Charger fix the encoding: UTF-16 by
 * default, the one named by a loaded declaration, or UTF-16 again when a single-node file starts
 * with FF FE. Encoder then inserts or rewrites the declaration, and the Encodage and Version
 * setters call it again. Enregistrer creates missing folders, and XMLize turns any text into a
 * lower-case name usable as an element name.
 */
using System;

using System.IO;

using System.Text;

using System.Xml;



namespace Peldevio {

  class Ixemel : XmlDocument {



    public static Exception Erreur;



    public Ixemel() {

      encodage_ = Encoding.Unicode;

      version_  = "1.0";

      Encoder();

    }



    public Ixemel(Encoding encodage,string version) {

      encodage_ = encodage;

      version_  = version;

      Encoder();

    }



    /// <summary>
    /// Loads chemin with UTF-16 assumed unless its declaration names another encoding; a missing
    /// file leaves an empty document holding only a declaration.
    /// </summary>
    public Ixemel(string chemin) {

      encodage_ = Encoding.Unicode;

      version_  = "1.0";

      Charger(chemin);

    }



    /// <summary>
    /// Load replaces the content; the stored encoding and the declaration are left as they are.
    /// </summary>
    public bool Affecter(string xml) {

      Erreur = null;

      try {

        StringReader str = new StringReader(xml);

        Load(str);

        return true;

      } catch (Exception e) {

        Erreur = e;

      }

      return false;

    }



    /// <summary>
    /// Only XmlException is caught; other load failures propagate to the caller.
    /// </summary>
    public bool Charger(string chemin) {

      Erreur = null;

      if (File.Exists(chemin)) {

        try {

          Load(chemin);

          // A declaration read with the file gives its encoding.
          XmlDeclaration d = FirstChild as XmlDeclaration;
          if (d!=null && d.Encoding.Length>0) encodage_=Encoding.GetEncoding(d.Encoding);

          if (ChildNodes.Count==0) {

            Encoder();

          } else if (ChildNodes.Count==1) {

            // With a single node, a file longer than 2 bytes that starts with FF FE is taken as
            // UTF-16, whatever the declaration said.
            if (Fichier.Taille(chemin)>2) {

              byte[] b = Fichier.LireBinaire(chemin);

              if (b[0]==255 && b[1]==254) {

                encodage_=Encoding.Unicode;

              }

            }

            // A lone root element with no declaration gets one added in front of it.
            if (ChildNodes[0].NodeType!=XmlNodeType.XmlDeclaration && ChildNodes[0].NodeType!=XmlNodeType.ProcessingInstruction) {

              Encoder();

            }        

          }

        

          return true;

        } catch (XmlException e) {

          Erreur = e;

        }

        return false;

      }

      // A missing file gives a document with only a declaration; the method returns false and
      // Erreur stays null.
      Encoder(); return false;

    }



    /// <summary>
    /// On a missing folder, the folder is created and the save retried. Other errors end in Erreur
    /// and false, and an exception from CreateDirectory is not caught here.
    /// </summary>
    public bool Enregistrer(string chemin) {

      Erreur = null;

      while (true) {

        try {

          Save (chemin); return true;

        } catch (DirectoryNotFoundException) {

          Directory.CreateDirectory(Path.GetDirectoryName(chemin));

        } catch (Exception e) {

          Erreur = e;

          Erreur.Data.Add("Chemin",chemin);

          break;

        }

      }

      return false;

    }



    private Encoding encodage_;

    private string   version_;



    /// <summary>
    /// A new declaration is created with version 1.0 and the current encoding and placed first. An
    /// existing one has its text rebuilt from version_ and encodage_.
    /// </summary>
    private void Encoder() {

      XmlNode t = (this as XmlNode).Elément(XmlNodeType.XmlDeclaration,false);

      if (t==null) {

        t = CreateXmlDeclaration("1.0",encodage_.WebName,null);

        if (ChildNodes.Count==0) {

          AppendChild(t);

        } else {

          InsertBefore(t,ChildNodes[0]);

        }

        return;

      }

      t.Value = "version=\""+version_+"\" encoding=\""+encodage_.WebName+"\"";

    }



    public Encoding Encodage  { 

      get { return encodage_; } 

      set { encodage_ = value; Encoder(); }

    }



    public string Version  { 

      get { return version_;  } 

      set { version_ = value;  Encoder(); }

    }



    public XmlNode Noeud(string xpath) {

      return SelectSingleNode(xpath);

    }



    public XmlNodeList Noeuds(string xpath) {

      return SelectNodes(xpath);

    }



    /// <summary>
    /// Example: "Été 2x" becomes "ete_2x", and "3d" becomes "_3d". Any character outside a-z, 0-9,
    /// '_' and '-' becomes '_'.
    /// </summary>
    public static string XMLize(string what) {

      char[] c = what.ToLower().ToCharArray();

      string[] accents = { "aàáâãäåæāăąǻǽαạảấầẩẫậắằẳẵặ"

                         , "cçćĉċč"

                         , "dďđ"

                         , "eèéêëēĕėęěеёẹẻẽếềểễệ℮"

                         , "gĝğġģ"

                         , "hĥħ"

                         , "iìíîïĩīĭįıĳỉị"

                         , "jĵ"

                         , "kķĸ"

                         , "lĺļľŀł"

                         , "nñńņňŉŋ"

                         , "oðòóôõöōŏőœơǿọỏốồổỗộớờởỡợ"

                         , "rŕŗř"

                         , "sśŝşš"

                         , "tţťŧ"

                         , "uùúûüũūŭůűųưụủứừửữự"

                         , "wŵẁẃẅ"

                         , "yýÿŷўỳỵỷỹ"

                         , "zźżž" };

      for (int i=0;i<c.Length;i++) {

        // Each row starts with its plain letter, so a match above position 0 means an accented
        // form; the first row that holds the character decides.
        foreach (string s in accents) { if (s.IndexOf(c[i])>0) { c[i]=s[0]; break; } }

        if ("0123456789abcdefghijklmnopqrstuvwxyz_-".IndexOf(c[i])<0) c[i]='_';

      }

      string o = new string(c);

      // Names starting with "xml", a digit or "-" get a "_" prefix; an empty input makes o[0] throw.
      if (o.StartsWith("xml") || "0123456789-".IndexOf(o[0])>=0) o="_"+o;

      return o;

    }

  }

}
