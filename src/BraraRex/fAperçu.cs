/*
 * Shows a preview image from Program.CS.Preview that the user can rotate and zoom. Each spinner
 * change stores its value in Réglage and reruns Affiché, which rebuilds and centres the image.
 * Window state is restored on construction and saved on closing, and Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraraRex
{
    public partial class fAperçu : Form
    {
        public fAperçu(string fichier, string info)
        {
            InitializeComponent();
            Peldevio.Exe.Récupérer(this);
            Text = fichier;
            Information.Text = info;
            // Values must lie within the spinner ranges (rotation 0 to 270, zoom 25 to 250) or the
            // assignment throws. A value that differs from the designer default already fires the
            // change handler, which redraws before the form is shown.
            Rotation.Value = Réglage.Rotation;
            Zoom.Value = Réglage.Zoom;
        }
        private void Affiché(object sender, EventArgs e)
        {
            Program.CS.Refresh();
            AperçuBmp.Left = 0;
            AperçuBmp.Top = 0;
            // The box is reset before the new image is set, and AutoSize then sizes it to that
            // image.
            AperçuBmp.Width = 10;
            AperçuBmp.Height = 10;
            AperçuBmp.Image = Program.CS.Preview(Réglage.Rotation, Réglage.Zoom);
            Aperçu_Retaillé(null, null);
            Application.DoEvents();
            Activate();
        }
        private void Fermerture(object sender, FormClosingEventArgs e)
        {
            Peldevio.Exe.Sauvegarder(this);
        }
        private void Aperçu_Retaillé(object o, EventArgs e)
        {
            // E.g. a 500-wide image in a 762-wide panel gets Left 131. Larger images stay at 0 so
            // the panel's AutoScroll can reach all of them.
            if (AperçuBmp.Width < Aperçu.Width)
            {
                AperçuBmp.Left = (Aperçu.Width - AperçuBmp.Width) / 2;
            }
            else
            {
                AperçuBmp.Left = 0;
            }
            if (AperçuBmp.Height < Aperçu.Height)
            {
                AperçuBmp.Top = (Aperçu.Height - AperçuBmp.Height) / 2;
            }
            else
            {
                AperçuBmp.Top = 0;
            }
        }
        private void Rotation_Changé(object o, EventArgs e)
        {
            Réglage.Rotation = (int)Rotation.Value;
            Affiché(null, null);
        }
        private void Zoom_Changé(object o, EventArgs e)
        {
            // On any failure the zoom stored before, and the spinner, are set back, and the error is shown.
            int avant = Réglage.Zoom;
            try
            {
                Réglage.Zoom = (int)Zoom.Value;
                Affiché(null, null);
            }
            catch (Exception ex)
            {
                Réglage.Zoom = avant;
                // This raises ValueChanged again, which redraws at the restored zoom.
                Zoom.Value = avant;
                MessageBox.Show(ex.Message);
            }
        }
        private void Form_Touche(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }
    }
}
