using System;
using System.Threading;
using System.Windows.Forms;

namespace BraraRex
{
    /// <summary>
    /// fSplash(true): shown while Program.CSLoader loads the label program, closes when it has ended.
    /// fSplash(false): the About box, with the registration state, the serial number and a key box.
    /// </summary>
    public partial class fSplash : Form
    {
        private bool Chargement;
        private Traduction res;

        public fSplash(bool chargement)
        {
            InitializeComponent();
            Chargement = chargement;
            res = new Traduction(Réglage.Langue);
            Text = Titre.Text = CONST.AppLong;
            Valider.Text = res.but_Ok;
            Fermer.Text = res.but_Fermer;
            Etat.Visible = Numéro.Visible = Clef.Visible = Valider.Visible = Fermer.Visible = !chargement;
            if (chargement)
            {
                FormBorderStyle = FormBorderStyle.None;
                ClientSize = new System.Drawing.Size(ClientSize.Width, Etat.Top);
                Message.Text = res.d0_Chargement;
            }
            else
            {
                Message.Text = "Version " + Peldevio.Exe.VersionProduit;
                Numéro.Text = res.d0_Numéro + " : " + OEM.NuméroDeSérie.ToString("X8");
                AfficherEtat();
            }
        }

        private void AfficherEtat()
        {
            Etat.Text = Program.Enregistré ? res.d0_Actif : res.d0_Inactif;
        }

        private void Affiché(object o, EventArgs e)
        {
            if (!Chargement) return;
            Program.CSLoader = new Thread(Program.ChargementCS);
            Program.CSLoader.Start();
            Minuteur.Start();
        }

        private void Minuteur_Tick(object o, EventArgs e)
        {
            if (Program.CSLoader.IsAlive) return;
            Minuteur.Stop();
            Close();
        }

        /// <summary>
        /// The key holds only when it is the one Program.Main compares with; it is then stored.
        /// </summary>
        private void Valider_Clic(object o, EventArgs e)
        {
            if (Clef.Text != OEM.Chiffrer(CONST.AppLong))
            {
                MessageBox.Show(res.msg_ClefnonValide, CONST.AppCourt);
                return;
            }
            Réglage.ClefActivation = Clef.Text;
            Program.Enregistré = true;
            AfficherEtat();
        }
    }
}
