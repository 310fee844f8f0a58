/*
 * Lazily derives and caches application paths: the executable's folder and name, a per-machine
 * data folder named after the product under CommonApplicationData, and the settings file
 * "<Nom>.xml" in that folder. It also keeps window placement in that XML settings file.
 * ChargerRéglages loads it into ObjetIxemel and points Réglages at the first element, creating a
 * root element named after the executable when there is none. Récupérer and Sauvegarder load on
 * first use and read or write a child named after each form. Assigning a path property before its
 * first read replaces the derived default.
 */
using System;

using System.Diagnostics;

using System.Drawing;

using System.IO;

using System.Reflection;

using System.Windows.Forms;

using System.Xml;



using Peldevio;



namespace Peldevio {

  static class Exe {



    private static string fichierxml_ = "";



    public static string Chemin {

      get { if (chemin_.Length==0) {

        // Folder of the executable, including its trailing separator.
        chemin_ = Application.ExecutablePath.Substring(0,Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar)+1); } return chemin_; }

      set { chemin_ = value; }

    }

    private static string chemin_  = "";



    public static string DossierDonnées {

      get {

        // Computed once. A failure to create the folder is swallowed, so the path is returned even
        // when the folder does not exist.
        if (string.IsNullOrEmpty(dossierdonnées_)) {

          dossierdonnées_ = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),Application.ProductName);

          if (!Directory.Exists(dossierdonnées_)) {

            try { Directory.CreateDirectory(dossierdonnées_); } catch {}

          }

        }

        return dossierdonnées_;

      }

      set { 

        dossierdonnées_ = value; 

        if (!Directory.Exists(dossierdonnées_)) {

          try { Directory.CreateDirectory(dossierdonnées_); } catch {}

        } 

      }

    }

    private static string dossierdonnées_ = ""; 



    public static string Nom {

      get { if (nom_.Length==0) { nom_ = Path.GetFileNameWithoutExtension(Application.ExecutablePath); } return nom_; }

      set { nom_ = value; }

    }

    private static string nom_ = "";



    public static string FichierXml {

      // Built from DossierDonnées and Nom on first read, so overriding either of them only matters
      // before that read.
      get { if (fichierxml_=="") { fichierxml_ = Path.Combine(DossierDonnées,Nom+".xml"); } return fichierxml_; }

      set { fichierxml_ = value; }

    }



    public static string VersionProduit {

      get {

        // The version is read from the file of whichever assembly calls this property.
        FileVersionInfo version = FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location);

        return version.ProductVersion;

      }

    }



    public static void ChargerRéglages() {

      try {

        ObjetIxemel = new Ixemel(FichierXml);

        // Skips declarations and comments to reach the first element. If there is no element, the
        // walk reaches null and throws, and the catch below sets Réglages to null.
        Réglages = ObjetIxemel.FirstChild;

        while (!(Réglages is XmlElement)) Réglages = Réglages.NextSibling;

      } catch {

        Réglages = null;

      }

      if (Réglages==null) {

        try {

          // Adds a root element named after the executable; a failure here is swallowed.
          Réglages = ObjetIxemel.AppendChild(ObjetIxemel.CreateNode(XmlNodeType.Element,Nom,""));

        } catch {}

      }

    }



    public static void SauverRéglages() {

      if (ObjetIxemel!=null) ObjetIxemel.Enregistrer(FichierXml);

    }



    public static void Récupérer(Form f) {

      if (Réglages==null) ChargerRéglages();

      // A null result from Elément leaves the form as it is.
      XmlNode n = Réglages.Elément(f.Name,true);

      if (n==null) return;



      // When the form has a classic menu bar, its height is taken off the stored height and off
      // the bottom of the screen area.
      int hm = f.Menu!=null ? SystemInformation.MenuHeight : 0;



      // The form is put in Normal state before its position and size are set; the saved state is
      // applied last.
      f.WindowState = FormWindowState.Normal;

      f.Left        =                                   n.Attribut<int>("left",f.Left);

      f.Top         =                                   n.Attribut<int>("top" ,f.Top);

      if (f.EstRetaillable()) {

        f.Width     =                                   n.Attribut<int>("width" ,f.Width);

        f.Height    =                                   n.Attribut<int>("height",f.Height)-hm;

      }

      f.WindowState = n.Attribut<FormWindowState>("state",FormWindowState.Normal);



      // The form is clamped to the virtual screen: first moved back left and up, then pinned to
      // the top-left, then shrunk. Example on a 1920-wide area: Left 1800 with Width 400 moves to
      // Left 1520, while Width 2500 ends at Left 0 with Width 1920.
      Rectangle area = SystemInformation.VirtualScreen.Retaillé(0,-hm);

      if (f.Right >area.Right  ) f.Left-=f.Right -area.Right;

      if (f.Bottom>area.Bottom ) f.Top-=f.Bottom-area.Bottom;

      if (f.Top   <area.Top    ) f.Top=area.Top;

      if (f.Left  <area.Left   ) f.Left=area.Left;

      if (f.Right >area.Right  ) f.Width-=f.Right-area.Right;

      if (f.Bottom>area.Bottom ) f.Height-=f.Bottom-area.Bottom;

    } 



    public static void Sauvegarder(Form f) {

      if (Réglages==null) ChargerRéglages();

      XmlNode n = Réglages.Elément(f.Name,true);

      if (n==null) return;

      // The state is saved as its enum name, and Attribut<FormWindowState> reads that name back.
      n.Attribuer("left",f.Left.ToString());

      n.Attribuer("top" ,f.Top.ToString());

      n.Attribuer("width",f.Width.ToString());

      n.Attribuer("height",f.Height.ToString());

      n.Attribuer("state",f.WindowState.ToString());

      // The whole settings document is written again on every save.
      ObjetIxemel.Enregistrer(FichierXml);

    }



    public static Ixemel ObjetIxemel = null;

    public static XmlNode Réglages = null;



  }

}
