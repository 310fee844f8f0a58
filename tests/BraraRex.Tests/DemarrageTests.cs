/*
 * Checks start-up on a new bench from Banc.Nouveau. Running Program.Main loads the label program
 * and shows the main window unregistered. The about window turns down an empty or a wrong
 * activation key, and the registration stays off.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BraraRex.Tests
{
    public class DemarrageTests
    {
        public DemarrageTests() { Banc.Nouveau(); }

        [Fact]
        public void Main_charge_le_programme_d_etiquettes_puis_ouvre_la_fenetre_principale_sans_enregistrement()
        {
            // Clearing CS makes Main do the load itself. The polling timer reads the menu text of
            // the first visible main window, then closes that window.
            Program.CS = null;
            string vu = null;
            Timer t = new Timer() { Interval = 100 };
            t.Tick += delegate
            {
                fMain f = Application.OpenForms.OfType<fMain>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                vu = Banc.Champ<ToolStripMenuItem>(f, "menuApplication").Text;
                f.Close();
            };
            t.Start();
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal("Application", vu);
            Assert.True(Program.CS.Loaded);
            Assert.False(Program.Enregistré);
        }

        [Fact]
        public void A_propos_refuse_une_clef_vide_ou_fausse()
        {
            fSplash f = new fSplash(false);
            Assert.Equal("Not registered", Banc.Champ<Label>(f, "Etat").Text);
            Assert.Contains(OEM.NuméroDeSérie.ToString("X8"), Banc.Champ<Label>(f, "Numéro").Text);
            // Each key must bring exactly one message box, which OK closes; a second window, or
            // none, makes Répondre fail.
            foreach (string clef in new[] { "", "GZHY+JXKW*" })
            {
                Banc.Champ<TextBox>(f, "Clef").Text = clef;
                Assert.Equal(new[] { "Key is not valid." }, Banc.Répondre(() => Banc.Clic(f, "Valider_Clic"), Banc.Bouton("OK")));
            }
            Assert.Equal("", Réglage.ClefActivation);
            Assert.False(Program.Enregistré);
            Assert.Equal("Not registered", Banc.Champ<Label>(f, "Etat").Text);
        }
    }
}
