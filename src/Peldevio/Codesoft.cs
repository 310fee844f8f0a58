using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LabelManager2;
namespace Peldevio
{
    #region class Codesoft
    /// <summary>
    /// Classe d'encapsulation de l'automation de Codesoft
    /// </summary>
    public class Codesoft : IDisposable
    {
        /// <summary>
        /// Cached COM wrappers for the open document. Close releases them all and resets them to
        /// null, and methods fetch them again on demand.
        /// </summary>
        LabelManager2.Application APP;
        Document LAB;
        Variables VAR;
        DocObjects OBJ;
        Texts TXT;
        Barcodes BAR;
        Images IMG;
        Printer PRN;
        /// <summary>
        /// Indique que l'application est initialisée
        /// </summary>
        public bool Loaded;
        /// <summary>
        /// Dernière erreur
        /// </summary>
        public Exception Error;
        /// <summary>
        /// Variables imprimées sur l'étiquette
        /// </summary>
        internal Amas<CodesoftVariable> Variables;
        /// <summary>
        /// La license active est en mode d'évaluation
        /// </summary>
        public bool EvalMode
        {
            get
            {
                try
                {
                    // When the application was never loaded, the access fails and the catch
                    // reports false.
                    return APP.IsEval;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Nom des imprimantes disponibles dans Codesoft
        /// </summary>
        public string[] Printers
        {
            get
            {
                try
                {
                    // The COM collection is 1-based and the array is 0-based. Only the text before
                    // the first comma is kept; an entry without a comma is kept whole.
                    Strings strings = APP.PrinterSystem().Printers((enumKindOfPrinters)3);
                    string[] N = new string[strings.Count];
                    for (int k = 1; k <= strings.Count; k++)
                        N[k - 1] = strings.Item(k).Split(',')[0];
                    return N;

                }
                catch
                {
                    return new string[0];
                }
            }
        }
        /// <summary>
        /// Nom de l'imprimante active pour l'étiquette en cours
        /// </summary>
        public string Printer
        {
            get
            {
                string printer = "";
                // Returns an empty string when no document is open.
                try { if (LAB != null) printer = LAB.Printer.Name; }
                catch (Exception ex) { Error = ex; return ""; }
                return printer;
            }
            set
            {
                // The port is passed empty. Failures leave the current printer in place and are
                // kept in Error.
                try { if (LAB != null) LAB.Printer.SwitchToEx(value, "", false, (enumSwitchToExFlags)0); }
                catch (Exception ex) { Error = ex; }
            }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des étiquettes
        /// </summary>
        public string OptionLabFolder
        {
            // All folder options return an empty string on failure and record Error. Setters
            // record Error and leave the option unchanged.
            get { try { return APP.Options.DefaultDocumentPath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultDocumentPath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des images
        /// </summary>
        public string OptionImgFolder
        {
            get { try { return APP.Options.DefaultImagePath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultImagePath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des bases de données annexes
        /// </summary>
        public string OptionQueryFolder
        {
            get { try { return APP.Options.DefaultQueryPath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultQueryPath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des décrivants
        /// </summary>
        public string OptionrDescriptorFolder
        {
            get { try { return APP.Options.DefaultDescriberPath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultDescriberPath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des documents liés
        /// </summary>
        public string OptionShareFolder
        {
            get { try { return APP.Options.DefaultSharedVarPath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultSharedVarPath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des bibliothèques de formules
        /// </summary>
        public string OptionFormulaFolder
        {
            get { try { return APP.Options.DefaultSpecificFormulasPath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultSpecificFormulasPath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des bases de données
        /// </summary>
        public string OptionOleDBFolder
        {
            get { try { return APP.Options.DefaultDataLinkPath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultDataLinkPath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... le dossier par défaut des fichiers de données
        /// </summary>
        public string OptionDataFolder
        {
            get { try { return APP.Options.DefaultDataPath; } catch (Exception ex) { Error = ex; } return ""; }
            set { try { APP.Options.DefaultDataPath = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Ouvrir avec... inclure le nom de l'imprimante
        /// </summary>
        public bool OptionLoadPrinter
        {
            get { try { return APP.Options.LoadPrinter; } catch (Exception ex) { Error = ex; } return false; }
            set { try { APP.Options.LoadPrinter = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Mettre le traitement par lot en visible sur impression
        /// </summary>
        public bool OptionShowFiller
        {
            get
            {
                // True for any trigger form other than the value written by DisablePrompt and
                // Print(count, ox, oy).
                try { return LAB.TriggerForm != (enumTriggerForm)1; }
                catch (Exception ex) { Error = ex; }
                return false;
            }
        }
        /// <summary>
        /// Largeur de l'étiquette
        /// </summary>
        public int Width
        {
            // All dimension getters return 0 when no document is open or the call fails.
            get { try { if (LAB == null) return 0; return LAB.Format.LabelWidth; } catch (Exception ex) { Error = ex; } return 0; }
        }
        /// <summary>
        /// Hauteur de l'étiquette
        /// </summary>
        public int Height
        {
            get { try { if (LAB == null) return 0; return LAB.Format.LabelHeight; } catch (Exception ex) { Error = ex; } return 0; }
        }
        /// <summary>
        /// Nombre d'étiquettes sur la même ligne
        /// </summary>
        public int ByRow
        {
            get { try { if (LAB == null) return 0; return LAB.Format.ColumnCount; } catch (Exception ex) { Error = ex; } return 0; }
        }
        /// <summary>
        /// Nombre d'étiquettes sur la même colonne
        /// </summary>
        public int ByColumn
        {
            get { try { if (LAB == null) return 0; return LAB.Format.RowCount; } catch (Exception ex) { Error = ex; } return 0; }
        }
        /// <summary>
        /// Décalage magnétique horizontal
        /// </summary>
        public int OffsetX
        {
            // The offset is stored on the document. It reads 0 when no document is open.
            get { try { if (LAB == null) return 0; return LAB.HorzPrintOffset; } catch (Exception ex) { Error = ex; } return 0; }
            set { try { if (LAB != null) LAB.HorzPrintOffset = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Décalage magnétique vertical
        /// </summary>
        public int OffsetY
        {
            get { try { if (LAB == null) return 0; return LAB.VertPrintOffset; } catch (Exception ex) { Error = ex; } return 0; }
            set { try { if (LAB != null) LAB.VertPrintOffset = value; } catch (Exception ex) { Error = ex; } }
        }
        /// <summary>
        /// Nom permanent de l'étiquette
        /// </summary>
        public string Name = "";
        /// <summary>
        /// Nom complet de l'étiquette
        /// </summary>
        public string Fullname = "";

        /// <summary>
        /// LoadNew always starts an instance, Reuse only attaches to a running one, and
        /// ReuseOrLoadNew attaches first and starts one only if none is found.
        /// </summary>
        public enum CreationMode
        {
            LoadNew,
            Reuse,
            ReuseOrLoadNew
        }
        /// <summary>
        /// Initialise l'accès à Codesoft
        /// </summary>
        /// <param name="create">Instance unique ou récupération de l'actuelle</param>
        public Codesoft(CreationMode create)
        {
            // This constructor never throws for COM failures. Loaded tells whether the application
            // is reachable, and Error holds the last exception.
            switch (create)
            {
                case CreationMode.LoadNew:
                    try { APP = new LabelManager2.Application(); } catch (Exception ex) { Error = ex; }
                    break;
                case CreationMode.Reuse:
                    try { APP = Marshal.GetActiveObject("LPPX2.Application") as LabelManager2.Application; } catch (Exception ex) { Error = ex; }
                    break;
                case CreationMode.ReuseOrLoadNew:
                    // A failed lookup is ignored here. Only a failure to create a new instance is
                    // kept in Error.
                    try { APP = Marshal.GetActiveObject("LPPX2.Application") as LabelManager2.Application; } catch { }
                    if (APP == null)
                        try { APP = new LabelManager2.Application(); } catch (Exception ex) { Error = ex; }
                    break;
            }
            // The assignment sets Loaded even when no document is active. With Reuse, LAB and the
            // names come from the document already open in the running application.
            if (Loaded = (APP != null))
                if ((LAB = APP.ActiveDocument) != null)
                {
                    Name = LAB.Name;
                    Fullname = LAB.FullName;
                }

        }
        /// <summary>
        /// Initialisation de l'API CodeSoft
        /// </summary>
        public Codesoft(string labPath, string imgPath)
        {

            // Any failure is discarded, so Error stays null and only Loaded reports it.
            try { APP = new LabelManager2.Application(); }
            catch { APP = null; }
            if (Loaded = (APP != null))
                try
                {
                    APP.Options.DefaultDocumentPath = labPath;
                    APP.Options.DefaultImagePath = imgPath;
                }
                catch { }
        }
        /// <summary>
        /// Termine l'automation des tâches Codesoft
        /// </summary>
        ~Codesoft()
        {
            Dispose();
        }
        /// <summary>
        /// Détache l'automation des tâches Codesoft
        /// </summary>
        public void Dispose()
        {
            if (APP != null)
            {
                try
                {
                    // When UserControl is true, set by Yeld, nothing is closed or released here.
                    // The application and its documents stay open and only this object's reference
                    // is dropped.
                    if (!APP.UserControl)
                    {
                        if (LAB != null) Close();
                        try { APP.Documents.CloseAll(false); }
                        catch { }
                        Marshal.ReleaseComObject(APP);
                    }
                }
                catch { }
                APP = null;
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Cherche et ouvre une étiquette Codesoft
        /// </summary>
        /// <param name="name">Nom de l'étiquette Codesoft contenant le chemin d'accès</param>
        /// <param name="readOnly">Ouvrir le document en mode lecture seule</param>
        public bool Open(string name, bool readOnly)
        {
            // The current document is closed without saving. Variables is replaced before the open
            // is tried, so after a failed open it is empty.
            Close();
            FormVariables formV = null;
            Free formT = null;
            Variables = new Amas<CodesoftVariable>();
            String[] formP;
            int k;
            try
            {
                if ((LAB = APP.Documents.Open(name, readOnly)) == null)
                {
                    SetError("Ouvrir( " + name + ", " + readOnly.ToString() + " )");
                    return false;
                }
                Name = LAB.Name;
                Fullname = LAB.FullName;
                if (VAR == null)
                    VAR = LAB.Variables;
                formV = VAR.FormVariables;
                // One extra slot so each 1-based COM index lines up with the array. Slot 0 stays
                // null and is skipped by the null check in the second loop.
                formP = new String[formV.Count + 1];
                // The first pass collects names and releases each item. The second pass fetches
                // each one again by name to read its values.
                for (k = 1; k <= formV.Count; k++)
                {
                    formT = formV.Item(k);
                    formP[k] = formT.Name;
                    // Each item is released inside the loop so no COM reference outlives its
                    // iteration.
                    Marshal.ReleaseComObject(formT);
                }
                GC.WaitForPendingFinalizers();
                foreach (String txt in formP)
                    if (txt != null)
                    {
                        formT = formV.Item(txt);
                        // Prompt comes from DisplayInForm, Rank from FormOrder and Title from
                        // FormPrompt.
                        Variables.Unir(txt, new CodesoftVariable() { Name = txt, Value = formT.Value, Prompt = formT.DisplayInForm, Rank = formT.FormOrder, Title = formT.FormPrompt });
                        Marshal.ReleaseComObject(formT);
                    }
                GC.WaitForPendingFinalizers();
                return true;
            }
            catch (Exception ex)
            {
                Error = ex;
            }
            // Only the last item fetched and the collection are released here when the open fails.
            if (formT != null)
            {
                Marshal.ReleaseComObject(formT);
                formT = null;
            }
            if (formV != null)
            {
                Marshal.ReleaseComObject(formV);
                formV = null;
            }

            GC.WaitForPendingFinalizers();
            return false;
        }
        /// <summary>
        /// Ferme l'étiquette active
        /// </summary>
        public void Close()
        {
            Close(false);
        }
        /// <summary>
        /// Ferme l'étiquette active
        /// </summary>
        /// <param name="andSave">Sauvegarder avant la fermeture</param>
        public void Close(bool andSave)
        {
            Fullname = Name = "";
            // Cached sub-objects are released before the document is closed. Each field is reset
            // to null so the next use fetches it again from the new document.
            if (VAR != null)
            {
                Marshal.ReleaseComObject(VAR);
                VAR = null;
            }
            if (IMG != null)
            {
                Marshal.ReleaseComObject(IMG);
                IMG = null;
            }
            if (BAR != null)
            {
                Marshal.ReleaseComObject(BAR);
                BAR = null;
            }
            if (TXT != null)
            {
                Marshal.ReleaseComObject(TXT);
                TXT = null;
            }
            if (OBJ != null)
            {
                Marshal.ReleaseComObject(OBJ);
                OBJ = null;
            }
            if (PRN != null)
            {
                Marshal.ReleaseComObject(PRN);
                PRN = null;
            }
            GC.WaitForPendingFinalizers();
            if (LAB != null)
            {
                // A failure to close is ignored, and the COM reference is released anyway.
                try { LAB.Close(andSave); }
                catch { }
                Marshal.ReleaseComObject(LAB);
                LAB = null;
                GC.WaitForPendingFinalizers();
            }
        }
        /// <summary>
        /// Sauvegarde l'étiquette actuelle
        /// </summary>
        /// <param name="newname">Effectuer une copie sous ce nom</param>
        public bool SaveAs(String newname)
        {
            try
            {
                if (LAB == null)
                    return false;
                // An empty name saves to the current path. A null name ends in the catch with
                // Error set. Only a return value of 1 counts as success.
                if (newname.Length > 0)
                    return (LAB.SaveAs(newname) == 1);
                return (LAB.Save() == 1);
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Affecte une variable lié à l'étiquette
        /// </summary>
        /// <param name="variable">Le nom de la variable</param>
        /// <param name="value">La valeur à mettre dans la variable</param>
        /// <returns></returns>
        public bool Assign(string variable, string value)
        {
            try
            {
                if (LAB == null)
                    return false;
                if (VAR == null)
                    VAR = LAB.Variables;
                // An unknown name gives false, either through a null item or through the catch
                // with Error set.
                Variable V = VAR.Item(variable);
                if (V != null)
                {
                    V.Value = value;
                    Marshal.ReleaseComObject(V);
                    V = null;
                    GC.WaitForPendingFinalizers();
                    return true;
                }
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        public void Refresh()
        {
            try
            {
                if (LAB == null)
                    return;

                // Pushes every cached value back into the document, then switches the view mode as
                // ShowValues does so the objects show them.
                foreach (String txt in Variables.Noms)
                    Assign(txt, Variables[txt].Value);
                LAB.ViewMode = (enumViewMode)1;
                LAB.ViewMode = (enumViewMode)3;
            }
            catch (Exception ex) { Error = ex; }
        }

        /// <summary>
        /// Provoque un affichage résultant du choix de la variable pour les objets éditable
        /// </summary>
        public void ShowValues()
        {
            LAB.ViewMode = (enumViewMode)1;
            LAB.ViewMode = (enumViewMode)3;
        }
        /// <summary>
        /// Indiquer les variables qui sont destiné à l'utilisateur
        /// </summary>
        /// <param name="prefix">Le préfixe qui ne changera pas l'indication au sein du fichier étiquette</param>
        /// <remarks>Plusieurs variables ont ce préfixe commun</remarks>
        public bool OnlyPromptFor(string prefix)
        {
            bool result = false;
            FormVariables V = null;
            Free F = null;
            try
            {
                if (LAB == null)
                    return false;
                if (VAR == null)
                    VAR = LAB.Variables;
                V = VAR.FormVariables;
                for (int x = 1; x <= V.Count; x++)
                {
                    F = V.Item(x);
                    // Every form variable is rewritten: true when its name starts with prefix,
                    // false otherwise. This StartsWith is culture-sensitive and case-sensitive,
                    // unlike the case-insensitive test in SetToFixExcept. An empty prefix prompts
                    // for all of them.
                    F.DisplayInForm = F.Name.StartsWith(prefix);
                    Marshal.ReleaseComObject(F);
                    F = null;
                    GC.WaitForPendingFinalizers();
                }
                Marshal.ReleaseComObject(V);
                V = null;
                GC.WaitForPendingFinalizers();
                result = true;
            }
            catch (Exception ex) { Error = ex; }
            if (F != null)
            {
                Marshal.ReleaseComObject(F);
                F = null;
            }
            if (V != null)
            {
                Marshal.ReleaseComObject(V);
                V = null;
            }
            GC.WaitForPendingFinalizers();
            return result;
        }
        /// <summary>
        /// Copie le document entier entant que image dans le clipboarde
        /// </summary>
        public bool CopyToClipboard()
        {
            try
            {
                if (LAB == null)
                    return false;
                LAB.CopyToClipboard();
                return true;
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Positionner les objets en position étape
        /// </summary>
        /// <param name="prefix">préfix à ne pas supprimer</param>
        public bool SetToFixExcept(String prefix)
        {
            Text objTexte = null;
            Barcode objBarre = null;
            LabelManager2.Image objImage = null;
            try
            {
                if (LAB == null)
                    return false;
                if (OBJ == null)
                    OBJ = LAB.DocObjects;
                if (TXT == null)
                    TXT = OBJ.Texts;
                if (BAR == null)
                    BAR = OBJ.Barcodes;
                if (IMG == null)
                    IMG = OBJ.Images;

                for (int x = 1; x <= TXT.Count; x++)
                {
                    objTexte = (Text)TXT.Item(x);

                    // Text objects whose name lacks the prefix (invariant culture, case ignored)
                    // lose their variable link and become fixed content. An empty prefix matches
                    // every name, so nothing changes.
                    if (objTexte.Name.StartsWith(prefix, StringComparison.InvariantCultureIgnoreCase) == false &&
                        objTexte.VariableName.Length > 0)
                    {
                        objTexte.Locked = 0;
                        objTexte.VariableName = "";
                    }
                    Marshal.ReleaseComObject(objTexte);
                    objTexte = null;
                    GC.WaitForPendingFinalizers();
                }
                for (int x = 1; x <= BAR.Count; x++)
                {
                    objBarre = (Barcode)BAR.Item(x);

                    if (objBarre.Name.StartsWith(prefix, StringComparison.InvariantCultureIgnoreCase) == false
                      && objBarre.VariableName.Length > 0)
                    {
                        objBarre.Locked = 0;
                        objBarre.VariableName = "";
                    }
                    Marshal.ReleaseComObject(objBarre);
                    objBarre = null;
                    GC.WaitForPendingFinalizers();
                }
                for (int x = 1; x <= IMG.Count; x++)
                {
                    objImage = (LabelManager2.Image)IMG.Item(x);

                    if (objImage.Name.StartsWith(prefix, StringComparison.InvariantCultureIgnoreCase) == false
                      && objImage.VariableName.Length > 0)
                    {
                        objImage.Locked = 0;
                        objImage.VariableName = "";
                    }
                    Marshal.ReleaseComObject(objImage);
                    objImage = null;
                    GC.WaitForPendingFinalizers();
                }
                return true;
            }
            catch (Exception ex)
            {
                Error = ex;
                if (objTexte != null)
                {
                    Marshal.ReleaseComObject(objTexte);
                    objTexte = null;
                }
                if (objBarre != null)
                {
                    Marshal.ReleaseComObject(objBarre);
                    objBarre = null;
                }
                if (objImage != null)
                {
                    Marshal.ReleaseComObject(objImage);
                    objImage = null;
                }

            }
            GC.WaitForPendingFinalizers();
            return false;
        }
        /// <summary>
        /// Changer l'imprimante active
        /// </summary>
        /// <param name="printer">Son nom</param>
        /// <param name="port">ET,LPT1,COM1,USB001</param>
        /// <param name="direct">Spolead à la place de direct</param>
        /// <remarks>Ceci est une alternative à l'accès à l'imprimante à affecter</remarks>
        public bool SwitchTo(string printer, string port, bool direct)
        {
            try
            {
                if (LAB == null)
                    return false;
                if (PRN == null)
                    PRN = LAB.Printer;
                // PRN is cached for the document's lifetime and released by Close.
                PRN.SwitchTo(printer, port, direct);
                return true;
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Désactive l'affichage à l'impression des tâches de liste
        /// </summary>
        /// <returns></returns>
        public bool DisablePrompt()
        {
            try
            {
                if (LAB == null)
                    return false;
                // OptionShowFiller reads this same value back as false.
                LAB.TriggerForm = (enumTriggerForm)1;
                return true;
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Imprime le nombre d'étiquette indiqué
        /// </summary>
        /// <param name="count">Nombre d'étiquettes</param>
        public bool Print(int count)
        {
            try
            {
                if (LAB == null)
                    return false;
                // The count is passed through unchecked.
                LAB.PrintDocument(count);
                return true;
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Imprime le nombre d'étiquettes indiqué avec décallage
        /// </summary>
        /// <param name="count">Nombre d'étiquettes</param>
        /// <param name="ox">Décalage X</param>
        /// <param name="oy">Décalage Y</param>
        public bool Print(int count, int ox, int oy)
        {
            try
            {
                if (LAB == null)
                    return false;
                // These settings are written to the document and stay after the call. A later
                // Print(count) reuses these offsets, and OptionShowFiller reports false from then
                // on.
                LAB.TriggerForm = (enumTriggerForm)1;
                LAB.HorzPrintOffset = ox;
                LAB.VertPrintOffset = oy;
                LAB.PrintDocument(count);
                return true;
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Rendre visible Codesoft
        /// </summary>
        public bool Show()
        {
            try { APP.Visible = true; return true; }
            catch (Exception ex) { Error = ex; }
            return false;

        }
        /// <summary>
        /// Rendre invisible Codesoft
        /// </summary>
        public bool Hide()
        {
            try { APP.Visible = false; return true; }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Récupérer une image de l'étiquette
        /// </summary>
        public System.Drawing.Image Preview(int rotation, int zoom)
        {
            Error = null;
            try
            {
                if (LAB == null) return null;
                LAB.ViewMode = (enumViewMode)1;
                LAB.ViewMode = (enumViewMode)3;
                // The name comes from the .tmp file that GetTempFileName creates, e.g. tmp1A2B.tmp
                // becomes tmp1A2B.bmp; the empty .tmp file is removed. Any leftover file with that
                // name is removed first.
                String tmp = Path.GetTempFileName();
                File.Delete(tmp);
                String tempfile = tmp.Replace(".tmp", ".bmp");
                if (File.Exists(tempfile))
                    File.Delete(tempfile);
                // Rotation and zoom are narrowed to short without a range check. For example,
                // 40000 wraps to -25536.
                String msg = LAB.CopyImageToFile(8, "BMP", (short)rotation, (short)zoom, tempfile);
                // An empty result counts as failure. The application's message is shown in a
                // message box and Error stays null, since it was cleared at the start.
                if (msg.Length == 0)
                {
                    msg = APP.ErrorMessage(APP.GetLastError());
                    MessageBox.Show(msg, "CODEOSFT Error");
                    return null;
                }
                // The bitmap is copied into memory so the temp file can be deleted while the
                // returned image is still in use. The stream is left open because an image read
                // from a stream needs it for its whole lifetime.
                MemoryStream ms = new MemoryStream();
                System.Drawing.Image img = Bitmap.FromFile(tempfile, false);
                img.Save(ms, ImageFormat.Bmp);
                img.Dispose();
                img = null;
                File.Delete(tempfile);
                ms.Position = 0;
                return Bitmap.FromStream(ms);
            }
            catch (Exception ex) { Error = ex; }
            return null;
        }
        /// <summary>
        /// Ouvre la boite de dialogue système pour afficher ou changer les imprimantes
        /// </summary>
        /// <returns>True, si des données ont été changées</returns>
        public bool PrintersDialog()
        {
            try
            {
                Document lab = null;
                // A blank document is added only when none is open, and it is closed unsaved after
                // the dialog.
                if (APP.Documents.Count == 0)
                    lab = APP.Documents.Add("blank");
                Dialog dlg = APP.Dialogs.Item((enumDialogType)1);
                // Missing.Value fills the optional COM argument. Only a result of 1 counts as a
                // change.
                int result = dlg.Show(Missing.Value);
                if (lab != null)
                    lab.Close(false);
                lab = null;
                return result == 1;
            }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Ouvre la boite de dialogue système des options
        /// </summary>
        /// <returns>True, si des données ont été changées</returns>
        public bool OptionsDialog()
        {
            // Only a result of 1 counts as a change.
            try { return (1 == APP.Dialogs.Item((enumDialogType)2).Show(Missing.Value)); }
            catch (Exception ex) { Error = ex; }
            return false;
        }
        /// <summary>
        /// Indique que le processus appelant va prendre en charge les appels de api COM secondaire que CODESOFT appellera
        /// </summary>
        public bool Yeld()
        {
            // indique que le processus appelant va gérer les message COM provenant de Codesoft
            APP.UserControl = true;
            // Rend visible l'interface qui déclanch éventuellement les appels COM secondaires
            APP.Visible = true;
            return true;
        }
        /// <summary>
        /// Builds Error from the application's last error, with Source naming the failed call. If
        /// this fails, Error keeps its previous value.
        /// </summary>
        private void SetError(String from)
        {
            try
            {
                short err = APP.GetLastError();
                Error = new Exception(APP.ErrorMessage(err));
                Error.Source = from;
            }
            catch { }
        }
    }
    /// <summary>
    /// One form variable of the open document, keyed by Name in Codesoft.Variables.
    /// </summary>
    public class CodesoftVariable
    {
        public string Name;
        public string Value;
        public bool Prompt;
        public string Title;
        public int Rank;
    }
    #endregion

}
