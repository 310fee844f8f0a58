/*
 * Drives the search area of the main window. Numbered condition rows, each with a name, column,
 * operator, operand and active box, build the query that fills the records list, while the Keep
 * and Choose buttons store rows in Queries.txt and bring them back. The tests cover filtering,
 * operator lists per column kind, a bigint column, the 1000-record display cap, replacing and
 * deleting kept queries, and header sorting. Banc.Ligne fills a row from its number, name, column,
 * operator and operand, and Banc.Colonne reads one column of the records list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraraRex.Tests
{
    public class RechercheTests
    {
        public RechercheTests() { Banc.Nouveau(); }

        /// <summary> Two queries kept with the Keep buttons of rows 1 and 2. </summary>
        private static void GarderDeux(fMain f)
        {
            Banc.Ligne(f, 1, "A", "Referenza", "Begins with", "A");
            // Each Keep button stores its own row, so both end up in Queries.txt in this order.
            Banc.Clic(f, "Garder_Go", Banc.Champ<Button>(f, "Garder1"));
            Banc.Ligne(f, 2, "Pesanti", "Peso", "More than", "1");
            Banc.Clic(f, "Garder_Go", Banc.Champ<Button>(f, "Garder2"));
        }

        private static string Requêtes() { return File.ReadAllText(Path.Combine(Banc.Dossier, "Queries.txt")); }

        [Fact]
        public void Trouver_liste_les_enregistrements_selon_les_conditions_et_montre_la_requete()
        {
            using (fMain f = Banc.Principal())
            {
                Banc.Clic(f, "Trouver_Clic");
                // With no active condition, all five records of the test data are listed; column 1
                // holds Referenza and column 7 is Fragile.
                Assert.Equal(new[] { "A100", "A205", "B310", "C420", "D530" }, Banc.Colonne(f, 1));
                Assert.Equal("Fragile", Banc.Champ<ListView>(f, "Records").Columns[7].Text);

                Banc.Ligne(f, 1, "A", "Referenza", "Begins with", "A");
                // Enter in the operand box runs the search, just as the Find button does.
                Banc.Appeler(f, "Opérande_Touche", Banc.Champ<TextBox>(f, "Opérande1"), new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "A100", "A205" }, Banc.Colonne(f, 1));

                // Row 1 is turned off, so only row 2 shapes the query shown below.
                Banc.Champ<CheckBox>(f, "Active1").Checked = false;
                Banc.Ligne(f, 2, "4", "NEtichetta", "Equals", "4");
                Banc.Champ<CheckBox>(f, "Active2").Checked = true;
                Banc.Clic(f, "Trouver_Clic");
                Assert.Equal(new[] { "C420" }, Banc.Colonne(f, 1));
                // Below the cap, the count is shown bare; the capped test shows it in parentheses.
                Assert.Equal("1", Banc.Champ<TextBox>(f, "Trouvés").Text);

                Assert.Equal(new[] { "select * from [FosDati] where ( [NEtichetta] = 4 )" },
                    Banc.Répondre(() => Banc.Appeler(f, "Voir_Requête", null, null), Banc.Bouton("OK")));
            }
        }

        [Fact]
        public void Changer_de_colonne_ne_garde_l_operateur_que_pour_une_colonne_du_meme_genre()
        {
            using (fMain f = Banc.Principal())
            {
                ComboBox colonnes = Banc.Champ<ComboBox>(f, "Colonnes1"), opérateurs = Banc.Champ<ComboBox>(f, "Opérateurs1");
                Banc.Ligne(f, 1, "P", "NEtichetta", "More than", "1");
                // Peso is of the same kind as NEtichetta, so More than stays; Descrizione is not,
                // so the operator choice is cleared to -1.
                colonnes.Text = "Peso";
                Assert.Equal("More than", opérateurs.Text);
                colonnes.Text = "Descrizione";
                Assert.Equal(-1, opérateurs.SelectedIndex);
                opérateurs.Text = "Contains";
                colonnes.Text = "NEtichetta";
                Assert.Equal(-1, opérateurs.SelectedIndex);
                // A column of this kind offers four operators.
                Assert.Equal(4, opérateurs.Items.Count);
            }
        }

        [Fact]
        public void Une_colonne_d_entiers_longs_se_cherche_comme_un_nombre()
        {
            // The bigint column is added to the table, and 9 is set on the records whose Referenza
            // sorts after B.
            Banc.Sql("alter table [FosDati] add column [Lotto] bigint");
            Banc.Sql("update [FosDati] set [Lotto] = 9 where [Referenza] > 'B'");
            using (fMain f = Banc.Principal())
            {
                Banc.Ligne(f, 1, "L", "Lotto", "More than", "5");
                Banc.Champ<CheckBox>(f, "Active1").Checked = true;
                Banc.Clic(f, "Trouver_Clic");
                Assert.Equal(new[] { "B310", "C420", "D530" }, Banc.Colonne(f, 1));
            }
        }

        [Fact]
        public void Trouver_s_arrete_a_1000_enregistrements_et_le_dit()
        {
            // Adds 1000 records, Z0000 to Z0999, to the five already there: 1005 in total.
            for (int i = 0; i < 1000; i++) Banc.Sql("insert into [FosDati] ([Referenza]) values (?)", "Z" + i.ToString("0000"));
            using (fMain f = Banc.Principal())
            {
                Assert.Equal(new[] { "Too many found records ( 1005 ) for display." },
                    Banc.Répondre(() => Banc.Clic(f, "Trouver_Clic"), Banc.Bouton("OK")));
                // Only the first 1000, in table order, are shown, while the found count keeps the
                // real total in parentheses.
                Assert.Equal(1000, Banc.Champ<ListView>(f, "Records").Items.Count);
                Assert.Equal(new[] { "A100", "A205", "B310", "C420", "D530", "Z0000", "Z0001" }, Banc.Colonne(f, 1).Take(7));
                Assert.Equal("(1005)", Banc.Champ<TextBox>(f, "Trouvés").Text);
            }
        }

        [Fact]
        public void Garder_enregistre_la_ligne_et_demande_avant_de_remplacer()
        {
            using (fMain f = Banc.Principal())
            {
                Button garder = Banc.Champ<Button>(f, "Garder1");
                Banc.Ligne(f, 1, "Vetro", "Descrizione", "Contains", "vetro");
                Assert.True(garder.Visible);
                Banc.Clic(f, "Garder_Go", garder);
                // A kept row is stored as name, column, operator code and operand, separated by
                // tabs; Contains is stored as has.
                Assert.Equal("Vetro\tDescrizione\thas\tvetro\r\n", Requêtes());
                // The Keep button hides once the row matches what is stored, and shows again when
                // the operand changes.
                Assert.False(garder.Visible);
                Assert.Equal("Vetro", Réglage.Condition1);

                Banc.Champ<TextBox>(f, "Opérande1").Text = "vaso";
                Assert.True(garder.Visible);
                // Keeping under an existing name asks first: Cancel leaves the file as it is, and
                // OK replaces the line in place.
                Assert.Equal(new[] { "A query with this name already exist. Replace it ?" },
                    Banc.Répondre(() => Banc.Clic(f, "Garder_Go", garder), Banc.Bouton("Cancel")));
                Assert.Equal("Vetro\tDescrizione\thas\tvetro\r\n", Requêtes());
                Banc.Répondre(() => Banc.Clic(f, "Garder_Go", garder), Banc.Bouton("OK"));
                Assert.Equal("Vetro\tDescrizione\thas\tvaso\r\n", Requêtes());
            }
        }

        [Fact]
        public void Choisir_remplit_la_ligne_avec_la_requete_choisie()
        {
            using (fMain f = Banc.Principal())
            {
                GarderDeux(f);

                // The Choose button of row 3 lists the kept queries in file order; Select on the
                // second line copies it into row 3.
                Assert.Equal(new[] { "Queries" }, Banc.Répondre(() => Banc.Clic(f, "Choisir_Go", Banc.Champ<Button>(f, "Choisir3")), r =>
                {
                    DataGridView g = Banc.Contrôle<DataGridView>(r, "Requêtes");
                    Assert.Equal(new[] { "A|Referenza|Begins with|A", "Pesanti|Peso|More than|1" },
                        g.Rows.Cast<DataGridViewRow>().Select(l => string.Join("|", l.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
                    g.CurrentCell = g.Rows[1].Cells[0];
                    Banc.Bouton("Select")(r);
                }));
                Assert.Equal("Pesanti", Réglage.Condition3);
                Assert.Equal("Peso", Banc.Champ<ComboBox>(f, "Colonnes3").Text);
                Assert.Equal("More than", Banc.Champ<ComboBox>(f, "Opérateurs3").Text);
                Assert.Equal("1", Banc.Champ<TextBox>(f, "Opérande3").Text);

                Banc.Champ<CheckBox>(f, "Active3").Checked = true;
                Banc.Clic(f, "Trouver_Clic");
                Assert.Equal(new[] { "B310", "C420" }, Banc.Colonne(f, 1));
            }
        }

        [Fact]
        public void Supprimer_une_requete_l_ote_de_Queries_et_vide_sa_ligne()
        {
            using (fMain f = Banc.Principal())
            {
                GarderDeux(f);

                // Delete asks for confirmation, then the list reopens with one query left.
                Assert.Equal(new[] { "Queries", "Delete this query ?", "Queries" }, Banc.Répondre(() => Banc.Clic(f, "Choisir_Go", Banc.Champ<Button>(f, "Choisir1")),
                    r => { DataGridView g = Banc.Contrôle<DataGridView>(r, "Requêtes"); g.CurrentCell = g.Rows[0].Cells[0]; Banc.Bouton("Delete")(r); },
                    Banc.Bouton("OK"),
                    r => { Assert.Equal(1, Banc.Contrôle<DataGridView>(r, "Requêtes").Rows.Count); Banc.Bouton("Close")(r); }));
                // More than on Peso is stored as the code N >.
                Assert.Equal("Pesanti\tPeso\tN >\t1\r\n", Requêtes());
                // Row 1 held the deleted query, so it is emptied along with its setting, while row
                // 2 is left untouched.
                Assert.Equal("", Banc.Champ<TextBox>(f, "Nom1").Text);
                Assert.Equal("", Réglage.Condition1);
                Assert.Equal("Pesanti", Banc.Champ<TextBox>(f, "Nom2").Text);
            }
        }

        [Fact]
        public void Un_clic_sur_l_entete_trie_croissant_puis_decroissant_puis_plus()
        {
            using (fMain f = Banc.Principal())
            {
                Banc.Clic(f, "Trouver_Clic");
                ListView l = Banc.Champ<ListView>(f, "Records");
                // Column 6 is Peso.
                ColumnClickEventArgs poids = new ColumnClickEventArgs(6);
                Banc.Appeler(f, "Records_Trié", l, poids);
                Assert.Equal("(+) Peso", l.Columns[6].Text);
                // The first click sorts ascending and marks the header with (+); the second sorts
                // descending with (-).
                Assert.Equal(new[] { "0.05", "0.25", "0.9", "1.8", "320.5" }, Banc.Colonne(f, 6));
                Banc.Appeler(f, "Records_Trié", l, poids);
                Assert.Equal("(-) Peso", l.Columns[6].Text);
                Assert.Equal(new[] { "320.5", "1.8", "0.9", "0.25", "0.05" }, Banc.Colonne(f, 6));
                Banc.Appeler(f, "Records_Trié", l, poids);
                Assert.Equal("Peso", l.Columns[6].Text);
                // The third click drops the marker and the sort order, and the rows return to the
                // order the search gave them.
                Assert.Equal(new[] { "0.25", "0.05", "1.8", "320.5", "0.9" }, Banc.Colonne(f, 6));
                Assert.Equal(SortOrder.None, Banc.Champ<LVSorter>(f, "Trieur").Sens);
            }
        }
    }
}
