/*
 * Lets the user edit every field of Mère.Champs that is not read-only, one row per field, and
 * writes the edited texts back when OK is pressed. Each row's own text is the value and its
 * subitem the name, so label editing changes the value, while DisplayIndex shows names on the
 * left. After each committed edit the next row opens, unless the edit ended by Escape or a mouse
 * click. Cancel closes without writing anything back.
 */
using System;
using System.Windows.Forms;

namespace BraraRex
{
    public partial class fFormulaire : Form
    {
        private fMain Mère;
        private bool Escape;

        public fFormulaire(fMain mère)
        {
            InitializeComponent();
            Mère = mère;
            Traduction res = Mère.res;
            this.Text = res.ui_Ajouter;
            Saisie.Columns[0].Text = res.ui_SaisieValeurs;
            Saisie.Columns[1].Text = res.ui_SaisieNoms;
            Valider.Text = res.but_Ok;
            Annuler.Text = res.but_Annuler;
            Aider.Text = res.but_Aider;
            string sClef = Réglage.ChampClef;
            string sQuantité = Réglage.ChampQuantité;
            string sLabel = Réglage.ChampLabel;
            string sImprimante = Réglage.ChampImprimante;
            foreach (Champ ch in Mère.Champs.Valeurs)
            {
                if (!ch.LectureSeule)
                {
                    ListViewItem aItem = new ListViewItem(new string[] { ch.Valeur, ch.Nom });
                    // Names are matched case-insensitively: the key field is orange, and the
                    // quantity, label and printer fields are pale green.
                    if (sClef.Equals(ch.Nom, System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        aItem.BackColor = System.Drawing.Color.Orange;
                    }
                    else if (sQuantité.Equals(ch.Nom, System.StringComparison.InvariantCultureIgnoreCase) || 
                             sLabel.Equals(ch.Nom, System.StringComparison.InvariantCultureIgnoreCase) ||
                             sImprimante.Equals(ch.Nom, System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        aItem.BackColor = System.Drawing.Color.PaleGreen;
                    }
                    aItem.Tag = ch.Nombre;
                    Saisie.Items.Add(aItem);
                }
            }
        }
        private void Affichée(object sender, System.EventArgs e)
        {
            Saisie.Focus();
            // With no editable field there is no row to open.
            if (Saisie.Items.Count == 0) return;
            Saisie.Items[0].Selected = true;
            Saisie.Items[0].BeginEdit();
        }
        private void Saisie_Touche(object o, KeyEventArgs e)
        {
            try
            {
                Keys key = e.KeyCode;
                if (key == Keys.Enter || key == Keys.F2)
                {
                    // With no row selected this index throws and the key is ignored.
                    Saisie.SelectedItems[0].BeginEdit();
                }
            }
            catch { }
        }
        private void Saisie_Edité(object o, LabelEditEventArgs e)
        {
            if (!Escape)
            {
                if (Saisie.SelectedIndices.Count == 0)
                {
                    return;
                }
                int iPos = Saisie.SelectedIndices[0];
                try
                {
                    // The post-increment deselects the edited row and then opens the next, e.g.
                    // row 2 then row 3. After the last row the index throws and editing stops.
                    Saisie.Items[iPos++].Selected = false;
                    Saisie.Items[iPos].Selected = true;
                    Saisie.Items[iPos].BeginEdit();
                }
                catch { }
            }
            else
            {
                Escape = false;
            }
        }
        private void Saisie_PreviewKeyDown(object o, PreviewKeyDownEventArgs e)
        {
            // Set on each key press reaching the list: Escape sets it and any other key clears it.
            Escape = (e.KeyCode == Keys.Escape);
        }
        private void Saisie_Enfoncé(object o, MouseEventArgs e)
        {
            // This way a click that ends an edit does not open the next row.
            Escape = true;
        }
        private void Validation(object o, EventArgs e)
        {
            int i = 0;
            foreach (Champ ch in Mère.Champs.Valeurs)
            {
                if (!ch.LectureSeule)
                {
                    // Relies on the rows keeping the order and read-only filter the constructor
                    // used. Valider's DialogResult OK closes the form after this runs.
                    ch.Valeur = Saisie.Items[i++].Text;
                }
            }
        }
        private void Aide(object o, EventArgs e)
        {
            try
            {
                // Starts CONST.Aide from the application folder, and any failure is ignored.
                System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, CONST.Aide));
            }
            catch { }
        }
    }
}
