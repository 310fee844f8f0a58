/*
 * Shows every saved condition as a grid row, then either hands back the chosen row's name through
 * Sélectionné with an OK result, or deletes a row after confirmation, saves the collection and
 * rebuilds the grid.
 */
using System;
using System.Windows.Forms;

namespace BraraRex
{
    /// <summary>
    /// Lists the saved queries (Conditions.conds): one is chosen into Sélectionné, or deleted.
    /// </summary>
    public partial class fRequetes : Form
    {
        private Traduction res;

        /// <summary> Name of the chosen query, a key of Conditions.conds, when the result is OK. </summary>
        public string Sélectionné = "";

        public fRequetes(Traduction res)
        {
            InitializeComponent();
            this.res = res;
            Text = res.d3_Titre;
            ColNom.HeaderText = res.col_Nom;
            ColColonne.HeaderText = res.col_Colonne;
            ColOpérateur.HeaderText = res.col_Opérateur;
            ColValeur.HeaderText = res.col_Valeur;
            Choisir.Text = res.but_Choisir;
            Supprimer.Text = res.but_Supprimer;
            Fermer.Text = res.but_Fermer;
            Lister();
        }

        private void Lister()
        {
            Requêtes.Rows.Clear();
            // The operator column shows the entry of Conditions.ops for the condition's OpId, or
            // the raw OpId when ops has no such key.
            foreach (Condition c in Conditions.conds.Values)
                Requêtes.Rows.Add(c.Nom, c.Colonne, Conditions.ops.ContainsKey(c.OpId) ? Conditions.ops[c.OpId].ToString() : c.OpId, c.Valeur);
        }

        private void Choisir_Clic(object o, EventArgs e)
        {
            if (Requêtes.CurrentRow == null) return;
            // Cell 0 is the Nom column, filled from the condition's Nom; setting DialogResult
            // closes the modal form.
            Sélectionné = (string)Requêtes.CurrentRow.Cells[0].Value;
            DialogResult = DialogResult.OK;
        }

        private void Requêtes_DoubleClic(object o, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) Choisir_Clic(o, e);
        }

        private void Supprimer_Clic(object o, EventArgs e)
        {
            if (Requêtes.CurrentRow == null) return;
            if (DialogResult.OK != MessageBox.Show(res.msg_Confirmer, CONST.AppCourt, MessageBoxButtons.OKCancel)) return;
            // The row is removed by the name shown in the grid, then the collection is saved and
            // the grid relisted, so the rows match what is stored.
            Conditions.conds.Remove((string)Requêtes.CurrentRow.Cells[0].Value);
            Conditions.Sauver();
            Lister();
        }
    }
}
