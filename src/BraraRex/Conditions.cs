/*
 * Builds SQL WHERE fragments from named filter conditions and keeps those conditions in a
 * tab-separated Queries.txt beside the executable. Initialiser fills the shared operator table,
 * keyed by id, with a display name per language and two format strings. Condition.ToSQL looks its
 * operator up in that table, so Initialiser must run before any ToSQL call. Charger replaces the
 * shared conds dictionary from the file, and Sauver writes it back one line per condition, in the
 * form ToString produces.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

namespace BraraRex
{
    public class Champ
    {
		public string Nom = "";
		public string Valeur = "";

		public bool Nombre;
		public bool Booléen;
		public int Pixel;
		public bool LectureSeule;

		public Champ(string nom, bool nombre, bool booléen, int pixel, bool lectureseule)
		{
			Nom = nom;
			Nombre = nombre;
			Booléen = booléen;
			Pixel = pixel;
			LectureSeule = lectureseule;
		}
		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL string literal, e.g.
		/// O'Neil becomes O''Neil.
		/// </summary>
		public string ValeurSQL { get { return Valeur.Replace("'", "''"); } }
	}
    public class Opérateur
    {
		public int Langue;
		public string Id;
		public bool Numérique;
		public string[] Noms;
		/// <summary>
		/// Format takes the escaped column name as {0} and the value as {1}; FormatSiVide takes
		/// only the column and is used when the condition value is empty.
		/// </summary>
		public string Format;
		public string FormatSiVide;

		public Opérateur(int langue, string id, bool numérique, string[] noms, string format, string formatSiVide)
		{
			Langue = langue;
			Id = id;
			Numérique = numérique;
			Noms = noms;
			Format = format;
			FormatSiVide = formatSiVide;
		}

		public override string ToString()
		{
			// Langue indexes Noms, which Initialiser fills in the order English, Italian, French,
			// so it must be 0, 1 or 2.
			return Noms[Langue];
		}
	}
	public class Condition : IDisposable
	{
		public string Nom = "";
		public string Colonne = "";
		public string OpId = "";
		public string Valeur = "";

		public Condition(string nom, string colonne, string opId, string valeur) { Nom = nom; Colonne = colonne; OpId = opId; Valeur = valeur; }

		/// <summary>
		/// Parses the tab-separated form that ToString writes. A missing field throws on the index
		/// and keeps its empty default, so a line with two fields gives a condition with empty OpId
		/// and Valeur.
		/// </summary>
		public Condition(string ligne)
		{
			string[] split = ligne.Split('\t');
			try { Nom = split[0]; } catch { }
			try { Colonne = split[1]; } catch { }
			try { OpId = split[2]; } catch { }
			try { Valeur = split[3]; } catch { }
		}
		public void Dispose() { }

		/// <summary>
		/// Charger parses this form back, so the four fields round-trip only while none of them
		/// contains a tab or a CRLF.
		/// </summary>
		public override string ToString() { return Nom + "\t" + Colonne + "\t" + OpId + "\t" + Valeur; }

		public string ToSQL()
		{
			// Doubling ] keeps the name inside the brackets that the formats add, e.g. a]b becomes
			// [a]]b].
			string colonne = Colonne.Replace("]", "]]");

			// Throws if OpId is not a key that Initialiser added. Example: column Prix, op "N >"
			// and value 12.5 give ( [Prix] > 12.5 ); an empty value with "S==" gives ( [Prix] = ''
			// or [Prix] is null ).
			Opérateur op = Conditions.ops[OpId];
			if (Valeur.Length == 0)
				return string.Format(op.FormatSiVide, colonne);
			else if (op.Numérique)
				return string.Format(op.Format, colonne, LittéralNumérique(Valeur));
			else
				return string.Format(op.Format, colonne, Valeur.Replace("'", "''"));
		}

		/// <summary>
		/// Returns the trimmed text when it parses as an invariant-culture decimal, so 12.5 stays
		/// bare. Otherwise it quotes and escapes the text, so abc becomes 'abc' and the comparison
		/// is made against a string.
		/// </summary>
		private static string LittéralNumérique(string valeur)
		{
			decimal d;
			if (decimal.TryParse(valeur, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				return valeur.Trim();
			return "'" + valeur.Replace("'", "''") + "'";
		}
	}
	public static class Conditions
	{
		public static Dictionary<string, Condition> conds = new Dictionary<string, Condition>();
		public static Dictionary<string, Opérateur> ops = new Dictionary<string, Opérateur>();

		public static void Initialiser(int langue)
		{
			// Clearing first lets a later call with another language rebuild every operator
			// instead of throwing on duplicate keys.
			ops.Clear();

			ops.Add("N==", new Opérateur(
				langue,
				"N==",
				true,
				new string[] { "Equals", "Uguale a", "Egal à" },
				"( [{0}] = {1} )",
				"( [{0}] is null )")
			);
			ops.Add("N!=", new Opérateur(
				langue,
				"N!=",
				true,
				new string[] { "Differant than", "Diverso da", "Différent de" },
				"( not [{0}] = {1} )",
				"( not [{0}] is null )")
			);
			ops.Add("N <", new Opérateur(
				langue,
				"N <",
				true,
				new string[] { "Less than", "Minore di", "Moins que" },
				"( [{0}] < {1} )",
				"( not [{0}] is null )")
			);
			ops.Add("N >", new Opérateur(
				langue,
				"N >",
				true,
				new string[] { "More than", "Maggore di", "Plus que" },
				"( [{0}] > {1} )",
				"( not [{0}] is null )")
			);
			ops.Add("S==", new Opérateur(
				langue,
				"S==",
				false,
				new string[] { "Equals", "Uguale a", "Egal à" },
				"( [{0}] = '{1}' )",
				"( [{0}] = '' or [{0}] is null )")
			);
			ops.Add("S!=", new Opérateur(
				langue,
				"S!=",
				false,
				new string[] { "Differant than", "Diverso da", "Différent de" },
				"( not [{0}] = '{1}' )",
				"( not [{0}] = '' and not [{0}] is null )")
			);
			ops.Add("beg", new Opérateur(
				langue,
				"beg",
				false,
				new string[] { "Begins with", "Comincia con", "Commence par" },
				"( [{0}] like '{1}%' )",
				"( [{0}] = '' or [{0}] is null )")
			);
			ops.Add("end", new Opérateur(
				langue,
				"end",
				false,
				new string[] { "Ends with", "Finisce con", "Termine par" },
				"( [{0}] like '%{1}' )",
				"( [{0}] = '' or [{0}] is null )")
			);
			ops.Add("has", new Opérateur(
				langue,
				"has",
				false,
				new string[] { "Contains", "Contiene", "Contient" },
				"( [{0}] like '%{1}%' )",
				"( [{0}] = '' or [{0}] is null )")
			);
		}
		public static void Charger()
		{
			conds = new Dictionary<string, Condition>();

			string path = Path.Combine(Peldevio.Exe.Chemin, "Queries.txt");
			string texte = Peldevio.Fichier.LireTexte(path);
			Condition c;

			// Only CRLF separates lines, and blank lines are dropped. When a name is already
			// present, Add throws and the catch swallows it, so the first condition with that name
			// is kept.
			foreach (string ligne in texte.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				try { c = new Condition(ligne); conds.Add(c.Nom, c); }
				catch { }
			}
		}
		public static void Sauver()
		{
			string path = Path.Combine(Peldevio.Exe.Chemin, "Queries.txt");
			string texte = "";

			// Each line ends with CRLF to match the separator that Charger splits on.
			foreach (Condition c in Conditions.conds.Values)
			{
				texte += c.ToString() + "\r\n";
			}
			Peldevio.Fichier.EcrireTexte(path, texte);
		}
	}
}
