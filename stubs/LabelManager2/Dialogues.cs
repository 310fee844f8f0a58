// STAND-IN for the label program (see LabelManager2.cs): its printers dialog and its options dialog.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LabelManager2
{
    internal static class Dialogues
    {
        /// <summary> Chooses the default printer, which the active label takes too. </summary>
        internal static bool Imprimantes(Moteur moteur)
        {
            using (Form f = Boîte("Imprimantes", "Printers"))
            {
                ListBox liste = new ListBox() { Name = "Liste", Dock = DockStyle.Fill };
                // The choices are the names read from Imprimantes.txt beside the assembly, not the
                // printers installed on the system, which the label program lists.
                liste.Items.AddRange(moteur.NomsImprimantes().ToArray());
                liste.SelectedItem = moteur.ImprimanteParDéfaut;
                liste.DoubleClick += delegate { f.DialogResult = DialogResult.OK; };
                f.Controls.Add(liste);
                liste.BringToFront();
                if (f.ShowDialog() != DialogResult.OK || liste.SelectedItem == null) return false;
                string choisie = (string)liste.SelectedItem;
                moteur.ImprimanteParDéfaut = choisie;
                if (moteur.Ouvertes.Count > 0) moteur.Ouvertes.Last().Imprimante = choisie;
                return true;
            }
        }

        /// <summary> The label files' folder and whether a label opens with its own printer. </summary>
        internal static bool Options(Moteur moteur)
        {
            using (Form f = Boîte("Options", "Options"))
            {
                Label l = new Label() { Text = "Labels folder", Location = new Point(8, 12), AutoSize = true };
                TextBox dossier = new TextBox() { Name = "Dossier", Text = moteur.Options("DefaultDocumentPath", ""), Location = new Point(8, 32), Width = 330 };
                Button parcourir = new Button() { Text = "...", Location = new Point(344, 30), Width = 36 };
                parcourir.Click += delegate
                {
                    using (FolderBrowserDialog d = new FolderBrowserDialog() { SelectedPath = dossier.Text })
                        if (d.ShowDialog(f) == DialogResult.OK) dossier.Text = d.SelectedPath;
                };
                CheckBox imprimante = new CheckBox() { Name = "ChargerImprimante", Text = "Load printer with label", Checked = moteur.ChargerImprimante, Location = new Point(8, 64), AutoSize = true };
                f.Controls.AddRange(new Control[] { l, dossier, parcourir, imprimante });
                if (f.ShowDialog() != DialogResult.OK) return false;
                moteur.Régler("DefaultDocumentPath", dossier.Text);
                moteur.ChargerImprimante = imprimante.Checked;
                return true;
            }
        }

        private static Form Boîte(string nom, string titre)
        {
            Form f = new Form() { Name = nom, Text = titre, ClientSize = new Size(390, 200), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false };
            Button ok = new Button() { Name = "Ok", Text = "OK", DialogResult = DialogResult.OK, Width = 80 };
            Button annuler = new Button() { Name = "Annuler", Text = "Cancel", DialogResult = DialogResult.Cancel, Width = 80 };
            FlowLayoutPanel boutons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            boutons.Controls.AddRange(new Control[] { annuler, ok });
            f.Controls.Add(boutons);
            f.AcceptButton = ok;
            f.CancelButton = annuler;
            return f;
        }
    }
}
