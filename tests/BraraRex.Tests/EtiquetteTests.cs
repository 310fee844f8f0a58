/*
 * Drives the main window as a user would, to check label handling: picking a found record loads
 * its label file and fills the input list, quantity, printer, size line and preview. The preview
 * is then redrawn on edits, rotation and zoom. Each test calls the window's private handlers by
 * name through Banc and answers its dialogs through Banc.Répondre, which returns the text of each
 * dialog it answered, in order. Printer choice, label options and the fixed label are checked to
 * persist by creating a second object in LoadNew mode after the window is gone.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraraRex.Tests
{
    public class EtiquetteTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Banc.Nouveau runs before each one and no
        /// test sees another's settings or data.
        /// </summary>
        public EtiquetteTests() { Banc.Nouveau(); }

        /// <summary> The main window with the records found and the record of this row chosen (Enter). </summary>
        private static fMain Choisir(int rang)
        {
            fMain f = Banc.Principal();
            // The list stays empty until the search runs, so rang must be below the number of
            // records found, which is five with the test data.
            Banc.Clic(f, "Trouver_Clic");
            ListView l = Banc.Champ<ListView>(f, "Records");
            l.Items[rang].Selected = true;
            // Enter on the list, not a click, is what opens the selected record's label here.
            Banc.Appeler(f, "Records_Touche", l, new KeyEventArgs(Keys.Return));
            return f;
        }

        private static Image Aperçu(fMain f) { return Banc.Champ<PictureBox>(f, "AperçuBmp").Image; }

        /// <summary> Once the window has handled its events, the preview is centred in its panel, or at the top left where it is larger. </summary>
        private static void Placé(fMain f)
        {
            // The preview is laid out from window messages, so this loop pumps them for about 200
            // ms before the position is read.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Panel panneau = Banc.Champ<Panel>(f, "Aperçu");
            PictureBox image = Banc.Champ<PictureBox>(f, "AperçuBmp");
            // Integer halves, clamped at zero: a 378 pixel wide image in a 500 pixel panel sits at
            // x = 61, and an image wider than its panel stays at x = 0.
            Assert.Equal(new Point(Math.Max(0, (panneau.Width - image.Width) / 2), Math.Max(0, (panneau.Height - image.Height) / 2)), image.Location);
        }

        [Fact]
        public void Choisir_un_enregistrement_ouvre_son_etiquette_remplie_de_ses_valeurs()
        {
            using (fMain f = Choisir(0))
            {
                Assert.Equal(Path.Combine(Banc.Etiquettes, "Scatola.lab"), Program.CS.Fullname);
                Assert.Equal("A100", Program.CS.Variables["Referenza"].Value);
                Assert.Equal("0.25", Program.CS.Variables["Peso"].Value);
                // Each entry reads as item text, a bar, then the first subitem; L0001 is the same
                // value that the print test finds as Lotto in the spool.
                Assert.Equal(new[] { "|Operator", "L0001|Batch" },
                    Banc.Champ<ListView>(f, "Saisie").Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
                Assert.Equal("2", Banc.Champ<TextBox>(f, "Quantité").Text);
                Assert.Equal("Zebra ZT410", Banc.Champ<ComboBox>(f, "Imprimantes").Text);
                Assert.StartsWith("100 mm  x  50 mm   /   page : 1  x  1   /   ", Banc.Champ<Label>(f, "Information").Text);
                // 100 mm by 50 mm gives 378 by 189 pixels, about 3.78 pixels per millimetre at the
                // starting rotation and zoom.
                Assert.Equal(new Size(378, 189), Aperçu(f).Size);
                Placé(f);
                Assert.False(Banc.Champ<Button>(f, "Imprimer").Enabled);
            }
        }

        [Fact]
        public void Un_enregistrement_sans_son_fichier_d_etiquette_le_dit()
        {
            fMain f = Banc.Principal();
            using (f)
            {
                Banc.Clic(f, "Trouver_Clic");
                // Row 4 is the fifth record, whose label file Vassoio.lab is absent from the label
                // folder.
                Banc.Champ<ListView>(f, "Records").Items[4].Selected = true;
                // The single message box is answered OK, and its text names the full path of the
                // missing file.
                Assert.Equal(new[] { "Label " + Path.Combine(Banc.Etiquettes, "Vassoio.lab") + " not found" },
                    Banc.Répondre(() => Banc.Clic(f, "Records_Choisi"), Banc.Bouton("OK")));
                // After the failure no label stays loaded, so the full name is empty.
                Assert.Equal("", Program.CS.Fullname);
            }
        }

        [Fact]
        public void Changer_une_variable_la_rotation_ou_le_zoom_redessine_l_apercu()
        {
            Réglage.SplitX = 500;
            using (fMain f = Choisir(0))
            {
                ListView saisie = Banc.Champ<ListView>(f, "Saisie");
                // Copied into a new bitmap so the comparison keeps the pixels from before the
                // edit, even if the preview is redrawn in place or replaced.
                Bitmap avant = new Bitmap(Aperçu(f));
                // Item 0 is the Operator entry; its new text lands in the Operatore variable.
                Banc.Appeler(f, "Saisie_Edité", saisie, new LabelEditEventArgs(0, "Mario Rossi"));
                Assert.Equal("Mario Rossi", Program.CS.Variables["Operatore"].Value);
                Bitmap après = new Bitmap(Aperçu(f));
                // Passes once at least one pixel differs, reading both bitmaps over the new
                // image's width and height.
                Assert.Contains(Enumerable.Range(0, après.Width), x => Enumerable.Range(0, après.Height).Any(y => après.GetPixel(x, y) != avant.GetPixel(x, y)));
                Placé(f);

                // The keypad * key turns the label by 90 degrees, which swaps width and height:
                // 378 by 189 becomes 189 by 378.
                Banc.Appeler(f, "Saisie_Touche", saisie, new KeyEventArgs(Keys.Multiply));
                Assert.Equal(90, Réglage.Rotation);
                Assert.Equal(new Size(189, 378), Aperçu(f).Size);
                Placé(f);
                // Keypad + raises the zoom to 125, so 189 by 378 becomes 236.25 by 472.5, shown as
                // 236 by 472.
                Banc.Appeler(f, "Saisie_Touche", saisie, new KeyEventArgs(Keys.Add));
                Assert.Equal(125, Réglage.Zoom);
                Assert.Equal(new Size(236, 472), Aperçu(f).Size);
                Placé(f);
            }
        }

        [Fact]
        public void La_liste_et_le_dialogue_des_imprimantes_changent_l_imprimante_de_l_etiquette()
        {
            using (fMain f = Choisir(0))
            {
                ComboBox imprimantes = Banc.Champ<ComboBox>(f, "Imprimantes");
                Assert.Equal(new[] { "Zebra ZT410", "Datamax I-4212", "Office Laser" }, imprimantes.Items.Cast<string>());
                // Setting the text alone switches the label's printer and also stores it in the
                // settings.
                imprimantes.Text = "Office Laser";
                Assert.Equal("Office Laser", Program.CS.Printer);
                Assert.Equal("Office Laser", Réglage.Imprimante);

                // The Configuration button is passed as the sender; in the Printers dialog, a list
                // selection followed by OK changes the printer, and the main window's list follows
                // it.
                Assert.Equal(new[] { "Printers" }, Banc.Répondre(() => Banc.Clic(f, "mnuImprimantes_Go", Banc.Champ<Button>(f, "Configuration")),
                    r => { Banc.Contrôle<ListBox>(r, "Liste").SelectedItem = "Datamax I-4212"; Banc.Bouton("OK")(r); }));
                Assert.Equal("Datamax I-4212", Program.CS.Printer);
                Assert.Equal("Datamax I-4212", imprimantes.Text);
            }
            // Made after the window is disposed, this object shows that the dialog's choice was
            // stored, since it opens with that printer selected.
            Peldevio.Codesoft après = new Peldevio.Codesoft(Peldevio.Codesoft.CreationMode.LoadNew);
            Banc.Répondre(() => après.PrintersDialog(), r => { Assert.Equal("Datamax I-4212", Banc.Contrôle<ListBox>(r, "Liste").SelectedItem); Banc.Bouton("Cancel")(r); });
        }

        [Fact]
        public void Imprimer_envoie_la_quantite_les_decalages_et_les_valeurs_a_l_imprimante()
        {
            // The spool file is named after the printer and sits in a Spool folder beside the
            // assembly of LabelManager2.Application.
            string spool = Path.Combine(Path.GetDirectoryName(typeof(LabelManager2.Application).Assembly.Location), "Spool", "Zebra ZT410.txt");
            // Deleted first so that what is read afterwards comes only from this print.
            File.Delete(spool);
            using (fMain f = Choisir(0))
            {
                Assert.False(Banc.Champ<Button>(f, "Imprimer").Enabled);
                // Quantity 3 and offsets 0.5 and -0.2; multiplied by 100 and cast to int, the
                // offsets reach the printer as 50 and -20.
                Banc.Champ<TextBox>(f, "Quantité").Text = "3";
                Banc.Champ<NumericUpDown>(f, "OffsetX").Value = 0.5m;
                Banc.Champ<NumericUpDown>(f, "OffsetY").Value = -0.2m;
                // Behind the licence check: the call that Imprimer_Clic makes.
                Assert.True(Program.CS.Print(Convert.ToInt16(Banc.Champ<TextBox>(f, "Quantité").Text),
                    (int)(Banc.Champ<NumericUpDown>(f, "OffsetX").Value * 100), (int)(Banc.Champ<NumericUpDown>(f, "OffsetY").Value * 100)));
            }
            string travail = File.ReadAllText(spool);
            Assert.Contains("printer=Zebra ZT410 label=" + Path.Combine(Banc.Etiquettes, "Scatola.lab") + " count=3 offsetX=50 offsetY=-20", travail);
            // Newlines are turned into CR LF so the check holds whatever line ending the platform
            // writes.
            Assert.Contains("    Referenza=A100\r\n    Descrizione=Vite M6 x 20\r\n    Peso=0.25\r\n    Lotto=L0001\r\n", travail.Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void Les_options_du_programme_d_etiquettes_changent_le_dossier_et_restent()
        {
            // The using covers only this statement, so the window is disposed before the stored
            // options are read back below.
            using (fMain f = Banc.Principal())
                Assert.Equal(new[] { "Options" }, Banc.Répondre(() => Banc.Clic(f, "mnuConfigurer_Go"), r =>
                {
                    // The dialog opens on the label folder; the test switches it to the root test
                    // folder and turns printer loading off.
                    Assert.Equal(Banc.Etiquettes, Banc.Contrôle<TextBox>(r, "Dossier").Text);
                    Banc.Contrôle<TextBox>(r, "Dossier").Text = Banc.Dossier;
                    Banc.Contrôle<CheckBox>(r, "ChargerImprimante").Checked = false;
                    Banc.Bouton("OK")(r);
                }));
            Peldevio.Codesoft après = new Peldevio.Codesoft(Peldevio.Codesoft.CreationMode.LoadNew);
            Assert.Equal(Banc.Dossier, après.OptionLabFolder);
            Assert.False(après.OptionLoadPrinter);
        }

        [Fact]
        public void Une_etiquette_fixe_sert_a_tous_les_enregistrements_et_demande_un_chemin()
        {
            string pallet = Path.Combine(Banc.Etiquettes, "Pallet.lab");
            using (fMain f = Banc.Principal())
            {
                ListView l = Banc.Champ<ListView>(f, "Records");
                // The first OK, sent with the database option off and an empty fixed path, brings
                // the dialog back, so two dialogs appear; the second one gets the Pallet.lab path.
                Assert.Equal(new[] { "Selection of labels", "Selection of labels" }, Banc.Répondre(() => Banc.Clic(f, "mnuEtiquettes_Click"),
                    r => { Banc.Contrôle<CheckBox>(r, "cxEtiquetteDB").Checked = false; Banc.Contrôle<TextBox>(r, "txEtiquetteFixe").Text = ""; Banc.Bouton("Ok")(r); },
                    r => { Banc.Contrôle<TextBox>(r, "txEtiquetteFixe").Text = pallet; Banc.Bouton("Ok")(r); }));
                // The setting is stored as the text True.
                Assert.Equal("True", Réglage.UtiliseEtiquetteFixe);
                l.Items[0].Selected = true;
                Banc.Clic(f, "Records_Choisi");
                // With a fixed label, the first record opens Pallet.lab instead of its own
                // Scatola.lab.
                Assert.Equal(pallet, Program.CS.Fullname);

                // Turning the database option back on makes the same record open its own label
                // again.
                Banc.Répondre(() => Banc.Clic(f, "mnuEtiquettes_Click"), r => { Banc.Contrôle<CheckBox>(r, "cxEtiquetteDB").Checked = true; Banc.Bouton("Ok")(r); });
                l.Items[0].Selected = true;
                Banc.Clic(f, "Records_Choisi");
                Assert.Equal(Path.Combine(Banc.Etiquettes, "Scatola.lab"), Program.CS.Fullname);
            }
        }

        [Fact]
        public void L_apercu_du_mode_edition_tourne_zoome_et_se_ferme_par_Echap()
        {
            using (fMain f = Banc.Principal())
            {
                // In edit mode, records are picked by their check boxes and the preview opens as a
                // separate dialog, whose text is the label's full path.
                Banc.Clic(f, "mnuEditer_Go");
                Banc.Clic(f, "Trouver_Clic");
                Banc.Champ<ListView>(f, "Records").Items[3].Checked = true;
                Assert.Equal(new[] { Path.Combine(Banc.Etiquettes, "Pallet.lab") }, Banc.Répondre(() => Banc.Clic(f, "MontrerAperçu"), r =>
                {
                    PictureBox image = Banc.Contrôle<PictureBox>(r, "AperçuBmp");
                    // 150 mm by 100 mm gives 567 by 378 pixels, the same 3.78 pixels per
                    // millimetre.
                    Assert.Equal(new Size(567, 378), image.Image.Size);
                    Assert.StartsWith("150 mm  x  100 mm", Banc.Contrôle<Label>(r, "Information").Text);
                    Banc.Contrôle<NumericUpDown>(r, "Rotation").Value = 90;
                    Banc.Contrôle<NumericUpDown>(r, "Zoom").Value = 50;
                    // Rotation 90 swaps the size to 378 by 567, and zoom 50 halves it to 189 by
                    // 283.5, shown as 283.
                    Assert.Equal(new Size(189, 283), image.Image.Size);
                    Banc.Appeler(r, "Form_Touche", r, new KeyEventArgs(Keys.Escape));
                }));
                // After Escape closes the preview, the checked record C420 stays loaded in the
                // label's variables.
                Assert.Equal("C420", Program.CS.Variables["Referenza"].Value);
            }
        }
    }
}
