/*
 * Drives the main window's edit mode by reflection, on a sample database built anew with five
 * records. Each test opens the window and enters edit mode with the stored password. It answers
 * every modal dialog through Banc.Répondre, then checks both the table, read back with plain SQL,
 * and the Records list. In Records, subitem n shows the table's field n, counting Referenza as 1,
 * so subitem 6 is Peso and 7 is Fragile.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraraRex.Tests
{
    public class EditionTests
    {
        public EditionTests() { Banc.Nouveau(); }

        /// <summary> The main window in edit mode, with the records found. </summary>
        private static fMain Edition()
        {
            fMain f = Banc.Principal();
            // The prompt is answered with the password Réglage holds, so this helper still works
            // after a test changes it. Trouver_Clic then fills Records; with no condition row set,
            // the five sample records are listed.
            Banc.Répondre(() => Banc.Clic(f, "mnuEditer_Go", Banc.Champ<ToolStripMenuItem>(f, "mnuEditer")), Banc.Saisir(Réglage.MotDePasse));
            Banc.Clic(f, "Trouver_Clic");
            return f;
        }

        private static ListView Records(fMain f) { return Banc.Champ<ListView>(f, "Records"); }

        private static bool Actif(fMain f, string bouton) { return Banc.Champ<Button>(f, bouton).Enabled; }

        /// <summary> Fills the record form in the order of the table's fields, then confirms it. </summary>
        private static Action<Form> Formulaire(params string[] valeurs)
        {
            return r =>
            {
                ListView saisie = Banc.Contrôle<ListView>(r, "Saisie");
                // A null leaves that field as the form shows it, so Formulaire(null, "Vite")
                // changes only the second field; index i is the field's position in the table.
                for (int i = 0; i < valeurs.Length; i++) if (valeurs[i] != null) saisie.Items[i].Text = valeurs[i];
                Banc.Contrôle<Button>(r, "Valider").PerformClick();
            };
        }

        [Fact]
        public void Le_mode_edition_demande_le_mot_de_passe_et_le_mode_impression_revient()
        {
            using (fMain f = Banc.Principal())
            {
                ToolStripMenuItem editer = Banc.Champ<ToolStripMenuItem>(f, "mnuEditer");
                // A wrong password brings the prompt, then a message box that OK closes, and the
                // window stays out of edit mode.
                Assert.Equal(new[] { "Edit Mode", "Invalid password" }, Banc.Répondre(() => Banc.Clic(f, "mnuEditer_Go", editer), Banc.Saisir("mauvais"), Banc.Bouton("OK")));
                Assert.False(Banc.Champ<bool>(f, "Edition"));
                // "admin" is the password of new settings.
                Banc.Répondre(() => Banc.Clic(f, "mnuEditer_Go", editer), Banc.Saisir("admin"));
                Assert.True(Banc.Champ<bool>(f, "Edition"));
                Assert.True(Banc.Champ<Panel>(f, "PanneauEdition").Visible);
                Assert.True(Banc.Champ<ToolStripMenuItem>(f, "mnuCodesoft").Enabled);
                // Called outside Répondre, so leaving edit mode must open no window.
                Banc.Clic(f, "mnuImprimer_Go");
                Assert.False(Banc.Champ<bool>(f, "Edition"));
                Assert.False(Banc.Champ<Panel>(f, "PanneauEdition").Visible);
            }
        }

        [Fact]
        public void Le_mot_de_passe_change_a_partir_de_4_caracteres()
        {
            using (fMain f = Edition())
            {
                // The limit is on length: "abc" (3 characters) is refused, while "abcd" (4) is
                // accepted with no further window.
                Assert.Equal(new[] { "Change password", "Password must be at least 4 characters long." },
                    Banc.Répondre(() => Banc.Clic(f, "mnuChanger_Go"), Banc.Saisir("abc"), Banc.Bouton("OK")));
                Assert.Equal("admin", Réglage.MotDePasse);
                Banc.Répondre(() => Banc.Clic(f, "mnuChanger_Go"), Banc.Saisir("abcd"));
                // Leaving and re-entering edit mode checks the new password: "admin" now gets the
                // error box, and "abcd" opens edit mode.
                Banc.Clic(f, "mnuImprimer_Go");
                ToolStripMenuItem editer = Banc.Champ<ToolStripMenuItem>(f, "mnuEditer");
                Banc.Répondre(() => Banc.Clic(f, "mnuEditer_Go", editer), Banc.Saisir("admin"), Banc.Bouton("OK"));
                Banc.Répondre(() => Banc.Clic(f, "mnuEditer_Go", editer), Banc.Saisir("abcd"));
                Assert.True(Banc.Champ<bool>(f, "Edition"));
            }
        }

        [Fact]
        public void Le_menu_de_la_liste_coche_et_marque_une_colonne_sauf_la_clef()
        {
            using (fMain f = Edition())
            {
                ListView l = Records(f);
                // With nothing checked, Ajouter is on. With all five rows checked, Supprimer is on
                // and Modifier1 off.
                Assert.True(Actif(f, "Ajouter"));
                Banc.Clic(f, "mnuTout_Clic");
                Assert.Equal(5, l.CheckedItems.Count);
                Assert.True(Actif(f, "Supprimer"));
                Assert.False(Actif(f, "Modifier1"));
                Banc.Clic(f, "mnuAucun_Clic");
                Assert.Empty(l.CheckedItems);
                // Row 1 holds A205, so inverting leaves the other four rows checked.
                l.Items[1].Checked = true;
                Banc.Clic(f, "mnuInverser_Clic");
                Assert.Equal(new[] { "A100", "B310", "C420", "D530" }, l.CheckedItems.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

                // mnuMarquer_Clic reads the column from PositionSouris; a point 2 pixels inside
                // row 0's Peso cell picks subitem 6.
                Rectangle peso = l.Items[0].SubItems[6].Bounds;
                Banc.Poser(f, "PositionSouris", new Point(peso.X + 2, peso.Y + 2));
                Banc.Clic(f, "mnuMarquer_Clic");
                Assert.Equal(6, Banc.Champ<int>(f, "ColonneMarquée"));
                Assert.True(Actif(f, "Modifier2"));
                Assert.False(Actif(f, "Ajouter"));
                Assert.Equal(SystemColors.Highlight, l.Items[0].SubItems[6].BackColor);

                // The Referenza cell is refused with a message box, since a key holding unique
                // values can't take one value on many rows; the earlier mark stays at 6.
                Rectangle clef = l.Items[0].SubItems[1].Bounds;
                Banc.Poser(f, "PositionSouris", new Point(clef.X + 2, clef.Y + 2));
                Assert.Equal(new[] { "This column contains the key field holding only unique values; so it can't be selected for grouped modification." },
                    Banc.Répondre(() => Banc.Clic(f, "mnuMarquer_Clic"), Banc.Bouton("OK")));
                Assert.Equal(6, Banc.Champ<int>(f, "ColonneMarquée"));

                // A ColonneMarquée of 0 means no column is marked.
                Banc.Clic(f, "mnuDémarquer_Clic");
                Assert.Equal(0, Banc.Champ<int>(f, "ColonneMarquée"));
                Assert.False(Actif(f, "Modifier2"));
            }
        }

        [Fact]
        public void Un_nouvel_enregistrement_est_ajoute_a_la_table()
        {
            using (fMain f = Edition())
            {
                // The form's strings are stored with the field types: "6" as integer 6, "12.5" as
                // 12.5 and "si" as true. The list is filled again and shows the new key.
                Assert.Equal(new[] { "New record..." }, Banc.Répondre(() => Banc.Clic(f, "AjouterLigne"),
                    Formulaire("E640", "Cassa d'acqua", "Busta", "6", "Office Laser", "12.5", "si")));
                Assert.Equal(new object[] { "E640", "Cassa d'acqua", "Busta", 6, "Office Laser", 12.5, true },
                    Banc.Sql("select * from [FosDati] where [Referenza] = ?", "E640").Single());
                Assert.Contains("E640", Banc.Colonne(f, 1));
            }
        }

        [Fact]
        public void Le_premier_enregistrement_d_une_table_vide_est_ajoute()
        {
            // The table is emptied before the window opens, so the add starts from an empty list.
            Banc.Sql("delete from [FosDati]");
            using (fMain f = Edition())
            {
                Banc.Répondre(() => Banc.Clic(f, "AjouterLigne"), Formulaire("E640", "Cassa", "Busta", "6", "Office Laser", "12.5", "no"));
                Assert.Equal(new[] { "E640" }, Banc.Sql("select [Referenza] from [FosDati]").Select(l => (string)l[0]));
            }
        }

        [Fact]
        public void Une_lettre_dans_un_champ_numerique_est_refusee_sans_rien_changer()
        {
            using (fMain f = Edition())
            {
                // Row 0 is A100. "sei" in NEtichetta brings two windows, the form and an error
                // box, and nothing is written: Descrizione keeps its old value even though "Vite"
                // was acceptable.
                Records(f).Items[0].Checked = true;
                string[] messages = Banc.Répondre(() => Banc.Clic(f, "ModifierLigne"), Formulaire(null, "Vite", null, "sei"), Banc.Bouton("OK")).ToArray();
                Assert.Equal(2, messages.Length);
                Assert.Equal(new object[] { "Vite M6 x 20", 2 }, Banc.Sql("select [Descrizione], [NEtichetta] from [FosDati] where [Referenza] = 'A100'").Single());
                // "dodici" in Peso blocks the add, so the count stays at the sample's 5.
                Banc.Répondre(() => Banc.Clic(f, "AjouterLigne"), Formulaire("E640", "Cassa", "Busta", "6", "Office Laser", "dodici", "no"), Banc.Bouton("OK"));
                Assert.Equal(5, Banc.Sql("select * from [FosDati]").Count);

                // The marked-column path works the same way: "pesante" gives the prompt and an
                // error box, and table and list keep 0.25. "0.5" then passes with only the prompt.
                Records(f).Items[0].Checked = true;
                Banc.Appeler(f, "MarquerColonne", 6);
                Assert.Equal(2, Banc.Répondre(() => Banc.Clic(f, "ModifierColonne"), Banc.Saisir("pesante"), Banc.Bouton("OK")).Count);
                Assert.Equal(0.25, Banc.Sql("select [Peso] from [FosDati] where [Referenza] = 'A100'").Single()[0]);
                Assert.Equal("0.25", Records(f).Items[0].SubItems[6].Text);
                Banc.Répondre(() => Banc.Clic(f, "ModifierColonne"), Banc.Saisir("0.5"));
                Assert.Equal(0.5, Banc.Sql("select [Peso] from [FosDati] where [Referenza] = 'A100'").Single()[0]);
            }
        }

        [Fact]
        public void Modifier_la_ligne_met_a_jour_l_enregistrement_coche_par_sa_clef()
        {
            using (fMain f = Edition())
            {
                // Row 2 is B310, and null fields keep their values, so only Descrizione and
                // NEtichetta change. A100 is checked to show no other row is touched, and after
                // the refresh B310 is still the checked row.
                Records(f).Items[2].Checked = true;
                Banc.Répondre(() => Banc.Clic(f, "ModifierLigne"), Formulaire(null, "Lampada d'ufficio", null, "7"));
                Assert.Equal(new object[] { "B310", "Lampada d'ufficio", "Scatola", 7, "Datamax I-4212", 1.8, true },
                    Banc.Sql("select * from [FosDati] where [Referenza] = 'B310'").Single());
                Assert.Equal("Vite M6 x 20", Banc.Sql("select [Descrizione] from [FosDati] where [Referenza] = 'A100'").Single()[0]);
                Assert.Equal(new[] { "B310" }, Records(f).CheckedItems.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
        }

        [Fact]
        public void Modifier_la_colonne_marquee_change_chaque_enregistrement_coche()
        {
            using (fMain f = Edition())
            {
                // A100 and A205 are checked and Peso is marked, so "1.5" goes to both. B310 is
                // unchecked and keeps 1.8.
                Records(f).Items[0].Checked = true;
                Records(f).Items[1].Checked = true;
                Banc.Appeler(f, "MarquerColonne", 6);
                Assert.Equal(new[] { "Modify column" }, Banc.Répondre(() => Banc.Clic(f, "ModifierColonne"), Banc.Saisir("1.5")));
                Assert.Equal(new[] { "A100|1.5", "A205|1.5", "B310|1.8" },
                    Banc.Sql("select [Referenza], [Peso] from [FosDati] where [Referenza] < 'C'").Select(l => l[0] + "|" + l[1]));
                Assert.Equal("1.5", Records(f).Items[1].SubItems[6].Text);

                // Marking Fragile (7) and typing "si" writes true; B310 was true already, so all
                // three read true.
                Banc.Appeler(f, "MarquerColonne", 7);
                Banc.Répondre(() => Banc.Clic(f, "ModifierColonne"), Banc.Saisir("si"));
                Assert.Equal(new object[] { true, true, true }, Banc.Sql("select [Fragile] from [FosDati] where [Referenza] < 'C'").Select(l => l[0]));
            }
        }

        [Fact]
        public void Supprimer_efface_les_enregistrements_coches_apres_confirmation()
        {
            using (fMain f = Edition())
            {
                // Rows 1 and 3 are A205 and C420. Cancel on the confirmation deletes nothing,
                // while OK removes both rows from the table and from the list.
                Records(f).Items[1].Checked = true;
                Records(f).Items[3].Checked = true;
                Banc.Répondre(() => Banc.Clic(f, "SupprimerLignes"), Banc.Bouton("Cancel"));
                Assert.Equal(5, Banc.Sql("select * from [FosDati]").Count);
                Assert.Equal(new[] { "Delete all checked records ?" }, Banc.Répondre(() => Banc.Clic(f, "SupprimerLignes"), Banc.Bouton("OK")));
                Assert.Equal(new[] { "A100", "B310", "D530" }, Banc.Sql("select [Referenza] from [FosDati]").Select(l => (string)l[0]));
                Assert.Equal(new[] { "A100", "B310", "D530" }, Banc.Colonne(f, 1));
            }
        }
    }
}
