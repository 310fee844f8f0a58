// STAND-IN for the label program (see LabelManager2.cs): its engine, its label files and its printers.
//
// A label file is the stand-in's own XML, sizes in 1/100 mm:
//   <etiquette largeur="10000" hauteur="5000" colonnes="1" lignes="1" imprimante="Zebra ZT410">
//     <variable nom="Referenza" />
//     <variable nom="Lotto" invite="true" ordre="1" titre="Batch" valeur="L0001" />
//   </etiquette>
// Every variable is a form variable; invite tells that the user is asked for it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace LabelManager2
{
    /// <summary> State of one Application: open labels, options, printers, last error. </summary>
    internal class Moteur
    {
        internal List<Etiquette> Ouvertes = new List<Etiquette>();
        internal bool UserControl, Visible;
        internal short Erreur;
        internal string MessageErreur = "";

        internal static string Dossier { get { return Path.GetDirectoryName(typeof(Moteur).Assembly.Location); } }
        internal string DossierSpool { get { return Path.Combine(Dossier, "Spool"); } }
        private static string FichierOptions { get { return Path.Combine(Dossier, "LabelManager2.xml"); } }

        /// <summary> Runs an action of the program; on failure keeps the reason for GetLastError and gives null. </summary>
        internal T Essayer<T>(Func<T> action) where T : class
        {
            try { return action(); }
            catch (Exception ex)
            {
                Erreur = (short)(ex is FileNotFoundException ? 1 : ex is XmlException || ex is InvalidDataException ? 2 : 3);
                MessageErreur = ex.Message;
                return null;
            }
        }

        /// <summary> 1 when the action succeeded, 0 with the reason kept otherwise. </summary>
        internal int Réussi(Func<string> action) { return Essayer(action) == null ? 0 : 1; }

        internal void Fermer(Etiquette e, bool sauver)
        {
            if (sauver) Essayer(() => e.Enregistrer(e.Chemin));
            Ouvertes.Remove(e);
        }

        internal string Options(string nom, string défaut)
        {
            XmlDocument d = LireOptions();
            XmlNode n = d.DocumentElement.SelectSingleNode(nom);
            return n == null ? défaut : n.InnerText;
        }

        internal void Régler(string nom, string valeur)
        {
            XmlDocument d = LireOptions();
            XmlNode n = d.DocumentElement.SelectSingleNode(nom) ?? d.DocumentElement.AppendChild(d.CreateElement(nom));
            n.InnerText = valeur ?? "";
            d.Save(FichierOptions);
        }

        private static XmlDocument LireOptions()
        {
            XmlDocument d = new XmlDocument();
            if (File.Exists(FichierOptions)) d.Load(FichierOptions);
            else d.AppendChild(d.CreateElement("LabelManager2"));
            return d;
        }

        /// <summary> A label opens with the printer stored in it, else with the default printer. </summary>
        internal bool ChargerImprimante
        {
            get { return Options("LoadPrinter", "true") == "true"; }
            set { Régler("LoadPrinter", value ? "true" : "false"); }
        }

        /// <summary> "name,port" for each line of Imprimantes.txt. </summary>
        internal List<string> Imprimantes()
        {
            // Printers are the lines of Imprimantes.txt beside the assembly, with blank lines and
            // lines starting with # skipped, instead of the printers installed on the system.
            string f = Path.Combine(Dossier, "Imprimantes.txt");
            if (!File.Exists(f)) return new List<string>();
            return File.ReadAllLines(f).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).ToList();
        }

        internal List<string> NomsImprimantes() { return Imprimantes().Select(l => l.Split(',')[0]).ToList(); }

        internal string ImprimanteParDéfaut
        {
            get { return Options("Printer", NomsImprimantes().FirstOrDefault() ?? ""); }
            set { Régler("Printer", ImprimanteConnue(value)); }
        }

        /// <summary> The printer's name when the list holds it; an error otherwise. </summary>
        internal string ImprimanteConnue(string nom)
        {
            if (NomsImprimantes().Contains(nom)) return nom;
            Erreur = 4;
            MessageErreur = "Unknown printer: " + nom;
            throw new System.Runtime.InteropServices.COMException(MessageErreur);
        }
    }

    internal class VariableEtiquette
    {
        internal string Nom = "", Valeur = "", Titre = "";
        internal bool Invite, Lié = true;
        internal int Ordre, Verrou;
    }

    internal class Etiquette
    {
        internal string Nom = "", Chemin = "", Imprimante = "";
        internal int Largeur = 10000, Hauteur = 5000, Colonnes = 1, Lignes = 1, DécalageX, DécalageY;
        internal bool LectureSeule;
        internal enumTriggerForm Formulaire;
        internal enumViewMode Vue;
        internal List<VariableEtiquette> Variables = new List<VariableEtiquette>();

        internal static Etiquette Lire(string fichier, bool lectureSeule)
        {
            if (!File.Exists(fichier)) throw new FileNotFoundException("Label file not found: " + fichier, fichier);
            XmlDocument d = new XmlDocument();
            d.Load(fichier);
            XmlElement r = d.DocumentElement;
            if (r.Name != "etiquette") throw new InvalidDataException("Not a label file: " + fichier);
            Etiquette e = new Etiquette() { Nom = Path.GetFileName(fichier), Chemin = fichier, LectureSeule = lectureSeule };
            e.Largeur = Entier(r, "largeur", e.Largeur);
            e.Hauteur = Entier(r, "hauteur", e.Hauteur);
            e.Colonnes = Entier(r, "colonnes", 1);
            e.Lignes = Entier(r, "lignes", 1);
            e.Imprimante = r.GetAttribute("imprimante");
            foreach (XmlElement v in r.SelectNodes("variable"))
                e.Variables.Add(new VariableEtiquette()
                {
                    Nom = v.GetAttribute("nom"),
                    Valeur = v.GetAttribute("valeur"),
                    Titre = v.GetAttribute("titre"),
                    Invite = v.GetAttribute("invite") == "true",
                    Ordre = Entier(v, "ordre", 0),
                });
            return e;
        }

        private static int Entier(XmlElement x, string nom, int défaut)
        {
            int i;
            return int.TryParse(x.GetAttribute(nom), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : défaut;
        }

        internal string Enregistrer(string fichier)
        {
            if (LectureSeule && fichier == Chemin) throw new IOException("The label is open read-only: " + fichier);
            XmlDocument d = new XmlDocument();
            XmlElement r = (XmlElement)d.AppendChild(d.CreateElement("etiquette"));
            r.SetAttribute("largeur", Largeur.ToString(CultureInfo.InvariantCulture));
            r.SetAttribute("hauteur", Hauteur.ToString(CultureInfo.InvariantCulture));
            r.SetAttribute("colonnes", Colonnes.ToString(CultureInfo.InvariantCulture));
            r.SetAttribute("lignes", Lignes.ToString(CultureInfo.InvariantCulture));
            r.SetAttribute("imprimante", Imprimante);
            foreach (VariableEtiquette v in Variables)
            {
                XmlElement x = (XmlElement)r.AppendChild(d.CreateElement("variable"));
                x.SetAttribute("nom", v.Nom);
                if (v.Invite) x.SetAttribute("invite", "true");
                if (v.Ordre != 0) x.SetAttribute("ordre", v.Ordre.ToString(CultureInfo.InvariantCulture));
                if (v.Titre.Length > 0) x.SetAttribute("titre", v.Titre);
                if (v.Valeur.Length > 0) x.SetAttribute("valeur", v.Valeur);
            }
            d.Save(fichier);
            return fichier;
        }

        /// <summary> By name, or by position from 1. </summary>
        internal VariableEtiquette Trouver(object clef)
        {
            if (clef is int) { int i = (int)clef; return i >= 1 && i <= Variables.Count ? Variables[i - 1] : null; }
            string nom = Convert.ToString(clef);
            return Variables.FirstOrDefault(v => v.Nom.Equals(nom, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary> One label, 96 pixels an inch at 100 %: its frame and the value of each variable on a line of its own. </summary>
        internal void Dessiner(string fichier, string format, int rotation, int zoom)
        {
            if (!format.Equals("BMP", StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("Unsupported image format: " + format);
            if (zoom <= 0) throw new ArgumentException("Invalid zoom: " + zoom);
            int l = Math.Max(1, (int)Math.Round(Largeur * 96.0 / 2540 * zoom / 100));
            int h = Math.Max(1, (int)Math.Round(Hauteur * 96.0 / 2540 * zoom / 100));
            using (Bitmap b = new Bitmap(l, h))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    // The image holds only a frame and the variable values, one per line, not the
                    // label's own design as the label program renders it.
                    g.DrawRectangle(Pens.Black, 0, 0, l - 1, h - 1);
                    float ligne = Math.Min((h - 4f) / Math.Max(1, Variables.Count), 20f * zoom / 100);
                    using (Font f = new Font(FontFamily.GenericSansSerif, Math.Max(1f, ligne * 0.7f), GraphicsUnit.Pixel))
                        for (int i = 0; i < Variables.Count; i++)
                            g.DrawString(Variables[i].Valeur, f, Brushes.Black, new RectangleF(4, 2 + i * ligne, l - 8, ligne));
                }
                double a = rotation * Math.PI / 180;
                int lr = (int)Math.Round(Math.Abs(l * Math.Cos(a)) + Math.Abs(h * Math.Sin(a)));
                int hr = (int)Math.Round(Math.Abs(l * Math.Sin(a)) + Math.Abs(h * Math.Cos(a)));
                using (Bitmap r = new Bitmap(Math.Max(1, lr), Math.Max(1, hr)))
                {
                    using (Graphics g = Graphics.FromImage(r))
                    {
                        g.Clear(Color.White);
                        g.TranslateTransform(lr / 2f, hr / 2f);
                        g.RotateTransform(rotation);
                        g.DrawImage(b, -l / 2f, -h / 2f, l, h);
                    }
                    r.Save(fichier, ImageFormat.Bmp);
                }
            }
        }

        /// <summary> Appends the job to Spool/&lt;printer&gt;.txt: printer, count, offsets and each variable's value. </summary>
        internal string Imprimer(string dossier, int quantité)
        {
            // Nothing reaches a printer: the job is only appended as text to a file in the given
            // folder.
            if (quantité <= 0) throw new ArgumentException("Invalid quantity: " + quantité);
            Directory.CreateDirectory(dossier);
            string nom = Imprimante;
            foreach (char c in Path.GetInvalidFileNameChars()) nom = nom.Replace(c, '_');
            string f = Path.Combine(dossier, nom + ".txt");
            StringBuilder s = new StringBuilder();
            s.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} printer={1} label={2} count={3} offsetX={4} offsetY={5}",
                DateTime.Now, Imprimante, Chemin, quantité, DécalageX, DécalageY));
            foreach (VariableEtiquette v in Variables) s.AppendLine("    " + v.Nom + "=" + v.Valeur);
            File.AppendAllText(f, s.ToString(), Encoding.UTF8);
            return f;
        }
    }
}
