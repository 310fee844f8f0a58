/*
 * Checks the settings that outlive the window. The language menu retranslates menus, labels and
 * operator lists at once and comes back at the next start, and closing the window keeps its
 * bounds, splitter positions, kept conditions and column widths. Banc.Relire between two windows
 * makes the second one start from what the first one stored. A reflection helper reads which
 * methods are wired to a Click event, so the help entries can be checked without launching the
 * help file.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BraraRex.Tests
{
    public class OptionsTests
    {
        public OptionsTests() { Banc.Nouveau(); }

        [Fact]
        public void La_langue_change_les_textes_et_revient_au_demarrage_suivant()
        {
            using (fMain f = Banc.Principal())
            {
                // Row 1 gets an operator first, so the switch can be seen retranslating the chosen
                // operator and not only the list.
                Banc.Ligne(f, 1, "A", "Referenza", "Begins with", "A");
                Banc.Clic(f, "mnuLangue_Choix", Banc.Champ<ToolStripMenuItem>(f, "mnuItaliano"));
                Assert.Equal("Programma", Banc.Champ<ToolStripMenuItem>(f, "menuApplication").Text);
                Assert.Equal("Nome query", Banc.Champ<Label>(f, "NomLab").Text);
                Assert.Equal("Comincia con", Banc.Champ<ComboBox>(f, "Opérateurs1").Text);
                Assert.True(Banc.Champ<ToolStripMenuItem>(f, "mnuItaliano").Checked);
                Banc.Clic(f, "mnuLangue_Choix", Banc.Champ<ToolStripMenuItem>(f, "mnuFrançais"));
                Assert.Equal("Mode Edition", Banc.Champ<ToolStripMenuItem>(f, "mnuEditer").Text);
                Assert.Equal("Commence par", Banc.Champ<ComboBox>(f, "Opérateurs1").Text);
                f.Close();
            }
            // Rereads the stored settings as a fresh start would, so the next window shows what
            // closing the first one kept.
            Banc.Relire();
            using (fMain f = Banc.Principal())
            {
                // French, the last language chosen, is stored as 2.
                Assert.Equal(2, Réglage.Langue);
                Assert.Equal("Titre de la recherche", Banc.Champ<Label>(f, "NomLab").Text);
                Assert.True(Banc.Champ<ToolStripMenuItem>(f, "mnuFrançais").Checked);
            }
        }

        /// <summary> Names of the methods that the Click event of this menu item or control calls. </summary>
        private static string[] AuClic(Component c, Type type)
        {
            // The key is a private static field of the type that declares Click, so this must be
            // ToolStripItem for a menu item and Control for a button; with any other type,
            // GetField finds nothing and the call fails.
            object clef = type.GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Handlers are kept in the component's protected Events list under that key.
            EventHandlerList évènements = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
            Delegate d = évènements[clef];
            // No handler gives an empty array; otherwise the result holds one method name per
            // subscribed delegate, in subscription order.
            return d == null ? new string[0] : d.GetInvocationList().Select(x => x.Method.Name).ToArray();
        }

        [Fact]
        public void L_aide_et_le_bouton_Aide_du_formulaire_ouvrent_le_fichier_d_aide()
        {
            string aide = Path.Combine(Path.GetDirectoryName(typeof(fMain).Assembly.Location), CONST.Aide);
            // The bytes are read as ASCII so the PDF header and the phrase can be found as plain
            // text; the phrase must sit uncompressed in the file.
            string texte = Encoding.ASCII.GetString(File.ReadAllBytes(aide));
            Assert.StartsWith("%PDF-", texte);
            Assert.Contains("Edit mode", texte);
            using (fMain f = Banc.Principal())
            {
                Assert.Equal(new[] { "mnuAide_Go" }, AuClic(Banc.Champ<ToolStripMenuItem>(f, "mnuAide"), typeof(ToolStripItem)));
                Banc.Clic(f, "mnuEditer_Go");
                // Adding a row in edit mode opens a form whose Aider button must call Aide;
                // Annuler then closes it.
                Banc.Répondre(() => Banc.Clic(f, "AjouterLigne"), r =>
                {
                    Assert.Equal(new[] { "Aide" }, AuClic(Banc.Contrôle<Button>(r, "Aider"), typeof(Control)));
                    Banc.Contrôle<Button>(r, "Annuler").PerformClick();
                });
            }
        }

        [Fact]
        public void Quitter_garde_la_fenetre_les_separateurs_les_colonnes_et_les_conditions()
        {
            using (fMain f = Banc.Principal())
            {
                f.SetBounds(40, 30, 900, 640);
                Banc.Champ<SplitContainer>(f, "Split1").SplitterDistance = 200;
                // The splitter handlers are called by name after each move, with a null sender and
                // null arguments.
                Banc.Appeler(f, "SplitY_Changed", null, null);
                Banc.Champ<SplitContainer>(f, "Split2").SplitterDistance = 300;
                Banc.Appeler(f, "SplitX_Changed", null, null);
                Banc.Ligne(f, 2, "Pesanti", "Peso", "More than", "1");
                // Row 2 is kept and made active, so the reopened window's search returns only the
                // records whose Peso is above 1.
                Banc.Clic(f, "Garder_Go", Banc.Champ<Button>(f, "Garder2"));
                Banc.Champ<CheckBox>(f, "Active2").Checked = true;
                Banc.Clic(f, "Trouver_Clic");
                Banc.Champ<ListView>(f, "Records").Columns[2].Width = 150;
                f.Close();
            }
            Banc.Relire();
            using (fMain f = Banc.Principal())
            {
                Assert.Equal(new System.Drawing.Rectangle(40, 30, 900, 640), f.Bounds);
                Assert.Equal(200, Banc.Champ<SplitContainer>(f, "Split1").SplitterDistance);
                Assert.Equal(300, Banc.Champ<SplitContainer>(f, "Split2").SplitterDistance);
                Assert.Equal("Pesanti", Banc.Champ<TextBox>(f, "Nom2").Text);
                Assert.Equal("More than", Banc.Champ<ComboBox>(f, "Opérateurs2").Text);
                Assert.True(Banc.Champ<CheckBox>(f, "Active2").Checked);
                Banc.Clic(f, "Trouver_Clic");
                // B310 and C420 are the records of the test data whose Peso is above 1.
                Assert.Equal(new[] { "B310", "C420" }, Banc.Colonne(f, 1));
                Assert.Equal(150, Banc.Champ<ListView>(f, "Records").Columns[2].Width);
            }
        }
    }
}
