/*
 * Shows one database table as a checkable list, filtered by up to three saved conditions, and
 * works in two modes. In print mode, choosing a row opens a label file, fills its variables from
 * that row, shows a preview and prints. In edit mode, entered with a password, rows are inserted,
 * updated and deleted through OleDb. At startup the constructor restores settings and reads the
 * table schema into Champs. It then restores the conditions; later, Trouver_Clic builds the SQL
 * that ChargementDonnées runs to fill Records. Champs must be loaded before any data load, because
 * field i of Champs is subitem i+1 of every row, with column 0 holding only the check box. The
 * flags Chargé and Edition and the indexes ColonneClef and ColonneMarquée are shared by nearly
 * every handler and decide which of them act.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Xml.XPath;
using Peldevio;

namespace BraraRex {
    /// <summary>
    /// BraraRex:   Fenêtre principale
    /// </summary>
    public partial class fMain : Form {
        
        /// <summary>
        /// Set only after the startup values are in place, so the ValueChanged and SplitterMoved
        /// events that startup raises neither save settings nor build a preview; Raffraichir also
        /// clears it while it runs, so nested events cannot start a second rebuild.
        /// </summary>
        private bool Chargé;
        /// <summary>
        /// True in edit mode: Records_Choisi then ignores double clicks, the right-click menu and
        /// Records_Sélection become active, and the vertical splitter position is no longer saved.
        /// </summary>
        private bool Edition;
        /// <summary>
        /// Set when F2 or Enter starts editing a value in Saisie and cleared in Saisie_Edité, so an
        /// Enter pressed during the edit does not start another edit.
        /// </summary>
        private bool SaisieEnCours;
        /// <summary>
        /// Last SELECT built by Trouver_Clic; ChargementDonnées executes it and a double click on
        /// the count box displays it.
        /// </summary>
        private string Requête = "";
        /// <summary>
        /// Comparer attached to Records in the constructor; Records_Trié keeps the sorted column in
        /// Col and the direction in Sens.
        /// </summary>
        private LVSorter Trieur = new LVSorter();
        /// <summary>
        /// Row whose label is open; it is painted orange when opened and repainted OldLace by
        /// Effacer when the label is closed.
        /// </summary>
        private ListViewItem Rec;
        /// <summary>
        /// Client position of the last right click on Records; the context menu's Click event
        /// carries no location, so mnuMarquer_Clic hit-tests this point.
        /// </summary>
        private Point PositionSouris = new Point(0, 0);
        private Lexicon Alias = new Lexicon();

        private Font ArialUni11B;
        private Font ArialUni10B;
        private Font ArialUni9B;
        private Font ArialUni10;
        /// <summary>
        /// Regular face for Records cells; ArialUni8B is its bold twin, and Records_Coché,
        /// MarquerColonne and DémarquerColonne swap the two on cells of the marked column.
        /// </summary>
        private Font ArialUni8;
        private Font ArialUni8B;

        /// <summary>
        /// Current UI strings; replaced by a new Traduction whenever the language changes, then
        /// pushed to the controls by Traduire.
        /// </summary>
        public Traduction res;
        /// <summary>
        /// One Champ per table field, in reader order and also reachable by field name; Champs[i]
        /// always matches ListView column and subitem i+1.
        /// </summary>
        internal Amas<Champ> Champs = new Amas<Champ>();
        /// <summary>
        /// ColonneClef is the zero-based Champs index of the key field (-1 until found), while
        /// ColonneMarquée is a ListView subitem index where 0 means no column is marked. Example:
        /// if the key is the third field, ColonneClef is 2 and its cells are SubItems[3].
        /// </summary>
        private int ColonneClef = -1, ColonneMarquée = 0;
        /// <summary>
        /// Key field name, copied from settings by ChargementChamps and used in every WHERE clause
        /// of the update and delete statements.
        /// </summary>
        private string ChampClef = "";
        /// <summary>
        /// Empty when the key field is numeric and a quote otherwise; ValeurClef only checks
        /// whether it is empty to decide whether key text is parsed as a number.
        /// </summary>
        private string QuoteClef = "";
        /// <summary>
        /// When true, every row uses EtiquetteFixe as its label file instead of the text in the
        /// column named by Réglage.ChampLabel; the choice is stored in settings as the string
        /// "True" or "False".
        /// </summary>
        private bool UtiliseEtiquetteFixe;
        private string EtiquetteFixe = "";

        /// <summary>
        /// Fenêtre principale
        /// </summary>
        public fMain() {
            Peldevio.LogFile.Début();

            Peldevio.LogFile.Log("InitializeComponent");
            InitializeComponent();

            Text = CONST.AppLong;

            ArialUni11B = new Font("Arial Unicode MS", 10.5F, FontStyle.Bold);
            ArialUni10B = new Font("Arial Unicode MS", 9.75F, FontStyle.Bold);
            ArialUni9B = new Font("Arial Unicode MS", 9.0F, FontStyle.Bold);
            ArialUni10 = new Font("Arial Unicode MS", 9.75F, FontStyle.Regular);
            ArialUni8 = new Font("Arial Unicode MS", 8.25F, FontStyle.Regular);
            ArialUni8B = new Font("Arial Unicode MS", 8.25F, FontStyle.Bold);
            // Set before ChargementChamps runs, because that method measures header widths with
            // Records.Font.
            Records.Font = ArialUni8;

            // Positionne la fenêtre principale
            Peldevio.LogFile.Log("Exe.Récupérer");
            Exe.Récupérer(this);
            WindowState = FormWindowState.Normal;

            // Positionne les zones de la fenêtre principale
            try {
                // A stored distance that does not fit the current container makes SplitterDistance
                // throw; the empty catch then keeps the designer distances.
                Split1.SplitterDistance = Réglage.SplitY;
                Split2.SplitterDistance = Réglage.SplitX;
            } catch { }

            // pour définir les positions des contrôles
            Rotation.Value = Réglage.Rotation;
            // NumericUpDown.Value throws outside Minimum..Maximum (25..250 here), so the stored
            // zoom is clamped first: 400 becomes 250 and 0 becomes 25.
            Zoom.Value = Math.Max(Zoom.Minimum, Math.Min(Zoom.Maximum, Réglage.Zoom));
            // Raised only now, so the Rotation and Zoom ValueChanged events fired by the two
            // assignments above reach Raffraichir while Chargé is still false and build no
            // preview.
            Chargé = true;

            // Choix de la langue de l'application
            int numLangue = Réglage.Langue;
            // Language numbers match the menu items' Tag values: 0 English, 1 Italiano, 2
            // Français.
            mnuEnglish.Checked = (numLangue == 0);
            mnuItaliano.Checked = (numLangue == 1);
            mnuFrançais.Checked = (numLangue == 2);
            // Created before Traduire, which reads every caption from res.
            res = new Traduction(numLangue);
            Traduire();

            // Chargement des champs / columns
            ChargementChamps();

            // The setting is a string, so only the exact text "True" turns the fixed label on.
            UtiliseEtiquetteFixe = Réglage.UtiliseEtiquetteFixe == "True";
            EtiquetteFixe = Réglage.EtiquetteFixe;

            // Chargement des conditions
            Conditions.Charger();
            // Runs after ChargementChamps, so the column names it writes into Colonnes1..3 are
            // already in their item lists, and the Colonne_Choisi it triggers can look the field
            // up in Champs.
            AfficherConditions();

            // Active_Coché is called directly because assigning false to an unchecked box raises
            // no CheckedChanged; without the call, Panneau2 would keep its designer colour.
            Active1.Checked = Réglage.Active1; Active_Coché(Active1, null);
            Active2.Checked = Réglage.Active2; Active_Coché(Active2, null);
            Active3.Checked = Réglage.Active3; Active_Coché(Active3, null);


            // Imprimantes_Choix does nothing while Records is disabled, so the printer selections
            // below neither rewrite settings nor ask for a preview.
            Records.Enabled = false;

            Records.ListViewItemSorter = Trieur;

            Peldevio.LogFile.Log("Ajout des imprimantes");
            try {
                // Any failure while reading the printer list leaves the combo empty; startup
                // continues.
                Imprimantes.Items.AddRange(Program.CS.Printers);
            } catch { }

            Peldevio.LogFile.Log("Sélection de l'imprimante");
            try {
                // With no stored printer, the current Program.CS.Printer is shown and saved.
                // Otherwise the stored name is written to the combo and then to
                // Program.CS.Printer; the chained assignment passes the assigned value, not the
                // combo's read-back text.
                if (String.IsNullOrEmpty(Réglage.Imprimante))
                    Imprimantes.Text = Réglage.Imprimante = Program.CS.Printer;
                else
                    Program.CS.Printer = Imprimantes.Text = Réglage.Imprimante;
            } catch { }
            Records.Enabled = true;

            Activate(); Records.Focus();

            Peldevio.LogFile.Log("Prêt");

            Cursor = Cursors.Default;
            // Focus goes to the search button, so a first Enter or Space press runs a search.
            Trouver.Select();
        }

        #region Fermeture
        private void fMain_Fermeture(object o, FormClosingEventArgs e) {
            // The window is returned to the normal state before Exe.Sauvegarder reads it.
            WindowState = FormWindowState.Normal;
            Exe.Sauvegarder(this);

            // Each of these lines assigns a setting its own current value, which runs it through
            // the property setter again before Exe.SauverRéglages.
            Réglage.Connexion = Réglage.Connexion;
            Réglage.ChampLabel = Réglage.ChampLabel;
            Réglage.ChampClef = Réglage.ChampClef;
            Réglage.ChampQuantité = Réglage.ChampQuantité;
            Réglage.ChampImprimante = Réglage.ChampImprimante;
            Réglage.NomTable = Réglage.NomTable;

            Réglage.Active1 = Active1.Checked;
            Réglage.Active2 = Active2.Checked;
            Réglage.Active3 = Active3.Checked;

            Réglage.ValeurTrue = Réglage.ValeurTrue;
            Réglage.ValeurFalse = Réglage.ValeurFalse;

            Réglage.EtiquetteFixe = Réglage.EtiquetteFixe;
            Réglage.UtiliseEtiquetteFixe = Réglage.UtiliseEtiquetteFixe;

            // Only field columns are stored; column 0 is the check column. With 6 list columns, 5
            // widths are saved, pixels[0] coming from Columns[1]; ChargementDonnées reuses them
            // only when their count equals the field count.
            if (Records.Columns.Count > 0) {
                int[] pixels = new int[Records.Columns.Count - 1];
                for (int i = 0; i < pixels.Length; i++) {
                    pixels[i] = Records.Columns[i + 1].Width;
                }
                Réglage.Largeurs = pixels;
            }
            Exe.SauverRéglages();
        }
        #endregion

        #region Traduire
        /// <summary>
        /// Re-applies every caption and tooltip from res; it runs at startup and after each
        /// language change, and Conditions is re-initialised first with the stored language.
        /// </summary>
        private void Traduire() {
            Conditions.Initialiser(Réglage.Langue);

            menuApplication.Text = res.ui_menuApplication;
            mnuImprimer.Text = res.ui_mnuImprimer;
            mnuEditer.Text = res.ui_mnuEditer;
            mnuChanger.Text = res.ui_mnuChanger;
            mnuQuitter.Text = res.ui_mnuQuitter;
            menuOptions.Text = res.ui_menuOptions;
            mnuCodesoft.Text = res.ui_mnuCodesoft;
            mnuImprimantes.Text = res.ui_mnuImprimantes;
            mnuEtiquettes.Text = res.ui_mnuEtiquettes;
            menuAide.Text = res.ui_menuAide;
            mnuAide.Text = res.ui_mnuAide;
            mnuAPropos.Text = res.ui_mnuAPropos;
            mnuTout.Text = res.ui_mnuTout;
            mnuAucun.Text = res.ui_mnuAucun;
            mnuInverser.Text = res.ui_mnuInverser;
            mnuMarquer.Text = res.ui_mnuMarquer;
            mnuDémarquer.Text = res.ui_mnuDémarquer;
            NomLab.Text = res.ui_NomRecherche;
            ColonneLab.Text = res.ui_ChampRecherche;
            OpérateurLab.Text = res.ui_OperateurRecherche;
            OpérandeLab.Text = res.ui_ValeurRecherche;
            Bulle.SetToolTip(Choisir1, res.ui_Choisir);
            Bulle.SetToolTip(Choisir2, res.ui_Choisir);
            Bulle.SetToolTip(Choisir3, res.ui_Choisir);
            Bulle.SetToolTip(Garder1, res.ui_Garder);
            Bulle.SetToolTip(Garder2, res.ui_Garder);
            Bulle.SetToolTip(Garder3, res.ui_Garder);
            Trouver.Text = res.ui_Trouver;
            SaisieNoms.Text = res.ui_SaisieNoms;
            SaisieValeurs.Text = res.ui_SaisieValeurs;
            RotationLab.Text = res.ui_RotationLab;
            ZoomLab.Text = res.ui_ZoomLab;
            Imprimer.Text = res.ui_Imprimer;
            Ajouter.Text = res.ui_Ajouter;
            Modifier1.Text = res.ui_Modifier1;
            Modifier2.Text = res.ui_Modifier2;
            Supprimer.Text = res.ui_Supprimer;
            Montrer.Text = res.ui_Aperçu;
        }
        #endregion

        #region Changement des splitters
        private void SplitY_Changed(object o, SplitterEventArgs e) {
            // In edit mode the splitter is forced near the bottom, so its position is not saved;
            // mnuImprimer_Go restores the stored one when leaving edit mode.
            if (!Edition && Chargé) Réglage.SplitY = Split1.SplitterDistance;
        }
        private void SplitX_Changed(object o, SplitterEventArgs e) {
            if (Chargé) Réglage.SplitX = Split2.SplitterDistance;
            // Columns[1] is the names column (shown first through DisplayIndex) and gets 40% of
            // the width left after a 24 px margin; Columns[0], the values column, gets 60%.
            // Example: Saisie 336 px wide leaves 312, giving 124 and 187.
            Saisie.Columns[1].Width = (Saisie.Width - 24) * 4 / 10;
            Saisie.Columns[0].Width = (Saisie.Width - 24) * 6 / 10;
            Imprimantes.Invalidate();
        }
        #endregion

        #region Modes
        /// <summary>
        /// Leaves edit mode: hides the edit buttons, shows the preview and print area again and
        /// empties the list, so a new search is needed.
        /// </summary>
        private void mnuImprimer_Go(object o, EventArgs e) {
            if (!Edition) return;
            Edition = false;
            mnuImprimer.Checked = true;
            mnuEditer.Checked = false;
            mnuChanger.Enabled = false;
            mnuCodesoft.Enabled = false;
            PanneauEdition.Visible = false;
            Split2.Visible = true;
            Split1.SplitterDistance = Réglage.SplitY;
            Split1.IsSplitterFixed = false;
            Trouvés.Text = "";
            Records.Items.Clear();
            Records.Columns.Clear();
            // The marked column is dropped without restyling, since the items that carried the
            // style were just cleared.
            ColonneMarquée = 0;
            Effacer();
        }

        private void mnuEditer_Go(object o, EventArgs e) {
            if (Edition) return;
            // A null sender skips the password prompt. From the menu, the typed text must equal
            // Réglage.MotDePasse exactly, otherwise a message is shown and the mode does not
            // change.
            if (o != null) {
                string s = "";
                if (!Dialogues.Editer(ref s, true, res.d1_Titre, res.d1_Message, res.but_Ok, res.but_Annuler)) return;
                if (s != Réglage.MotDePasse) { MessageBox.Show(res.msg_Invalide); return; }
            }
            mnuImprimer.Checked = false;
            // The chained assignment sets all five members true in one statement.
            Edition = mnuEditer.Checked = mnuChanger.Enabled = mnuCodesoft.Enabled = PanneauEdition.Visible = true;
            Split2.Visible = false;
            // Leaves the lower pane only tall enough for the edit-button strip and fixes it there.
            // Example: Split1 517 px high with a 33 px strip gives a distance of 476.
            Split1.SplitterDistance = Split1.Height - PanneauEdition.Height - 8;
            Split1.IsSplitterFixed = true;
            Trouvés.Text = "";
            Records.Items.Clear();
            Records.Columns.Clear();
            Effacer();
            // With the columns cleared, ActiverBoutons disables every edit button until a search
            // loads data.
            ActiverBoutons();
        }

        private void mnuChanger_Go(object o, EventArgs e) {
            if (!Edition) return;
            string s = Réglage.MotDePasse;
            if (!Dialogues.Editer(ref s, true, res.d2_Titre, res.d2_Message, res.but_Ok, res.but_Annuler)) return;
            // The dialog starts with the current password; an entry shorter than 4 characters is
            // refused and the old one is kept.
            if (s.Length < 4) { MessageBox.Show(res.msg_TropCourt); return; }
            Réglage.MotDePasse = s;
        }

        private void mnuQuitter_Go(object o, EventArgs e) {
            Close();
        }

        private void mnuLangue_Choix(object o, EventArgs e) {
            ToolStripMenuItem m = o as ToolStripMenuItem;
            // Clicking the language already checked does nothing.
            if (m.Checked) return;
            int numLangue = Convert.ToInt32(m.Tag);
            mnuEnglish.Checked = (numLangue == 0);
            mnuItaliano.Checked = (numLangue == 1);
            mnuFrançais.Checked = (numLangue == 2);
            Réglage.Langue = numLangue;
            res = new Traduction(numLangue);
            Conditions.Initialiser(numLangue);
            // Each operator list is rebuilt in the new language from its old index;
            // ListerOpérateurs keeps that index only when the column kind has not changed.
            ListerOpérateurs(Colonnes1.Text, Opérateurs1, Opérateurs1.SelectedIndex);
            ListerOpérateurs(Colonnes2.Text, Opérateurs2, Opérateurs2.SelectedIndex);
            ListerOpérateurs(Colonnes3.Text, Opérateurs3, Opérateurs3.SelectedIndex);
            AfficherConditions();
            Traduire();
        }

        /// <summary>
        /// Checks only the dropdown item whose text equals the clicked one and stores that text as
        /// the label field name.
        /// </summary>
        private void mnuLabname_Choix(object o, ToolStripItemClickedEventArgs e) {
            foreach (ToolStripMenuItem m in mnuCodesoft.DropDownItems)
                m.Checked = (m.Text == e.ClickedItem.Text);
            Réglage.ChampLabel = e.ClickedItem.Text;
        }
        #endregion

        #region Options
        private void mnuConfigurer_Go(object o, EventArgs e) {
            if (!Chargé) return;
            // The form is hidden while Program.CS.OptionsDialog runs and shown again afterwards;
            // nothing happens before startup completes.
            this.Hide();
            Program.CS.OptionsDialog();
            this.Show();
        }

        private void mnuImprimantes_Go(object o, EventArgs e) {
            if (!Chargé) return;
            this.Hide();
            // Shared with the "..." button next to the printer combo. The list and the selected
            // printer are reloaded only when Program.CS.PrintersDialog returns true; the form is
            // shown and focused on the combo either way.
            if (Program.CS.PrintersDialog()) {
                Imprimantes.Items.Clear();
                Imprimantes.Items.AddRange(Program.CS.Printers);
                try {
                    Imprimantes.Text = Réglage.Imprimante = Program.CS.Printer;
                } catch { }
            }
            this.Show();
            Imprimantes.Focus();
        }
        #endregion

        #region Aide
        private void mnuAide_Go(object o, EventArgs e) {
            // Opens the help file from the application folder through the shell; any failure is
            // ignored.
            try { System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, CONST.Aide)); }
            catch { }
        }

        private void mnuAPropos_Go(object o, EventArgs e) {
            fSplash f = new fSplash(false);
            f.ShowDialog();
        }
        #endregion

        #region Sélection des requêtes
        private void Choisir_Go(object o, EventArgs e) {
            // The Tag of the clicked "..." button (1 to 3) picks the slot that receives the chosen
            // name; an unreadable Tag gives 0 and no slot changes. AfficherConditions then reloads
            // all three slots.
            fRequetes f = new fRequetes(res);
            if (f.ShowDialog() == DialogResult.OK) {
                int num = 0; try { num = Convert.ToInt32((o as Control).Tag); } catch { }
                switch (num) {
                    case 1: Réglage.Condition1 = f.Sélectionné; break;
                    case 2: Réglage.Condition2 = f.Sélectionné; break;
                    case 3: Réglage.Condition3 = f.Sélectionné; break;
                }
                AfficherConditions();
            }
            else VérifierConditions();
        }
        #endregion

        #region Conditions
        private void Nom_Changé(object o, EventArgs e) {
            GarderVisible(o);
        }

        private void Colonne_Choisi(object o, EventArgs e)
        {
            // The sender's Tag selects which row of combos and text box is handled; Nom_Changé,
            // Opérateur_Choisi, GarderVisible, Garder_Go and Active_Coché dispatch the same way.
            int num = 0; try { num = Convert.ToInt32((o as Control).Tag); } catch { }
            switch (num) {
                case 1: Colonne_Choisi(Colonnes1, Opérateurs1, Opérande1); break;
                case 2: Colonne_Choisi(Colonnes2, Opérateurs2, Opérande2); break;
                case 3: Colonne_Choisi(Colonnes3, Opérateurs3, Opérande3); break;
            }
        }
        private void Colonne_Choisi(ComboBox liste, ComboBox opérateur, TextBox opérande) {
            ListerOpérateurs(liste.Text, opérateur, opérateur.SelectedIndex);
            GarderVisible(liste);
        }
        /// <summary>
        /// The previous selection is read before Items.Clear, which resets it. An empty column
        /// name, which is the blank first entry of each combo, leaves the list empty. The field's
        /// Nombre flag picks numeric or text operators from Conditions.ops. Both kinds keep a fixed
        /// order, so the old index still denotes the same operator in a same-kind list; switching a
        /// numeric column to a text column resets the selection to -1.
        /// </summary>
        private void ListerOpérateurs(string colonne, ComboBox opérateurs, int sélection) {
            Opérateur avant = opérateurs.SelectedItem as Opérateur;
            opérateurs.Items.Clear();
            if (colonne.Length == 0) return;
            bool Nombre = Champs[colonne].Nombre;
            foreach (Opérateur opér in Conditions.ops.Values)
                if (opér.Numérique == Nombre) opérateurs.Items.Add(opér);
            // The operator is kept only for a column of the same kind: text and numbers have other lists.
            opérateurs.SelectedIndex = avant != null && avant.Numérique == Nombre ? sélection : -1;
        }
        private void Opérateur_Choisi(object o, EventArgs e)
        {
            GarderVisible(o);
        }

        private void Opérande_Changé(object o, EventArgs e) {
            GarderVisible(o);
            // The tooltip renders spaces as "<space>", so a value such as " A " displays as
            // "<space>A<space>" and stray spaces become visible.
            Bulle.SetToolTip((Control)o, ((TextBox)o).Text.Replace(" ", "<space>"));
        }

        private void GarderVisible(object o) {
            int num = 0; try { num = Convert.ToInt32((o as Control).Tag); } catch { }
            switch (num) {
                case 1: Garder1.Visible = GarderEstVisible(Nom1.Text, Colonnes1.Text, Opérateurs1, Opérande1.Text); break;
                case 2: Garder2.Visible = GarderEstVisible(Nom2.Text, Colonnes2.Text, Opérateurs2, Opérande2.Text); break;
                case 3: Garder3.Visible = GarderEstVisible(Nom3.Text, Colonnes3.Text, Opérateurs3, Opérande3.Text); break;
            }
        }

        /// <summary>
        /// Shows the save button only when the slot has a name and an operator and the condition is
        /// new or changed. Example: with "Lot" stored as column Ref, same operator and value "12",
        /// typing "13" shows the button and typing "12" again hides it.
        /// </summary>
        private bool GarderEstVisible(string nom, string col, ComboBox ops, string val) {
            if (nom.Length == 0) return false;
            if (ops.SelectedIndex == -1) return false;
            string op = "";
            try { op = (ops.SelectedItem as Opérateur).Id; }
            catch { return false; }
            if (!Conditions.conds.ContainsKey(nom)) return true;
            Condition c = Conditions.conds[nom];
            return !(c.Colonne == col && c.OpId == op && c.Valeur == val);
        }

        #region Raccourci Entrer
        /// <summary>
        /// Enter in a value box checks that slot and runs the search at once; Handled stops further
        /// processing of the key. Trouver_Clic ignores its arguments, so nulls are passed.
        /// </summary>
        private void Opérande_Touche(object o, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                int num = 0; try { num = Convert.ToInt32((o as Control).Tag); } catch { }
                switch (num) {
                    case 1: Active1.Checked = true; break;
                    case 2: Active2.Checked = true; break;
                    case 3: Active3.Checked = true; break;
                }
                Trouver_Clic(null, null);
            }
        }
        #endregion

        /// <summary>
        /// After saving, the slot matches the stored condition, so its save button is hidden.
        /// </summary>
        private void Garder_Go(object o, EventArgs e) {
            int num = 0; try { num = Convert.ToInt32((o as Control).Tag); } catch { }
            switch (num) {
                case 1: SauverCondition(1, Nom1.Text, Colonnes1.Text, (Opérateurs1.SelectedItem as Opérateur).Id, Opérande1.Text); Garder1.Visible = false; break;
                case 2: SauverCondition(2, Nom2.Text, Colonnes2.Text, (Opérateurs2.SelectedItem as Opérateur).Id, Opérande2.Text); Garder2.Visible = false; break;
                case 3: SauverCondition(3, Nom3.Text, Colonnes3.Text, (Opérateurs3.SelectedItem as Opérateur).Id, Opérande3.Text); Garder3.Visible = false; break;
            }
        }

        private void SauverCondition(int at, string nom, string colonne, string opID, string valeur) {
            // An existing name needs confirmation; on Cancel nothing is saved and the slot keeps
            // its old name.
            if (Conditions.conds.ContainsKey(nom) && DialogResult.Cancel == MessageBox.Show(res.msg_Remplacer, CONST.AppCourt, MessageBoxButtons.OKCancel)) return;
            if (Conditions.conds.ContainsKey(nom)) Conditions.conds[nom] = new Condition(nom, colonne, opID, valeur);
            else Conditions.conds.Add(nom, new Condition(nom, colonne, opID, valeur));
            // The whole set is written after the add or replace, and the slot then remembers the
            // name for the next start.
            Conditions.Sauver();
            switch (at) {
                case 1: Réglage.Condition1 = nom; break;
                case 2: Réglage.Condition2 = nom; break;
                case 3: Réglage.Condition3 = nom; break;
            }
        }

        #region Cochage d'une condition
        /// <summary>
        /// A checked slot takes the search panel's colour (LightCoral) and an unchecked one the top
        /// panel's colour (LightSteelBlue); both are read from those panels, not hard-coded here.
        /// </summary>
        private void Active_Coché(object o, EventArgs e) {
            int num = 0; try { num = Convert.ToInt32((o as Control).Tag); } catch { }
            switch (num) {
                case 1: Panneau1.BackColor = Active1.Checked ? PanneauChercher.BackColor : PanneauHaut.BackColor; break;
                case 2: Panneau2.BackColor = Active2.Checked ? PanneauChercher.BackColor : PanneauHaut.BackColor; break;
                case 3: Panneau3.BackColor = Active3.Checked ? PanneauChercher.BackColor : PanneauHaut.BackColor; break;
            }
        }
        #endregion


        #region Rechercher
        private void Trouver_Clic(object o, EventArgs e) {
            // A slot without an operator cannot produce SQL, so it is unchecked before the query
            // is built.
            if (Opérateurs1.SelectedIndex == -1) Active1.Checked = false;
            if (Opérateurs2.SelectedIndex == -1) Active2.Checked = false;
            if (Opérateurs3.SelectedIndex == -1) Active3.Checked = false;
            bool ok1 = Active1.Checked, ok2 = Active2.Checked, ok3 = Active3.Checked;
            Trouvés.Text = "0";
            // Joins the active slots with " and ". Example: slots 1 and 3 active gives "select *
            // from [T] where <c1> and <c3>"; c1 appends " and " because ok3 is true, and slot 2
            // adds nothing.
            Requête = "select * from [" + Réglage.NomTable + "]" + (ok1 || ok2 || ok3 ? " where " : "");

            if (ok1) {
                Condition c1 = new Condition(Nom1.Text, Colonnes1.Text, (Opérateurs1.SelectedItem as Opérateur).Id, Opérande1.Text);
                Requête += c1.ToSQL() + (ok2 || ok3 ? " and " : "");
            }
            if (ok2) {
                Condition c2 = new Condition(Nom2.Text, Colonnes2.Text, (Opérateurs2.SelectedItem as Opérateur).Id, Opérande2.Text);
                Requête += c2.ToSQL() + (ok3 ? " and " : "");
            }
            if (ok3) {
                Condition c3 = new Condition(Nom3.Text, Colonnes3.Text, (Opérateurs3.SelectedItem as Opérateur).Id, Opérande3.Text);
                Requête += c3.ToSQL();
            }
            // Unmarked before the reload, while the old items still exist to be restyled.
            DémarquerColonne();
            ChargementDonnées();
            // Windows raises ItemChecked, which enables the edit buttons, for each item added; Mono does not.
            ActiverBoutons();
            // Any open label belonged to an old row object, so it is closed and the preview
            // cleared.
            Effacer();
            Records.Focus();
        }
        #endregion

        #region Voir Requête
        /// <summary>
        /// Double-clicking the count box shows the exact SQL of the last search.
        /// </summary>
        private void Voir_Requête(object o, MouseEventArgs e) {
            MessageBox.Show(Requête);
        }
        #endregion
        #endregion

        #region Liste des enregistrements
        #region Trier
        private void Records_Trié(object o, ColumnClickEventArgs e) {
            // Column 0 is the check column and cannot be sorted.
            if (e.Column == 0) return;

            LogFile.Log("début");
            // Records.Sorting is kept at Ascending so Sort calls the attached comparer; the real
            // direction is held in Trieur.Sens.
            Records.Sorting = SortOrder.Ascending;
            // Removes the 4-character "(+) " or "(-) " prefix from the previously sorted header
            // before a new prefix is added.
            if (Trieur.Col > -1) {
                string s = Records.Columns[Trieur.Col].Text;
                if (s.StartsWith("("))
                    Records.Columns[Trieur.Col].Text = s.Substring(4);
            }
            // Clicks on one column cycle from ascending "(+)" to descending "(-)", then back to
            // column 0 with no header prefix; the next click sorts that column ascending again. A
            // click on another column always starts at ascending.
            if (e.Column == Trieur.Col) {
                switch (Trieur.Sens) {
                    case SortOrder.Ascending:
                        Trieur.Sens = SortOrder.Descending;
                        Records.Columns[Trieur.Col].Text = "(-) " + Records.Columns[Trieur.Col].Text;
                        break;
                    case SortOrder.Descending:
                        Trieur.Sens = SortOrder.None;
                        Trieur.Col = 0;
                        break;
                    case SortOrder.None:
                        Trieur.Sens = SortOrder.Ascending;
                        Records.Columns[Trieur.Col].Text = "(+) " + Records.Columns[Trieur.Col].Text;
                        break;
                }
            }
            else {
                Trieur.Col = e.Column;
                Trieur.Sens = SortOrder.Ascending;
                Records.Columns[Trieur.Col].Text = "(+) " + Records.Columns[Trieur.Col].Text;
            }
            Records.Sort();
            ColonneMarquée = 0;
            ActiverBoutons();
            LogFile.Log("fin");
        }
        private void Records_Souris(object o, MouseEventArgs e) {
            // The selection menu opens only in edit mode and only when the list has rows; the
            // click point is kept for the column hit test.
            if (Edition && Records.Items.Count > 0 && e.Button == MouseButtons.Right) {
                PositionSouris = e.Location;
                RecordsPopup.Show(Records, e.Location);
            }
        }
        #endregion

        #region Choix d'un enregistrement
        /// <summary>
        /// Print mode only: opens the label of the selected row, copies the row's fields into the
        /// label's variables, lists the prompted variables in Saisie and builds the preview.
        /// </summary>
        private void Records_Choisi(object o, EventArgs e) {
            if (Edition) return;
            LogFile.Log("début");
            // Closes any label already open before another is opened.
            Effacer();
            if (Records.SelectedItems.Count == 0) {
                Rec = null;
                return;
            }
            // No label field configured means no file name can be found, so only a message is
            // shown.
            if (Réglage.ChampLabel.Length == 0) {
                MessageBox.Show(res.msg_Etiquette);
                return;
            }
            Rec = Records.SelectedItems[0];
            Rec.BackColor = Color.FromArgb(255, 160, 32);

            string nom = "";
            string f;
            if (UtiliseEtiquetteFixe) {
                nom = EtiquetteFixe;
            }
            else {
                // IndexOfKey works because ChargementDonnées gives each field column its field
                // name as key; n is therefore also the subitem index.
                int n = Records.Columns.IndexOfKey(Réglage.ChampLabel);
                if (n < 0) {
                    MessageBox.Show(res.msg_Etiquette);
                    return;
                }
                nom = Rec.SubItems[n].Text.Trim();
            }
            if (nom.Length == 0) return;
            // A missing extension is added: "A12" becomes "A12.lab". A name containing a backslash
            // is used as a path; otherwise it is joined to Program.CS.OptionLabFolder.
            if (!nom.EndsWith(".lab", StringComparison.InvariantCultureIgnoreCase)) nom += ".lab";
            f = nom.Contains(@"\") ? nom : Path.Combine(Program.CS.OptionLabFolder, nom);

            if (!File.Exists(f)) {
                MessageBox.Show(res.msg_NonTrouvé.Replace("%1%", f));
                return;
            }
            Sablier();

            // Ouverture de l'étiquette
            if (!Program.CS.Open(f, true)) { Flêche(); return; }
            // The label stores offsets in hundredths; 250 shows as 2.5, and Imprimer_Clic
            // multiplies back by 100.
            OffsetX.Value = (decimal)Program.CS.OffsetX / 100;
            OffsetY.Value = (decimal)Program.CS.OffsetY / 100;
            // Either the combo follows the printer stored in the label, or the label takes the
            // printer chosen in the combo.
            if (Program.CS.OptionLoadPrinter)
                try { Imprimantes.Text = Program.CS.Printer; } catch { }
            else
                Program.CS.Printer = Imprimantes.Text;

            Rotation.Enabled = Zoom.Enabled = Saisie.Enabled = OffsetX.Enabled = OffsetY.Enabled = Imprimantes.Enabled = Quantité.Enabled = true;
            // Printing is enabled only when Program.Enregistré is true, even though the other
            // controls are enabled.
            Imprimer.Enabled = Program.Enregistré;

            // Affectation des variables de Codesoft avec les valeurs de l'enregistrement
            string quantité = Réglage.ChampQuantité;
            string imprimante = Réglage.ChampImprimante;
            int i; string label;
            // Field i reads subitem i+1, because subitem 0 is the check column. The field named by
            // Réglage.ChampQuantité also fills the quantity box, and the one named by
            // Réglage.ChampImprimante picks the printer. Any exception for one field is swallowed,
            // so the other fields are still copied.
            for (i = 0; i < Champs.Taille; i++) {
                label = Champs[i].Nom;
                
                f = Champs[i].Valeur = Rec.SubItems[i + 1].Text.Trim();
                try {
                    if (quantité.Equals(label, StringComparison.InvariantCultureIgnoreCase))
                        Quantité.Text = f;
                    if (imprimante.Equals(label, StringComparison.InvariantCultureIgnoreCase))
                        Imprimantes.Text = f;
                    Program.CS.Variables[label].Value = f;
                } catch { 
                    // Codesoft printer variable emtpy
                }
            }

            // Ordonner les prompts dans Codesoft
            List<int> ranks = new List<int>();
            foreach(Peldevio.CodesoftVariable cv in Program.CS.Variables.Valeurs)
                ranks.Add(cv.Rank);
            ranks.Sort();
            List<string> noms = new List<string>();
            foreach (int n in ranks) {
                foreach (Peldevio.CodesoftVariable cv in Program.CS.Variables.Valeurs) {
                    if (cv.Rank == n && !noms.Contains(cv.Name)) noms.Add(cv.Name);
                }
            }

            ListViewItem item;
            string nomP;
            // Only prompted variables are listed. The item text is the value, shown in the values
            // column; Tag keeps the variable name for Saisie_Edité; the subitem is the title, or
            // the name when the title is empty.
            foreach (string s in noms) {
                if (Program.CS.Variables[s].Prompt) {
                    item = Saisie.Items.Add(Program.CS.Variables[s].Value);
                    item.Tag = s;
                    nomP = Program.CS.Variables[s].Title.Length > 0 ? Program.CS.Variables[s].Title : Program.CS.Variables[s].Name;
                    item.SubItems.Add(nomP);
                }
            }

            // Marquer l'espace utilisé dans l'étiquette
            Information.Text = (Program.CS.Width / 100.0).ToString() + " mm  x  " + (Program.CS.Height / 100.0).ToString() + " mm   /   page : " + Program.CS.ByRow.ToString() + "  x  " + Program.CS.ByColumn.ToString() + "   /   " + Program.CS.Fullname;

            // Program.CS is refreshed first so the preview image that Raffraichir asks for
            // reflects the new values.
            Program.CS.Refresh();
            Raffraichir();
            Flêche();
            LogFile.Log("fin");
        }

        private void Records_Touche(object o, KeyEventArgs e) {
            try {
                switch (e.KeyCode) {
                    // Enter opens the selected row like a double click; any exception restores the
                    // cursor and is shown as a message.
                    case Keys.Return: Records_Choisi(null, null); break;
                }
            }
            catch (Exception ex) { Flêche(); MessageBox.Show(ex.Message); }
        }
        #endregion

        #region Coche et Sélection
        private void Records_Coché(object o, ItemCheckedEventArgs e) {
            // Keeps the marked column's style in step with each check; UseItemStyleForSubItems
            // must be false for per-subitem colours and fonts to show.
            if (ColonneMarquée > 0) {
                e.Item.SubItems[ColonneMarquée].BackColor = e.Item.Checked ? SystemColors.Highlight : Color.White;
                e.Item.SubItems[ColonneMarquée].ForeColor = e.Item.Checked ? SystemColors.HighlightText : Color.Black;
                e.Item.SubItems[ColonneMarquée].Font = (e.Item.Checked ? ArialUni8B : ArialUni8);
                e.Item.UseItemStyleForSubItems = false;
                Records.Invalidate();
            }
            ActiverBoutons();
        }

        private void Records_Sélection(object o, EventArgs e) {
            // Selection changes matter only in edit mode, where they update the edit buttons.
            if (Edition) ActiverBoutons();
        }

        private void mnuTout_Clic(object o, EventArgs e) {
            // Each Checked change raises ItemChecked and so restyles the marked cell; the final
            // ActiverBoutons covers the resulting state once more.
            foreach (ListViewItem item in Records.Items) item.Checked = true;
            ActiverBoutons();
        }
        private void mnuAucun_Clic(object o, EventArgs e) {
            foreach (ListViewItem item in Records.Items) item.Checked = false;
            ActiverBoutons();
        }
        private void mnuInverser_Clic(object o, EventArgs e) {
            foreach (ListViewItem item in Records.Items) item.Checked = !item.Checked;
            ActiverBoutons();
        }
        #endregion

        #region Marquer Démarquer
        private void mnuMarquer_Clic(object o, EventArgs e) {
            int at = -1;
            try {
                // The hit test at the stored right-click point gives the clicked cell's subitem
                // index; outside a cell, Item is null, the exception is swallowed, and at stays -1
                // so nothing changes.
                ListViewHitTestInfo guess = Records.HitTest(PositionSouris);
                at = guess.Item.SubItems.IndexOf(guess.SubItem);
            } catch { }
            // The key column cannot be marked, because ModifierColonne finds rows by their key and
            // would be changing it.
            if (at == ColonneClef + 1) { MessageBox.Show(res.msg_Clef); return; }
            if (at > -1) {
                DémarquerColonne();
                MarquerColonne(at);
            }
        }
        private void mnuDémarquer_Clic(object o, EventArgs e) {
            DémarquerColonne();
        }
        /// <summary>
        /// Only checked rows are highlighted now; rows checked later get the style through
        /// Records_Coché.
        /// </summary>
        private void MarquerColonne(int n) {
            foreach (ListViewItem item in Records.Items) {
                if (item.Checked) {
                    item.SubItems[n].BackColor = SystemColors.Highlight;
                    item.SubItems[n].ForeColor = SystemColors.HighlightText;
                    item.SubItems[n].Font = ArialUni8B;
                    item.UseItemStyleForSubItems = false;
                }
            }
            ColonneMarquée = n;
            ActiverBoutons();
            Records.Invalidate();
        }
        /// <summary>
        /// Every row is restyled, checked or not, and ActiverBoutons then re-enables the actions
        /// that require no mark.
        /// </summary>
        private void DémarquerColonne() {
            if (ColonneMarquée > 0) {
                foreach (ListViewItem item in Records.Items) {
                    item.SubItems[ColonneMarquée].BackColor = Color.White;
                    item.SubItems[ColonneMarquée].ForeColor = Color.Black;
                    item.SubItems[ColonneMarquée].Font = ArialUni8;
                    item.UseItemStyleForSubItems = false;
                }
                ColonneMarquée = 0;
                ActiverBoutons();
            }
        }
        #endregion

        #region Modifier une colonne
        private void ModifierColonne(object o, EventArgs e) {
            if (!Edition) return;
            if (Records.CheckedItems.Count == 0) return;
            // The marked subitem maps back to field ColonneMarquée - 1; a read-only field is
            // refused without a message.
            if (ColonneMarquée == 0 || Champs[ColonneMarquée - 1].LectureSeule) return;

            // The first checked row's cell supplies the default value shown in the dialog.
            string valeur = Records.CheckedItems[0].SubItems[ColonneMarquée].Text;

            if (!Dialogues.Editer(ref valeur, false, res.d4_Titre, res.d4_Message, res.but_Ok, res.but_Annuler)) return;

            Sablier();
            Records.BeginUpdate();

            OleDbConnection bd = new OleDbConnection(Réglage.Connexion);
            bd.Open();
            Champ ch;
            string q;
            OleDbCommand cmd;
            try {
                foreach (ListViewItem item in Records.CheckedItems) {
                    ch = Champs[ColonneMarquée - 1];
                    // OleDb binds "?" placeholders by position, so the value parameter must be
                    // added before the key parameter.
                    q = "update [" + Réglage.NomTable + "] set [" + ch.Nom + "]=? where ([" + ChampClef + "]=?)";
                    cmd = new OleDbCommand(q, bd);
                    // Numbers are parsed in the invariant culture, so "3.5" works, while "3,5"
                    // throws and the exception message is shown. Booleans become 1 when the text
                    // equals Réglage.ValeurTrue in any case, otherwise 0.
                    cmd.Parameters.AddWithValue("valeur", ch.Nombre ? ValeurNumérique(valeur) : ch.Booléen ? (valeur.Equals(Réglage.ValeurTrue, StringComparison.InvariantCultureIgnoreCase) ? 1 : 0) : (object)valeur);
                    cmd.Parameters.AddWithValue("clef", ValeurClef(item.SubItems[ColonneClef + 1].Text));
                    cmd.ExecuteNonQuery();
                    // The cell is updated in place instead of reloading the list; rows updated
                    // before an exception keep their new value.
                    item.SubItems[ColonneMarquée].Text = valeur;
                }
                Records.EndUpdate();
            }
            catch (Exception ex) { Records.EndUpdate(); MessageBox.Show(ex.Message); }
            bd.Close();
            Flêche();
        }
        #endregion

        #region Nouvel enregistrement
        private void AjouterLigne(object o, EventArgs e) {
            int i;
            // A checked row serves as the template for the new record; with none checked, every
            // field starts empty.
            if (Records.CheckedItems.Count > 0) {
                for (i = 0; i < Champs.Taille; i++)
                    Champs[i].Valeur = Records.CheckedItems[0].SubItems[i + 1].Text;
            }
            else
                for (i = 0; i < Champs.Taille; i++) Champs[i].Valeur = "";

            fFormulaire f = new fFormulaire(this);
            if (DialogResult.Cancel == f.ShowDialog(this)) return;

            OleDbConnection bd = new OleDbConnection(Réglage.Connexion);
            bd.Open();
            // Read-only fields are left out of both lists. Example: text Ref, number Qte and bool
            // Actif give "( [Ref],[Qte],[Actif]) values ('…',?,1)". Numbers go in as parameters,
            // booleans as 1 or 0, and text as quoted ValeurSQL.
            string q = "insert into [" + Réglage.NomTable + "] ( ";
            foreach (Champ ch in Champs.Valeurs) {
                if (!ch.LectureSeule) q += "[" + ch.Nom + "],";
            }
            q = q.TrimEnd(',') + ") values (";
            foreach (Champ ch in Champs.Valeurs) {
                if (!ch.LectureSeule) {
                    if (ch.Nombre) 
                        q += "?";
                    else if (ch.Booléen)
                        q += ch.Valeur.Equals(Réglage.ValeurTrue, StringComparison.InvariantCultureIgnoreCase) ? "1" : "0";
                    else
                        q += "'" + ch.ValeurSQL + "'";
                    q += ",";
                }
            }
            q = q.TrimEnd(',') + ")";
            try {
                OleDbCommand c2 = new OleDbCommand(q, bd);
                // Parameters are added in the same field order as the "?" placeholders; an empty
                // number is sent as 0.
                foreach (Champ ch in Champs.Valeurs) {
                    if (!ch.LectureSeule && ch.Nombre)
                        c2.Parameters.AddWithValue(ch.Nom, ValeurNumérique(ch.Valeur.Length > 0 ? ch.Valeur : "0"));
                }
                c2.ExecuteNonQuery();
                // The list is reloaded with the current conditions; the new row appears only if it
                // matches them.
                Trouver_Clic(null, null);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            bd.Close();
        }
        #endregion

        #region Modifier l'enregistrement sélectionné
        /// <summary>
        /// Edits the single checked row (the button is enabled only when exactly one is checked),
        /// starting the form from that row's cells.
        /// </summary>
        private void ModifierLigne(object o, EventArgs e) {
            int i;
            for (i = 0; i < Champs.Taille; i++)
                Champs[i].Valeur = Records.CheckedItems[0].SubItems[i + 1].Text;

            fFormulaire f = new fFormulaire(this);
            if (DialogResult.Cancel == f.ShowDialog(this)) return;

            OleDbConnection bd = new OleDbConnection(Réglage.Connexion);
            bd.Open();
            // The key is read before the update, because the update may change the key field's
            // value.
            string c = Records.CheckedItems[0].SubItems[ColonneClef + 1].Text;

            string q = "update [" + Réglage.NomTable + "]  set ";
            foreach (Champ ch in Champs.Valeurs) {
                if (!ch.LectureSeule) {
                    q += "[" + ch.Nom + "]=";
                    if (ch.Nombre) 
                        q += "?";
                    else if (ch.Booléen)
                        q += ch.Valeur.Equals(Réglage.ValeurTrue, StringComparison.InvariantCultureIgnoreCase) ? "1" : "0";
                    else
                        q += "'" + ch.ValeurSQL + "'";
                    q += ",";
                }
            }
            // The key placeholder comes last, so the key parameter is added after all the numeric
            // ones. An empty number here does not parse; its exception message is shown and
            // nothing is updated.
            q = q.TrimEnd(',') + " where ([" + ChampClef + "]=?)";
            try {
                OleDbCommand cmd = new OleDbCommand(q, bd);
                foreach (Champ ch in Champs.Valeurs) {
                    if (!ch.LectureSeule && ch.Nombre)
                        cmd.Parameters.AddWithValue(ch.Nom, ValeurNumérique(ch.Valeur));
                }
                cmd.Parameters.AddWithValue("clef", ValeurClef(c));
                cmd.ExecuteNonQuery();
                Trouver_Clic(null, null);

                // The reload replaced every item, so the edited row is found again by its old key
                // text and re-checked; checking it raises ItemChecked, which updates the buttons.
                foreach (ListViewItem item in Records.Items) {
                    string s = item.SubItems[ColonneClef + 1].Text;
                    if (s == c) {
                        item.Checked = true;
                        break;
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            bd.Close();
        }
        #endregion

        #region Supprimer les sélectionés
        private void SupprimerLignes(object o, EventArgs e) {
            if (DialogResult.Cancel == MessageBox.Show(res.msg_Supprimer, CONST.AppCourt, MessageBoxButtons.OKCancel)) return;
            OleDbConnection bd = new OleDbConnection(Réglage.Connexion);
            bd.Open();
            // One placeholder per checked row: 3 rows give "in (?,?,?)", and the keys are added in
            // the same order.
            string q = "delete from [" + Réglage.NomTable + "] where [" + ChampClef + "] in (";
            foreach (ListViewItem item in Records.CheckedItems) q += "?,";
            q = q.TrimEnd(',') + ")";
            try {
                OleDbCommand cmd = new OleDbCommand(q, bd);
                foreach (ListViewItem item in Records.CheckedItems)
                    cmd.Parameters.AddWithValue("clef", ValeurClef(item.SubItems[ColonneClef + 1].Text));
                cmd.ExecuteNonQuery();
                Trouver_Clic(null, null);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            bd.Close();
        }
        #endregion

        #region Valeurs des paramètres
        /// <summary>
        /// Invariant culture with Float accepts surrounding spaces, a sign, a "." decimal point and
        /// an exponent: " 1.5E3 " gives 1500. A "," separator or an empty string throws.
        /// </summary>
        private static object ValeurNumérique(string valeur) {
            return double.Parse(valeur.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Key text is parsed to a number when the key field is numeric and passed as text
        /// otherwise.
        /// </summary>
        private object ValeurClef(string valeur) {
            return QuoteClef.Length == 0 ? ValeurNumérique(valeur) : (object)valeur;
        }
        #endregion

        #region Montrer une étiquette
        /// <summary>
        /// Edit-mode preview of the single checked row: it closes any open label, resolves the file
        /// the same way as Records_Choisi, copies the fields into the variables and shows them in
        /// fAperçu.
        /// </summary>
        private void MontrerAperçu(object o, EventArgs e) {
            if (!Chargé) return;
            try {
                Program.CS.Close();
            } catch { }

            // Exactly one checked row is required; otherwise Rec is cleared and nothing is shown.
            if (Records.CheckedItems.Count != 1) { Rec = null; return; }
            if (Réglage.ChampLabel.Length == 0) { MessageBox.Show(res.msg_Etiquette); return; }
            Rec = Records.CheckedItems[0];
            // Codesoft .lab selection
            string nom = "";
            string f;
            if (UtiliseEtiquetteFixe) {
                nom = EtiquetteFixe;
            }
            else {
                int n = Records.Columns.IndexOfKey(Réglage.ChampLabel);
                if (n < 0) {
                    MessageBox.Show(res.msg_Etiquette);
                    return;
                }
                nom = Rec.SubItems[n].Text.Trim();
            }
            if (nom.Length == 0) return;
            if (!nom.EndsWith(".lab", StringComparison.InvariantCultureIgnoreCase)) nom += ".lab";
            f = nom.Contains(@"\") ? nom : Path.Combine(Program.CS.OptionLabFolder, nom);

            if (!File.Exists(f)) {
                MessageBox.Show(res.msg_NonTrouvé.Replace("%1%", f));
                return;
            }
            Sablier();

            // Ouverture de l'étiquette
            if (!Program.CS.Open(f, true)) { Flêche(); return; }

            // Affectation des variables de Codesoft avec les valeurs de l'enregistrement
            int i; string label;
            for (i = 0; i < Champs.Taille; i++) {
                label = Champs[i].Nom;
                f = Champs[i].Valeur = Rec.SubItems[i + 1].Text.Trim();
                try {
                    Program.CS.Variables[label].Value = f;
                }
                catch {
                    // Codesoft printer variable emtpy
                }
            }
            Flêche();

            // Marquer l'espace utilisé dans l'étiquette
            string info = (Program.CS.Width / 100.0).ToString() + " mm  x  " + (Program.CS.Height / 100.0).ToString() + " mm   /   page : " + Program.CS.ByRow.ToString() + "  x  " + Program.CS.ByColumn.ToString();

            // The size and page text is built without the file name, which is passed to the dialog
            // separately.
            fAperçu af = new fAperçu(Program.CS.Fullname, info);
            af.ShowDialog(this);
            try {
                // After the dialog, the selection is set to match the check marks, so the
                // previewed row stays highlighted.
                foreach (ListViewItem item in Records.Items) item.Selected = item.Checked;
            } catch { }
            Records.Focus();
        }
        #endregion

        #region Activer les boutons
        /// <summary>
        /// Without columns nothing is enabled. A marked column allows only Modifier2, for one or
        /// more checked rows. Without a mark, Ajouter is always on, Supprimer needs at least one
        /// check, and Modifier1 and Montrer need exactly one. Example: 3 checked, no mark enables
        /// Ajouter and Supprimer only.
        /// </summary>
        private void ActiverBoutons() {
            bool col = Records.Columns.Count > 0;
            bool mark = (ColonneMarquée != 0);
            int n = Records.CheckedItems.Count;

            Ajouter.Enabled = col && !mark;
            Modifier1.Enabled = col && !mark && n == 1;
            Supprimer.Enabled = col && !mark && n > 0;
            Modifier2.Enabled = col && mark && n > 0;
            Montrer.Enabled = col && !mark && n == 1;
        }
        #endregion
        #endregion

        #region Ajuste la position de l'aperçu dans le panneau de visualisation
        // Event from AperçuBmp SizeChanged
        private void Aperçu_Retaillé(object o, EventArgs e) {
            // A picture smaller than the panel is centred; a larger one is pinned at 0 so
            // AutoScroll can reach all of it. Example: panel 520 px and image 370 px give Left 75.
            if (AperçuBmp.Width < Aperçu.Width)
                AperçuBmp.Left = (Aperçu.Width - AperçuBmp.Width) / 2;
            else
                AperçuBmp.Left = 0;
            if (AperçuBmp.Height < Aperçu.Height)
                AperçuBmp.Top = (Aperçu.Height - AperçuBmp.Height) / 2;
            else
                AperçuBmp.Top = 0;
        }
        #endregion

        #region Rotation et Zoom
        private void Rotation_Changé(object o, EventArgs e) {
            // The angle is saved and the preview rebuilt; before startup completes, Raffraichir
            // ignores the call.
            Réglage.Rotation = (int)Rotation.Value;
            Raffraichir();
        }
        private void Zoom_Changé(object o, EventArgs e) {
            // If the preview fails, the old zoom is restored in both settings and control;
            // resetting Zoom.Value raises ValueChanged again with that old value.
            int avant = Réglage.Zoom;
            try {
                Réglage.Zoom = (int)Zoom.Value;
                Raffraichir();
            } catch (Exception ex) { Réglage.Zoom = avant; Zoom.Value = avant; MessageBox.Show(ex.Message); }
        }
        #endregion

        #region Saisie des variables et actions rapides
        private void Saisie_Touche(object o, KeyEventArgs e) {
            try {
                switch (e.KeyCode) {
                    // F2 and Enter edit the selected value; with no selection, SelectedItems[0]
                    // throws and the catch ignores it.
                    case Keys.F2: if (!SaisieEnCours) SaisieEnCours = true; Saisie.SelectedItems[0].BeginEdit(); break;
                    // Enter during an edit is suppressed, so it cannot open a second edit.
                    case Keys.Return: if (SaisieEnCours) e.SuppressKeyPress = true; else { SaisieEnCours = true; Saisie.SelectedItems[0].BeginEdit(); } break;
                    // Keypad keys step zoom by 25 and rotation by 90. A step past a limit (250 +
                    // 25, or 270 + 90) makes Value throw, and the catch leaves the value
                    // unchanged.
                    case Keys.Add: Zoom.Value += Zoom.Increment; break;
                    case Keys.Subtract: Zoom.Value -= Zoom.Increment; break;
                    case Keys.Multiply: Rotation.Value += Rotation.Increment; break;
                    case Keys.Divide: Rotation.Value -= Rotation.Increment; break;
                    case Keys.Separator: break;
                    case Keys.Decimal: break;
                    case Keys.F1: break;
                }
            }
            catch { }
        }
        private void Saisie_Edité(object o, LabelEditEventArgs e) {
            SaisieEnCours = false;
            // Tag holds the variable name set by Records_Choisi; an item without one is ignored.
            string id = (string)Saisie.Items[e.Item].Tag;
            if (id == null) return;
            // Label is null when the edit is cancelled; otherwise the new text goes to the
            // variable and the preview is rebuilt.
            if (e.Label != null) {
                Program.CS.Variables[id].Value = e.Label;
                Program.CS.Refresh();
                Raffraichir();
            }
        }
        #endregion

        #region Gestion de l'impression
        private void Imprimantes_Choix(object o, EventArgs e) {
            LogFile.Log("début");
            // Skipped during startup, while Records is disabled. Afterwards, the printer is saved,
            // and once Chargé is true it is also given to Program.CS and the preview is redrawn.
            if (Records.Enabled) {
                Réglage.Imprimante = Imprimantes.Text;
                if (Chargé) {
                    Program.CS.Printer = Imprimantes.Text;
                    Raffraichir();
                }
            }
            LogFile.Log("fin");
        }
        private void Imprimer_Clic(object o, EventArgs e) {
            int n = 0;
            // Parsed as Int16: "3" prints 3 copies, while text, 0 or "40000", which overflows,
            // give 0 and nothing is printed. Offsets go back to hundredths (2.5 becomes 250), and
            // the quantity resets to 1.
            try { n = Convert.ToInt16(Quantité.Text); } catch { }
            if (n > 0 && Chargé) {
                Program.CS.Print(n, (int)(OffsetX.Value * 100), (int)(OffsetY.Value * 100));
                Quantité.Text = "1";
            }
        }
        #endregion

        #region Chargement des champ et des données
        /// <summary>
        /// Reads only the table's shape: "top 1" returns at most one row, but the reader still
        /// exposes every field's name and type, and GetSchemaTable gives the read-only flags.
        /// </summary>
        private void ChargementChamps() {
            OleDbConnection bd = null;
            OleDbCommand com = null;
            OleDbDataReader d = null;
            Graphics g = Graphics.FromHwnd(this.Handle);
            ChampClef = Réglage.ChampClef;

            try {

                LogFile.Log("ChargementChamps:OleDbConnection");
                bd = new OleDbConnection(Réglage.Connexion);
                LogFile.Log("ChargementChamps:Open()");
                bd.Open();
                LogFile.Log("ChargementChamps:OleDbCommand");
                com = new OleDbCommand("select top 1 * from [" + Réglage.NomTable + "]", bd);
                LogFile.Log("ChargementChamps:ExecuteReader");
                d = com.ExecuteReader();
                if (d.FieldCount > 0) {
                    LogFile.Log("ChargementChamps:FieldCount = " + d.FieldCount);
                    Colonnes1.Items.Clear();
                    Colonnes2.Items.Clear();
                    Colonnes3.Items.Clear();
                    // A blank first entry lets a slot have no column, which ListerOpérateurs
                    // treats as an empty operator list.
                    Colonnes1.Items.Add("");
                    Colonnes2.Items.Add("");
                    Colonnes3.Items.Add("");

                    DataTable dt = d.GetSchemaTable();

                    int i;
                    string label, type;
                    bool nombre, booléen;
                    for (i = 0; i < d.FieldCount; i++) {
                        label = d.GetName(i);
                        type = d.GetFieldType(i).ToString().ToLower();
                        // Type names are compared without their namespace: "System.Int32" becomes
                        // "int32" and is found in the numeric list between commas.
                        if (type.StartsWith("system.")) {
                            // Skip System reference
                            type = type.Substring(7);
                        }

                        nombre = ",byte,sbyte,int,int16,int32,int64,uint,uint16,uint32,uint64,float,single,double,decimal,".Contains("," + type + ",");
                        booléen = ",boolean,".Contains("," + type + ",");

                        // The key field is matched case-insensitively; its index and kind decide
                        // how keys are written in later statements.
                        if (ChampClef.Equals(label, StringComparison.InvariantCultureIgnoreCase)) {
                            ColonneClef = i;
                            QuoteClef = nombre ? "" : "'";
                        }

                        // The starting width is the header text width plus 13 px, with limits 10
                        // and 200 given to Extensions.Borner; the read-only flag comes from the
                        // schema row of the same field.
                        Champs.Unir(label, new Champ(label,
                            nombre,
                            booléen,
                            Extensions.Borner(Convert.ToInt32(Graphiques.LargeurTexte(g, Records.Font, label)) + 13, 10, 200),
                            (bool)dt.Rows[i].ItemArray[dt.Columns["IsReadOnly"].Ordinal]));

                        Colonnes1.Items.Add(label);
                        Colonnes2.Items.Add(label);
                        Colonnes3.Items.Add(label);
                    }
                }
            }
            catch (Exception ex) { Records.EndUpdate(); MessageBox.Show(ex.Message, "Errore Database"); }
            // The Graphics is released and the reader and connection closed after the try, whether
            // or not the schema read succeeded.
            g.Dispose();
            LogFile.Log("ChargementChamps:Close reader");
            if (d != null) d.Close();
            LogFile.Log("ChargementChamps:Close databaser");
            if (bd != null) bd.Close();
        }
        #region Condition
        /// <summary>
        /// Fills each slot from its stored condition name. The column is set before the operator
        /// because choosing a column rebuilds that slot's operator list. A name missing from
        /// Conditions.conds throws, and the catch blanks and unchecks the slot.
        /// </summary>
        private void AfficherConditions() {
            Condition c;
            if (Réglage.Condition1.Length > 0)
                try {
                    using (c = Conditions.conds[Réglage.Condition1]) {
                        try { Nom1.Text = c.Nom; } catch { }
                        try { Colonnes1.Text = c.Colonne; } catch { }
                        try { Opérateurs1.Text = Conditions.ops[c.OpId].ToString(); } catch { }
                        try { Opérande1.Text = c.Valeur; } catch { }
                        // Garder1 carries Tag "1", so this updates slot 1's save button against
                        // the values just loaded.
                        GarderVisible(Garder1);
                    }
                }
                catch { Réglage.Condition1 = Nom1.Text = Colonnes1.Text = Opérateurs1.Text = Opérande1.Text = ""; Active1.Checked = false; }
            if (Réglage.Condition2.Length > 0)
                try {
                    using (c = Conditions.conds[Réglage.Condition2]) {
                        try { Nom2.Text = c.Nom; } catch { }
                        try { Colonnes2.Text = c.Colonne; } catch { }
                        try { Opérateurs2.Text = Conditions.ops[c.OpId].ToString(); } catch { }
                        try { Opérande2.Text = c.Valeur; } catch { }
                        GarderVisible(Garder2);
                    }
                }
                catch { Réglage.Condition2 = Nom2.Text = Colonnes2.Text = Opérateurs2.Text = Opérande2.Text = ""; Active2.Checked = false; }
            if (Réglage.Condition3.Length > 0)
                try {
                    using (c = Conditions.conds[Réglage.Condition3]) {
                        try { Nom3.Text = c.Nom; } catch { }
                        try { Colonnes3.Text = c.Colonne; } catch { }
                        try { Opérateurs3.Text = Conditions.ops[c.OpId].ToString(); } catch { }
                        try { Opérande3.Text = c.Valeur; } catch { }
                        GarderVisible(Garder3);
                    }
                }
                catch { Réglage.Condition3 = Nom3.Text = Colonnes3.Text = Opérateurs3.Text = Opérande3.Text = ""; Active3.Checked = false; }
        }

        /// <summary>
        /// Blanks and unchecks any slot whose stored name no longer exists in Conditions.conds.
        /// </summary>
        private void VérifierConditions() {
            if (Réglage.Condition1.Length > 0 && !Conditions.conds.ContainsKey(Réglage.Condition1)) {
                Réglage.Condition1 = Nom1.Text = Colonnes1.Text = Opérateurs1.Text = Opérande1.Text = ""; Active1.Checked = false;
            }
            if (Réglage.Condition2.Length > 0 && !Conditions.conds.ContainsKey(Réglage.Condition2)) {
                Réglage.Condition2 = Nom2.Text = Colonnes2.Text = Opérateurs2.Text = Opérande2.Text = ""; Active2.Checked = false;
            }
            if (Réglage.Condition3.Length > 0 && !Conditions.conds.ContainsKey(Réglage.Condition3)) {
                Réglage.Condition3 = Nom3.Text = Colonnes3.Text = Opérateurs3.Text = Opérande3.Text = ""; Active3.Checked = false;
            }
        }
        #endregion
        #region Database
        /// <summary>
        /// Rebuilds all columns and rows from Requête. The query selects every field of the same
        /// table, so read.FieldCount equals Champs.Taille; the S array, Champs[i - 1] and
        /// Columns[i] all depend on that.
        /// </summary>
        private void ChargementDonnées() {
            Sablier();
            OleDbConnection bd = null;
            OleDbCommand com = null;
            OleDbDataReader read = null;
            Graphics g = Graphics.FromHwnd(this.Handle);

            Records.BeginUpdate();
            Records.Items.Clear();
            Records.Columns.Clear();

            string vraiT = Réglage.ValeurTrue, fauxT = Réglage.ValeurFalse;

            // Colonnes
            int larg = Edition ? 20 : 0;
            // Column 0 carries the check boxes: 20 px wide in edit mode and hidden (0 px) in print
            // mode. Every column's Tag holds its width, which the auto-size pass below can only
            // increase.
            Records.Columns.Add("§", "", larg).Tag = larg;
            for (int i = 0; i < Champs.Taille; i++)
                Records.Columns.Add(Champs[i].Nom, Champs[i].Nom, Champs[i].Pixel).Tag = Champs[i].Pixel;

            try {
                LogFile.Log("OleDbConnection");
                bd = new OleDbConnection(Réglage.Connexion);
                LogFile.Log("Open()");
                bd.Open();
                LogFile.Log("OleDbCommand");
                com = new OleDbCommand(Requête, bd);
                LogFile.Log("ExecuteReader");
                read = com.ExecuteReader();
                int nombre = 0, pix;
                // S[0] stays empty, so the check column shows no text.
                string[] S = new string[Champs.Taille + 1 /* +1=Fléchage */ ];
                LogFile.Log("\tRead start");


                int[] tailles = null;
                int i;

                while (read.Read()) {
                    if (tailles == null) tailles = Réglage.Largeurs;
                    // Saved widths are used only when their count matches the fields; otherwise
                    // every entry is 0, which means "size from content".
                    if (tailles == null || tailles.Length != read.FieldCount) tailles = new int[read.FieldCount];

                    for (i = 1; i <= read.FieldCount; i++) {
                        S[i] = read.GetValue(i - 1).ToString();
                        // Numbers that display in exponent form are rewritten in fixed notation
                        // without trailing zeros: 1E-05 becomes "0.00001". The "," and "."
                        // branches cover either culture decimal separator.
                        if (Champs[i - 1].Nombre && S[i].Contains("E")) {
                            S[i] = read.GetDouble(i - 1).ToString("F50");
                            if (S[i].Contains(",")) {
                                S[i] = S[i].TrimEnd('0');
                                if (S[i].EndsWith(",")) S[i] = S[i].TrimEnd(',');
                            }
                            else if (S[i].Contains(".")) {
                                S[i] = S[i].TrimEnd('0');
                                if (S[i].EndsWith(".")) S[i] = S[i].TrimEnd('.');
                            }
                        }
                        // Booleans are shown with the configured true and false words;
                        // ModifierColonne and the form's values are compared against those words.
                        if (Champs[i - 1].Booléen)
                            S[i] = read.GetBoolean(i - 1) ? vraiT : fauxT;

                        // For auto-sized columns, each cell's text width plus 12 px can widen the
                        // column; the widest cell wins.
                        if (tailles[i - 1] == 0) {
                            pix = Extensions.Borner(Convert.ToInt32(Graphiques.LargeurTexte(g, Records.Font, S[i])+12), 10, 200);
                            if (pix > (int)Records.Columns[i].Tag)
                                Records.Columns[i].Tag = pix;
                        }
                    }

                    // Tag records the load position of the row.
                    Records.Items.Add(new ListViewItem(S) { Tag = nombre });
                    nombre++;
                    Trouvés.Text = nombre.ToString();
                    // The count is repainted every 10 rows, so long loads show progress without a
                    // repaint per row.
                    if (nombre % 10 == 0) Trouvés.Update();

                    // After the 1000th row is added, the remaining rows are only counted: 1500
                    // matches list 1000 rows and show "(1500)" plus a message.
                    if (nombre > 999) {
                        // Limite à 1000 enregistrements
                        while (read.Read()) nombre++;
                        Trouvés.Text = "(" + nombre.ToString() + ")";
                        // Mono repaints the list under BeginUpdate while the message shows, and fails.
                        Records.EndUpdate();
                        MessageBox.Show(res.msg_Trop.Replace("%1%", nombre.ToString()));
                        Records.BeginUpdate();
                        break;
                    }
                }

                LogFile.Log("Size columns");
                Records.Columns[0].Width = (int)Records.Columns[0].Tag;
                // A saved width above 0 is applied; a 0 is replaced by the measured width, and the
                // completed array is saved. With no rows, tailles stays null and the columns keep
                // their header-based widths.
                if (tailles != null) {
                    for (int n = 0; n < tailles.Length; n++) {
                        if (tailles[n] > 0)
                            Records.Columns[n + 1].Tag = Records.Columns[n + 1].Width = tailles[n];
                        else
                            tailles[n] = Records.Columns[n + 1].Width = (int)Records.Columns[n + 1].Tag;
                    }
                    Réglage.Largeurs = tailles;
                }
                LogFile.Log("End Update");
                Records.EndUpdate();
            }
            catch (Exception ex) { Records.EndUpdate(); MessageBox.Show(ex.Message, res.msg_ErreurDB); }
            g.Dispose();

            LogFile.Log("Close reader");
            if (read != null) read.Close();
            LogFile.Log("Close databaser");
            if (bd != null) bd.Close();
            Flêche();
            LogFile.Log("fin Chargement");
        }
        #endregion
        #region Actions
        private void Raffraichir() {
            LogFile.Log("début");
            // Chargé doubles as a re-entry guard: it is false while the image is rebuilt, so
            // events raised by DoEvents or by the picture-box changes cannot start another
            // rebuild.
            if (Chargé) {
                Chargé = false;
                AperçuBmp.Visible = false;

                // The previous bitmap is disposed before the new one is assigned.
                if (AperçuBmp.Image != null) {
                    AperçuBmp.Image.Dispose();
                    AperçuBmp.Image = null;
                }
                // The box is shrunk to 10×10 at the origin; AutoSize then resizes it to the new
                // image, and Aperçu_Retaillé re-centres it afterwards.
                AperçuBmp.Left = 0; AperçuBmp.Top = 0;
                AperçuBmp.Width = 10; AperçuBmp.Height = 10;

                AperçuBmp.Image = Program.CS.Preview(Réglage.Rotation, Réglage.Zoom);
                
                // DoEvents lets pending paints run before the box is shown and centred.
                Application.DoEvents();
                AperçuBmp.Visible = true;
                Application.DoEvents();
                Aperçu_Retaillé(null, null);

                Activate();
                Saisie.Focus();
                Chargé = true;
            }
            LogFile.Log("fin");
        }

        /// <summary>
        /// Marks the last opened row OldLace, so rows opened earlier stay visible until a reload.
        /// After startup it also closes the label, frees the preview and disables the print
        /// controls.
        /// </summary>
        private void Effacer() {
            LogFile.Log("début()");
            if (Rec != null) {
                try {
                    // The row may already be gone from the list; any exception is ignored.
                    Rec.BackColor = Color.OldLace;
                    Rec = null;
                } catch { }
            }
            if (Chargé) {
                try {
                    Program.CS.Close();
                } catch { }

                if (AperçuBmp.Image != null) AperçuBmp.Image.Dispose();
                AperçuBmp.Image = null;

                Saisie.Items.Clear();
                // The chained assignment disables every print-side control together;
                // Records_Choisi enables them again after a successful open.
                Imprimantes.Enabled = Quantité.Enabled = Rotation.Enabled = Zoom.Enabled = Saisie.Enabled = OffsetX.Enabled = OffsetY.Enabled = Imprimer.Enabled = false;
                Quantité.Text = "1";
                Information.Text = "";
            }
            LogFile.Log("fin");
        }

        private void Sablier() {
            this.Cursor = Cursors.WaitCursor;
        }

        private void Flêche() {
            this.Cursor = Cursors.Default;
        }
        #endregion
        #endregion

        /// <summary>
        /// The dialog chooses between the label name read from the database column and one fixed
        /// file. The choice is stored as "True" or "False", and the search is rerun whether or not
        /// the dialog was confirmed.
        /// </summary>
        private void mnuEtiquettes_Click(object sender, EventArgs e) {
            fEtiquettes f = new fEtiquettes(this, UtiliseEtiquetteFixe, EtiquetteFixe);
            if (f.ShowDialog() == DialogResult.OK) {
                if (f.cxEtiquetteDB.Checked) {
                    UtiliseEtiquetteFixe = false;
                }
                else {
                    UtiliseEtiquetteFixe = true;
                    EtiquetteFixe = f.txEtiquetteFixe.Text;
                    Réglage.EtiquetteFixe = EtiquetteFixe;
                }
                Réglage.UtiliseEtiquetteFixe = UtiliseEtiquetteFixe ? "True" : "False";
            }
            Trouver_Clic(null, null);
        }
    }
}
