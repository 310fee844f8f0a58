/*
 * Unit checks of helpers: opening a label and limiting its prompts, XML node assignment and name
 * cleaning, registry reads with a default, copying control values, bit counting on negative
 * numbers, and compiling small scripts.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Peldevio;
using Xunit;

namespace BraraRex.Tests
{
    /// <summary> The helper classes of Peldevio that the forms and the label program rest on. </summary>
    public class OutilsTests
    {
        public OutilsTests() { Banc.Nouveau(); }

        [Fact]
        public void OnlyPromptFor_reussit_sur_une_etiquette_ouverte()
        {
            Assert.True(Program.CS.Open(Path.Combine(Banc.Etiquettes, "Scatola.lab"), true));
            Assert.True(Program.CS.OnlyPromptFor("Lot"));
            Assert.Null(Program.CS.Error);
        }

        [Fact]
        public void Les_noeuds_xml_gardent_leur_valeur_et_un_nom_valide()
        {
            XmlDocument d = new XmlDocument();
            XmlNode e = d.AppendChild(d.CreateElement("Printer"));
            e.AppendChild(d.CreateCDataSection("Zebra"));
            // The CDATA section is replaced, so the element ends up holding plain text with no
            // CDATA markers.
            Extensions.Assigner(e, "Office Laser", false);
            Assert.Equal("<Printer>Office Laser</Printer>", e.OuterXml);

            // The samples start with a digit, a hyphen or xml, or hold characters not allowed in
            // names; each cleaned name must come back unchanged as the element's Name.
            foreach (string texte in new[] { "1er lot", "xml", "a#b@c$d", "-x" })
                Assert.Equal(Ixemel.XMLize(texte), d.CreateElement(Ixemel.XMLize(texte)).Name);
        }

        [Fact]
        public void Une_cle_absente_du_registre_donne_null_ou_la_valeur_par_defaut()
        {
            // Without a default the read gives null; with one it gives that default.
            Assert.Null(Registre.Lire(@"BraraRexTests\Absente", "Valeur"));
            Assert.Equal("défaut", Registre.Lire(@"BraraRexTests\Absente", "Valeur", "défaut"));
        }

        [Fact]
        public void Les_copies_de_listes_et_de_compteurs_prennent_leur_valeur()
        {
            Assert.Equal(150, new NumericUpDown().Dupliquer(150, 0, 200, 1, null, null).Value);
            Assert.Equal("b", new ListBox().Dupliquer("b", new[] { "a", "b", "c" }, 1, null, null).SelectedItem);
        }

        [Fact]
        public void Les_bits_d_un_nombre_negatif_se_comptent()
        {
            // -1 has all 32 bits set and int.MinValue only the sign bit, so negative inputs are
            // counted over their full two's-complement pattern.
            Assert.Equal(32, Extensions.BitMis(-1));
            Assert.Equal(1, Extensions.BitMis(int.MinValue));
        }

        [Fact]
        public void Un_script_compile_s_execute_et_un_script_faux_le_dit()
        {
            Lexicon variables = new Lexicon();
            CShell bon = new CShell("return true;");
            Assert.NotNull(bon.Instance);
            Assert.True(bon.Executer(ref variables));

            // A bare return does not compile here; the object then has no instance, lists its
            // errors, and Executer reports false.
            CShell faux = new CShell("return ;");
            Assert.Null(faux.Instance);
            Assert.NotEmpty(faux.Erreurs);
            Assert.False(faux.Executer(ref variables));
        }
    }
}
