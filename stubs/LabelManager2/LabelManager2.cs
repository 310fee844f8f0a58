// STAND-IN for the label program's COM library LabelManager2, which can't be had here.
// Only the types and members that src/Peldevio/Codesoft.cs names. Labels are the stand-in's own
// XML files (Etiquette.cs), printers come from Imprimantes.txt beside this dll, printing appends
// the job to Spool/<printer>.txt beside it, and options persist in LabelManager2.xml beside it.
// Every class derives from ObjetCom so that Mono treats its objects as COM objects: Codesoft.cs
// calls Marshal.ReleaseComObject on them, which Mono refuses for any other object. Such objects
// don't allow public fields to be read from outside: members are properties and methods.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace LabelManager2
{
    /// <summary> Base of every object of the stand-in: empty, imported, so the runtime sees a COM object. </summary>
    [ComImport, Guid("6F1D2B3A-4C5E-4F60-8A71-92B3C4D5E6F7")]
    public class ObjetCom { }

    /// <summary> The unknown object that stands behind each ObjetCom; a new one for each object. </summary>
    [ComVisible(true)]
    public class Inconnu { }

    internal static class Com
    {
        private delegate void Rien(IntPtr o);
        private static Rien rien = delegate { };
        private static bool ctorEnregistré;

        [DllImport("__Internal")]
        private static extern void mono_add_internal_call(string name, IntPtr fn);

        /// <summary> Called from the static constructor of each class, as the runtime requires. </summary>
        internal static void Enregistrer()
        {
            if (!ctorEnregistré)
            {
                ctorEnregistré = true;
                try { mono_add_internal_call("LabelManager2.ObjetCom::.ctor", Marshal.GetFunctionPointerForDelegate(rien)); } catch { }
            }
            ExtensibleClassFactory.RegisterObjectCreationCallback(delegate (IntPtr a) { return Marshal.GetIUnknownForObject(new Inconnu()); });
        }
    }

    // Only casts of numbers reach these enums.
    public enum enumKindOfPrinters { }
    public enum enumSwitchToExFlags { }
    public enum enumTriggerForm { }
    public enum enumViewMode { }
    public enum enumDialogType { Imprimantes = 1, Options = 2 }

    public class Application : ObjetCom
    {
        static Application() { Com.Enregistrer(); }

        private Moteur moteur = new Moteur();
        private Documents documents;

        /// <summary> Documents is made here: Codesoft.Dispose asks for it from the finalizer, when no COM object may be made. </summary>
        public Application() { documents = new Documents(moteur); }

        public Documents Documents { get { return documents; } }
        public Document ActiveDocument { get { Etiquette e = moteur.Ouvertes.LastOrDefault(); return e == null ? null : new Document(moteur, e); } }
        public Options Options { get { return new Options(moteur); } }
        public Dialogs Dialogs { get { return new Dialogs(moteur); } }
        public PrinterSystem PrinterSystem() { return new PrinterSystem(moteur); }
        public bool UserControl { get { return moteur.UserControl; } set { moteur.UserControl = value; } }
        public bool Visible { get { return moteur.Visible; } set { moteur.Visible = value; } }
        public bool IsEval { get { return false; } }
        public short GetLastError() { return moteur.Erreur; }
        public string ErrorMessage(short erreur) { return erreur == moteur.Erreur ? moteur.MessageErreur : ""; }
    }

    public class ApplicationClass : Application
    {
        static ApplicationClass() { Com.Enregistrer(); }
    }

    public class Documents : ObjetCom
    {
        static Documents() { Com.Enregistrer(); }
        private Moteur moteur;
        internal Documents(Moteur m) { moteur = m; }

        public int Count { get { return moteur.Ouvertes.Count; } }

        /// <summary> Reads a label file; null, with the reason in GetLastError/ErrorMessage, when it can't. </summary>
        public Document Open(string fichier, bool lectureSeule)
        {
            Etiquette e = moteur.Essayer(() => Etiquette.Lire(fichier, lectureSeule));
            if (e == null) return null;
            if (!moteur.ChargerImprimante || e.Imprimante.Length == 0)
                e.Imprimante = moteur.ImprimanteParDéfaut;
            moteur.Ouvertes.Add(e);
            return new Document(moteur, e);
        }

        public Document Add(string nom)
        {
            Etiquette e = new Etiquette() { Nom = nom, Imprimante = moteur.ImprimanteParDéfaut };
            moteur.Ouvertes.Add(e);
            return new Document(moteur, e);
        }

        public void CloseAll(bool sauver)
        {
            foreach (Etiquette e in moteur.Ouvertes.ToArray()) moteur.Fermer(e, sauver);
        }
    }

    public class Document : ObjetCom
    {
        static Document() { Com.Enregistrer(); }
        private Moteur moteur;
        private Etiquette étiquette;
        internal Document(Moteur m, Etiquette e) { moteur = m; étiquette = e; }

        public string Name { get { return étiquette.Nom; } }
        public string FullName { get { return étiquette.Chemin; } }
        public Variables Variables { get { return new Variables(étiquette); } }
        public Format Format { get { return new Format(étiquette); } }
        public Printer Printer { get { return new Printer(moteur, étiquette); } }
        public DocObjects DocObjects { get { return new DocObjects(étiquette); } }
        public int HorzPrintOffset { get { return étiquette.DécalageX; } set { étiquette.DécalageX = value; } }
        public int VertPrintOffset { get { return étiquette.DécalageY; } set { étiquette.DécalageY = value; } }
        public enumTriggerForm TriggerForm { get { return étiquette.Formulaire; } set { étiquette.Formulaire = value; } }
        public enumViewMode ViewMode { get { return étiquette.Vue; } set { étiquette.Vue = value; } }

        /// <summary> Draws the label at zoom % turned by rotation degrees into a file; "" on failure. </summary>
        public string CopyImageToFile(short couleurs, string format, short rotation, short zoom, string fichier)
        {
            return moteur.Essayer(() => { étiquette.Dessiner(fichier, format, rotation, zoom); return fichier; }) ?? "";
        }

        /// <summary> The stand-in's printer: the job is appended to the spool file of the label's printer. </summary>
        public int PrintDocument(int quantité)
        {
            return moteur.Réussi(() => étiquette.Imprimer(moteur.DossierSpool, quantité));
        }

        public int Save() { return moteur.Réussi(() => étiquette.Enregistrer(étiquette.Chemin)); }
        public int SaveAs(string fichier) { return moteur.Réussi(() => étiquette.Enregistrer(fichier)); }
        public void Close(bool sauver) { moteur.Fermer(étiquette, sauver); }
        public void CopyToClipboard()
        {
            string f = Path.GetTempFileName();
            étiquette.Dessiner(f, "BMP", 0, 100);
            using (System.Drawing.Image i = System.Drawing.Image.FromFile(f)) System.Windows.Forms.Clipboard.SetImage(i);
            File.Delete(f);
        }
    }

    public class Format : ObjetCom
    {
        static Format() { Com.Enregistrer(); }
        private Etiquette étiquette;
        internal Format(Etiquette e) { étiquette = e; }
        /// <summary> In 1/100 mm. </summary>
        public int LabelWidth { get { return étiquette.Largeur; } }
        public int LabelHeight { get { return étiquette.Hauteur; } }
        public int ColumnCount { get { return étiquette.Colonnes; } }
        public int RowCount { get { return étiquette.Lignes; } }
    }

    public class Printer : ObjetCom
    {
        static Printer() { Com.Enregistrer(); }
        private Moteur moteur;
        private Etiquette étiquette;
        internal Printer(Moteur m, Etiquette e) { moteur = m; étiquette = e; }

        public string Name { get { return étiquette.Imprimante; } }
        public void SwitchTo(string nom, string port, bool direct) { étiquette.Imprimante = moteur.ImprimanteConnue(nom); }
        public void SwitchToEx(string nom, string port, bool direct, enumSwitchToExFlags options) { SwitchTo(nom, port, direct); }
    }

    public class Variables : ObjetCom
    {
        static Variables() { Com.Enregistrer(); }
        private Etiquette étiquette;
        internal Variables(Etiquette e) { étiquette = e; }

        public int Count { get { return étiquette.Variables.Count; } }
        public FormVariables FormVariables { get { return new FormVariables(étiquette); } }
        /// <summary> By name, or by position from 1; null when there is none. </summary>
        public Variable Item(object clef) { VariableEtiquette v = étiquette.Trouver(clef); return v == null ? null : new Variable(v); }
    }

    /// <summary> The label's variables that the user may be asked for (all of them, in the stand-in). </summary>
    public class FormVariables : ObjetCom
    {
        static FormVariables() { Com.Enregistrer(); }
        private Etiquette étiquette;
        internal FormVariables(Etiquette e) { étiquette = e; }

        public int Count { get { return étiquette.Variables.Count; } }
        public Free Item(object clef) { VariableEtiquette v = étiquette.Trouver(clef); return v == null ? null : new Free(v); }
    }

    public class Variable : ObjetCom
    {
        static Variable() { Com.Enregistrer(); }
        private protected VariableEtiquette variable;
        internal Variable(VariableEtiquette v) { variable = v; }

        public string Name { get { return variable.Nom; } }
        public string Value { get { return variable.Valeur; } set { variable.Valeur = value ?? ""; } }
    }

    public class Free : Variable
    {
        static Free() { Com.Enregistrer(); }
        internal Free(VariableEtiquette v) : base(v) { }

        public bool DisplayInForm { get { return variable.Invite; } set { variable.Invite = value; } }
        public int FormOrder { get { return variable.Ordre; } set { variable.Ordre = value; } }
        public string FormPrompt { get { return variable.Titre; } set { variable.Titre = value ?? ""; } }
    }

    /// <summary> The label's objects: a text for each variable; the stand-in draws no barcodes nor images. </summary>
    public class DocObjects : ObjetCom
    {
        static DocObjects() { Com.Enregistrer(); }
        private Etiquette étiquette;
        internal DocObjects(Etiquette e) { étiquette = e; }

        public Texts Texts { get { return new Texts(étiquette.Variables.Select(v => (object)new Text(v)).ToList()); } }
        public Barcodes Barcodes { get { return new Barcodes(new List<object>()); } }
        public Images Images { get { return new Images(new List<object>()); } }
    }

    public class Objets : ObjetCom
    {
        private List<object> liste;
        internal Objets(List<object> l) { liste = l; }
        public int Count { get { return liste.Count; } }
        /// <summary> From 1. </summary>
        public object Item(int rang) { return liste[rang - 1]; }
    }
    public class Texts : Objets { static Texts() { Com.Enregistrer(); } internal Texts(List<object> l) : base(l) { } }
    public class Barcodes : Objets { static Barcodes() { Com.Enregistrer(); } internal Barcodes(List<object> l) : base(l) { } }
    public class Images : Objets { static Images() { Com.Enregistrer(); } internal Images(List<object> l) : base(l) { } }

    /// <summary> A text object of the label, linked to the variable it shows. </summary>
    public class Text : ObjetCom
    {
        static Text() { Com.Enregistrer(); }
        private VariableEtiquette variable;
        internal Text(VariableEtiquette v) { variable = v; }

        public string Name { get { return variable.Nom; } }
        public string VariableName { get { return variable.Lié ? variable.Nom : ""; } set { variable.Lié = !string.IsNullOrEmpty(value); } }
        public int Locked { get { return variable.Verrou; } set { variable.Verrou = value; } }
    }
    public class Barcode : Text { static Barcode() { Com.Enregistrer(); } internal Barcode(VariableEtiquette v) : base(v) { } }
    public class Image : Text { static Image() { Com.Enregistrer(); } internal Image(VariableEtiquette v) : base(v) { } }

    public class Options : ObjetCom
    {
        static Options() { Com.Enregistrer(); }
        private Moteur moteur;
        internal Options(Moteur m) { moteur = m; }

        /// <summary> The label files' folder. </summary>
        public string DefaultDocumentPath { get { return moteur.Options("DefaultDocumentPath", ""); } set { moteur.Régler("DefaultDocumentPath", value); } }
        public string DefaultImagePath { get { return moteur.Options("DefaultImagePath", ""); } set { moteur.Régler("DefaultImagePath", value); } }
        public string DefaultQueryPath { get { return moteur.Options("DefaultQueryPath", ""); } set { moteur.Régler("DefaultQueryPath", value); } }
        public string DefaultDescriberPath { get { return moteur.Options("DefaultDescriberPath", ""); } set { moteur.Régler("DefaultDescriberPath", value); } }
        public string DefaultSharedVarPath { get { return moteur.Options("DefaultSharedVarPath", ""); } set { moteur.Régler("DefaultSharedVarPath", value); } }
        public string DefaultSpecificFormulasPath { get { return moteur.Options("DefaultSpecificFormulasPath", ""); } set { moteur.Régler("DefaultSpecificFormulasPath", value); } }
        public string DefaultDataLinkPath { get { return moteur.Options("DefaultDataLinkPath", ""); } set { moteur.Régler("DefaultDataLinkPath", value); } }
        public string DefaultDataPath { get { return moteur.Options("DefaultDataPath", ""); } set { moteur.Régler("DefaultDataPath", value); } }
        public bool LoadPrinter { get { return moteur.ChargerImprimante; } set { moteur.ChargerImprimante = value; } }
    }

    public class PrinterSystem : ObjetCom
    {
        static PrinterSystem() { Com.Enregistrer(); }
        private Moteur moteur;
        internal PrinterSystem(Moteur m) { moteur = m; }
        /// <summary> Every printer of Imprimantes.txt, as "name,port". </summary>
        public Strings Printers(enumKindOfPrinters genre) { return new Strings(moteur.Imprimantes()); }
    }

    public class Strings : ObjetCom
    {
        static Strings() { Com.Enregistrer(); }
        private List<string> liste;
        internal Strings(List<string> l) { liste = l; }
        public int Count { get { return liste.Count; } }
        /// <summary> From 1. </summary>
        public string Item(int rang) { return liste[rang - 1]; }
    }

    public class Dialogs : ObjetCom
    {
        static Dialogs() { Com.Enregistrer(); }
        private Moteur moteur;
        internal Dialogs(Moteur m) { moteur = m; }
        public Dialog Item(enumDialogType genre) { return new Dialog(moteur, genre); }
    }

    public class Dialog : ObjetCom
    {
        static Dialog() { Com.Enregistrer(); }
        private Moteur moteur;
        private enumDialogType genre;
        internal Dialog(Moteur m, enumDialogType g) { moteur = m; genre = g; }

        /// <summary> 1 when the user confirmed the dialog. </summary>
        public int Show(object parent)
        {
            if (genre == enumDialogType.Imprimantes) return Dialogues.Imprimantes(moteur) ? 1 : 0;
            if (genre == enumDialogType.Options) return Dialogues.Options(moteur) ? 1 : 0;
            return 0;
        }
    }
}
