using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Peldevio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraraRex.Tests
{
    /// <summary>
    /// Test bench: each test gets its own folder (settings, Queries.txt, log) with a copy of the sample
    /// database, and the label program's stand-in, loaded once, pointed at the sample labels of stubs/.
    /// </summary>
    internal static class Banc
    {
        internal static readonly string Racine = Remonter(Path.GetDirectoryName(typeof(Banc).Assembly.Location));
        internal static readonly string Etiquettes = Path.Combine(Racine, "stubs", "LabelManager2", "Etiquettes");
        internal static string Dossier, Base;

        private static string Remonter(string d)
        {
            while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d);
            return d;
        }

        internal static void Nouveau()
        {
            Environment.SetEnvironmentVariable("windir", @"C:\Windows");
            Dossier = Path.Combine(Path.GetTempPath(), "BraraRex.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dossier);
            Exe.Nom = "BraraRex";
            Exe.Chemin = Dossier + Path.DirectorySeparatorChar;
            Exe.FichierXml = Path.Combine(Dossier, "BraraRex.xml");
            LogFile.Chemin = Path.Combine(Dossier, "log.txt");
            Relire();

            Base = Path.Combine(Dossier, "FosDati.db");
            Sql(File.ReadAllText(Path.Combine(Racine, "src", "BraraRex", "FosDati.sql")) + File.ReadAllText(Path.Combine(Racine, "stubs", "FosDati-exemples.sql")));
            Réglage.Connexion = "Data Source=" + Base;

            Program.Enregistré = false;
            if (Program.CS == null) Program.ChargementCS();
            Program.CS.Close();
            Program.CS.OptionLabFolder = Etiquettes;
            Program.CS.OptionLoadPrinter = true;
        }

        /// <summary> As at a new start: the settings are read again from their file. </summary>
        internal static void Relire()
        {
            Exe.ObjetIxemel = null;
            Exe.Réglages = null;
            typeof(Réglage).GetField("Initialisé", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        }

        /// <summary> Runs SQL on the test's database; the rows of a select, each a list of values. </summary>
        internal static List<object[]> Sql(string sql, params object[] valeurs)
        {
            List<object[]> lignes = new List<object[]>();
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Base))
            {
                c.Open();
                SqliteCommand cmd = new SqliteCommand(sql, c);
                foreach (object v in valeurs) cmd.Parameters.Add(new SqliteParameter() { Value = v });
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        object[] l = new object[r.FieldCount];
                        r.GetValues(l);
                        lignes.Add(l);
                    }
            }
            return lignes;
        }

        /// <summary> The main window as Program.Main opens it, shown. </summary>
        internal static fMain Principal()
        {
            fMain f = new fMain();
            f.Show();
            Application.DoEvents();
            return f;
        }

        internal static T Champ<T>(object o, string nom)
        {
            return (T)o.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        internal static void Poser(object o, string nom, object valeur)
        {
            o.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(o, valeur);
        }

        internal static object Appeler(object o, string méthode, params object[] arguments)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == méthode && x.GetParameters().Length == arguments.Length);
            try { return m.Invoke(o, arguments); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        internal static void Clic(object o, string méthode, object source = null)
        {
            Appeler(o, méthode, source, EventArgs.Empty);
        }

        /// <summary> A condition row of the main window, as the user fills it. </summary>
        internal static void Ligne(fMain f, int n, string nom, string colonne, string opérateur, string valeur)
        {
            Champ<TextBox>(f, "Nom" + n).Text = nom;
            Champ<ComboBox>(f, "Colonnes" + n).Text = colonne;
            Champ<ComboBox>(f, "Opérateurs" + n).Text = opérateur;
            Champ<TextBox>(f, "Opérande" + n).Text = valeur;
        }

        internal static string[] Colonne(fMain f, int n)
        {
            return Champ<ListView>(f, "Records").Items.Cast<ListViewItem>().Select(i => i.SubItems[n].Text).ToArray();
        }

        /// <summary>
        /// Runs action; each modal window that it opens gets the next reply. Gives the text of each
        /// window: a message box's message, else the title. A window beyond the replies is cancelled
        /// and fails the test.
        /// </summary>
        internal static List<string> Répondre(Action action, params Action<Form>[] réponses)
        {
            List<string> vus = new List<string>();
            Queue<Action<Form>> suite = new Queue<Action<Form>>(réponses);
            Form dernier = null;
            bool enCours = false;
            Exception erreur = null;
            Timer t = new Timer() { Interval = 50 };
            t.Tick += delegate
            {
                Form haut = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && x.DialogResult == DialogResult.None);
                if (haut == null || (haut == dernier && enCours)) return;
                dernier = haut;
                FieldInfo texte = haut.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                vus.Add(texte != null ? (string)texte.GetValue(haut) : haut.Text);
                Action<Form> r = suite.Count > 0 ? suite.Dequeue() : x => { erreur = new Exception("Unexpected window: " + vus.Last()); x.DialogResult = DialogResult.Cancel; };
                enCours = true;
                haut.BeginInvoke((MethodInvoker)delegate
                {
                    try { r(haut); }
                    catch (Exception e) { erreur = e; haut.DialogResult = DialogResult.Cancel; }
                    finally { enCours = false; }
                });
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
            if (erreur != null) throw erreur;
            if (suite.Count > 0) throw new Exception(suite.Count + " replies left; windows seen: " + string.Join(" | ", vus));
            return vus;
        }

        /// <summary> Clicks the button of the window that bears this text. </summary>
        internal static Action<Form> Bouton(string texte)
        {
            return f => Contrôles(f).OfType<Button>().First(b => b.Text == texte).PerformClick();
        }

        /// <summary> Types into the first text box of the window, then confirms it. </summary>
        internal static Action<Form> Saisir(string valeur)
        {
            return f => { Contrôles(f).OfType<TextBox>().First().Text = valeur; ((Button)f.AcceptButton).PerformClick(); };
        }

        internal static IEnumerable<Control> Contrôles(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Contrôles(x)) yield return y;
            }
        }

        internal static T Contrôle<T>(Form f, string nom) where T : Control
        {
            return (T)Contrôles(f).First(c => c.Name == nom);
        }
    }
}
