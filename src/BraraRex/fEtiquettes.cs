/*
 * Dialog choosing whether the label comes from the database or from a fixed .lab file. After an OK
 * result the caller reads the choice back from the public checkbox and text box. Checking the
 * database option disables the fixed-file group.
 */
using System;
using System.Windows.Forms;

namespace BraraRex
{
    public partial class fEtiquettes : Form
    {
        private fMain Mère;


        public fEtiquettes(fMain mère, bool bFixe, string sFixe)
        {
            InitializeComponent();
            Mère = mère;
            Traduction res = Mère.res;
            Text = res.d5_Titre;
            cxEtiquetteDB.Text = res.ui_EtiquetteVariable;
            // bFixe is inverted: a fixed label means the database box starts unchecked.
            cxEtiquetteDB.Checked = !bFixe;
            txEtiquetteFixe.Text = sFixe;
            gxEtiquetteFixe.Text = res.ui_EtiquetteFixe;
            bnOk.Text = res.but_Ok;
        }
        private void fEtiquettes_Load(object sender, EventArgs e)
        {
            gxEtiquetteFixe.Enabled = !cxEtiquetteDB.Checked;
        }
        private void cxEtiquetteDB_CheckedChanged(object sender, EventArgs e)
        {
            gxEtiquetteFixe.Enabled = !cxEtiquetteDB.Checked;
        }
        private void bnParcourir_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog Compagnon = new OpenFileDialog())
            {
                Compagnon.Filter = "CODESOFT (*.lab)|*.lab";
                if (Compagnon.ShowDialog() == DialogResult.OK)
                {
                    txEtiquetteFixe.Text = Compagnon.FileName;
                }
            }
        }
        private void bnOk_Click(object sender, EventArgs e)
        {
            // With the database unchecked and no path, DialogResult stays unset and the dialog
            // remains open.
            if (cxEtiquetteDB.Checked || !String.IsNullOrEmpty(txEtiquetteFixe.Text))
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
