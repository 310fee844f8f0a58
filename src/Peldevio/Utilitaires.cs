using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Threading;

namespace Peldevio
{
	/// <summary>
	/// Contient les méthodes d'extension utilisées dans la dll
	/// </summary>
	internal static class Extensions
	{
		/// <summary>
		/// Read by Incrément: [0] left, [1] right, [2] XButton1, [3] XButton2, [4] divisor for the
		/// wheel Delta. Reordering changes which button does what.
		/// </summary>
		static public int[] ValeursIncrément = new int[] {-1, 1, 10, -10, 120};

		/// <summary>
		/// Extrait une portion du tableau d'octets
		/// </summary>
		/// <param name="source">tableau d'octets à exploiter</param>
		/// <param name="sourceindex">index de la 1ère occurence dans source</param>
		/// <param name="nombre">nombre d'octets à lire à partir de sourceindex</param>
		/// <returns>tableau vide si erreur sinon tableau extrait</returns>
		static public byte[] Extraire(this byte[] source, int sourceindex, int nombre)
		{
			// A start at or past the end gives an empty array instead of an exception.
			if (sourceindex >= source.Length) return new byte[0];
			// The count is clamped to what remains. Example: 10 bytes, index 8, nombre 5 gives 2
			// bytes.
			if (sourceindex + nombre > source.Length) nombre = source.Length - sourceindex;

			byte[] extrait = new byte[nombre];
			int d=0; while (nombre-->0) extrait[d++] = source[sourceindex++];
			return extrait;
		}

		/// <summary>
		/// Essaie de copier un nombre d'octets d'un tableau source dans un tableau destination : sinon ne fait rien
		/// </summary>
		/// <param name="source">tableau d'octets à exploiter</param>
		/// <param name="destination">tableau d'octets destination</param>
		/// <param name="sourceindex">index de la 1ère occurence dans source</param>
		/// <param name="nombre">nombre d'octets à lire à partir de sourceindex</param>
		static public void CopierDans(this byte[] source, ref byte[] destination, int sourceindex, int nombre)
		{
			// All or nothing: if either check fails, nothing is copied. Writing always starts at
			// destination[0], whatever sourceindex is.
			int d=0; if (nombre>destination.Length) return;
			if (sourceindex+nombre>source.Length) return;
			while(nombre-->0) destination[d++] = source[sourceindex++];
		}
		/// <summary>
		/// Essaie de convertir un nombre d'octets d'un tableau source en nibbles BigEndian dans un tableau destination : sinon ne fait rien
		/// </summary>
		/// <param name="source">tableau d'octets source</param>
		/// <param name="destination">tableau d'octets destination</param>
		/// <param name="sourceindex">index 1er octet copié</param>
		/// <param name="nombre">nombre d'octets convertis à partir de sourceindex</param>
		static public void NibblesBEDans(this byte[] source, ref byte[] destination, int sourceindex, int nombre)
		{
			int d=0; if (nombre>destination.Length) return;
			// Two source bytes are consumed per output byte, so nombre*2 bytes must exist from
			// sourceindex. If not, destination is left untouched.
			if (sourceindex+(nombre*2)>source.Length) return;
			while(nombre-->0)
			{
				// Each output byte takes two source bytes and keeps only their low nibbles. The
				// first byte supplies the low half and the second the high half. Example: 0x3A,
				// 0x35 gives 0xA + 0x5*16 = 0x5A.
				destination[d++] = (byte)((source[sourceindex] & 0xF) + ((source[sourceindex+1] & 0xF)*16));
				sourceindex += 2;
			}
		}
		/// <summary>
		///  Essaie de convertir un nombre d'octets d'un tableau source en nibbles BigEndian dans un tableau destination renvoyé
		/// </summary>
		/// <param name="source">tableau d'octets source</param>
		/// <param name="sourceindex">index 1er octet copié</param>
		/// <param name="nombre">nombre d'octets convertis à partir de sourceindex</param>
		/// <returns>tableau créé</returns>
		static public byte[] NibblesBE(this byte[] source, int sourceindex, int nombre)
		{
			// Gives an empty array rather than a partial result when the source is too short.
			int d=0; if (sourceindex+(nombre*2)>source.Length) return new byte[0];
			byte[] destination = new byte[nombre];
			while(nombre-->0)
			{
				destination[d++] = (byte)((source[sourceindex] & 0xF) + ((source[sourceindex+1] & 0xF)*16));
				sourceindex += 2;
			}
			return destination;
		}
		/// <summary>
		///  Essaie de convertir un nombre d'octets d'un tableau source en nibbles BigEndian dans un tableau destination renvoyé, masqués en 7-bit
		/// </summary>
		/// <param name="source">tableau d'octets source</param>
		/// <param name="sourceindex">index 1er octet copié</param>
		/// <param name="nombre">nombre d'octets convertis à partir de sourceindex</param>
		/// <returns>tableau créé</returns>
		static public byte[] NibblesBE7(this byte[] source, int sourceindex, int nombre)
		{
			int d=0; if (sourceindex+(nombre*2)>source.Length) return new byte[0];
			byte[] destination = new byte[nombre];
			while(nombre-->0)
			{
				// The 0x7F mask applies to the whole sum, because & binds looser than +, so bit 7
				// of the result is always cleared. Example: 0x0F, 0x0F gives 0xFF, which becomes
				// 0x7F.
				destination[d++] = (byte)((source[sourceindex] & 0xF) + ((source[sourceindex+1] & 0xF)*16) & 0x7F);
				sourceindex += 2;
			}
			return destination;
		}
		/// <summary>
		/// Essaie de convertir un nombre d'octets d'un tableau source en nibbles LittleEndian dans un tableau destination : sinon ne fait rien
		/// </summary>
		/// <param name="source">tableau d'octets source</param>
		/// <param name="destination">tableau d'octets destination</param>
		/// <param name="sourceindex">index 1er octet copié</param>
		/// <param name="nombre">nombre d'octets convertis à partir de sourceindex</param>
		static public void NibblesLEDans(this byte[] source, ref byte[] destination, int sourceindex, int nombre)
		{
			int d=0; if (nombre>destination.Length) return;
			if (sourceindex+(nombre*2)>source.Length) return;
			while(nombre-->0)
			{
				// The nibble order is reversed here, so the first byte supplies the high half.
				// Example: 0x3A, 0x35 gives 0x5 + 0xA*16 = 0xA5.
				destination[d++] = (byte)((source[sourceindex+1] & 0xF) + ((source[sourceindex] & 0xF)*16));
				sourceindex += 2;
			}
		}
		/// <summary>
		/// Teste l'égalité de 2 tableaux d'octets.
		/// </summary>
		/// <param name="b1">1er tableau</param>
		/// <param name="b2">2iéme tableau</param>
		/// <returns>true si les 2 tableaux sont identiques (contenu et longueur)</returns>
		static public bool Egal(this byte[] b1, byte[] b2)
		{
			// Lengths are compared first, so the loop never reads past b2.
			if (b1.Length != b2.Length) return false;
			for(int c=0; c<b1.Length; ++c) if (b1[c]!=b2[c]) return false;
			return true;
		}
		/// <summary>
		/// Retourne une portion du tableau d'octets sous forme de chaîne de caractères
		/// </summary>
		/// <param name="b">chaîne source contenue dans un tableau d'octets</param>
		/// <param name="index">index 1er octet copié</param>
		/// <param name="nombre">nombre d'octets convertis à partir de index</param>
		/// <returns>chaîne construite</returns>
		static public string ExtraireChaine(this byte[] b, int index, int nombre)
		{
			if (index >= b.Length) return "";
			if (index + nombre > b.Length) nombre = b.Length - index;

			// Each byte becomes the char with the same code 0-255, with no text decoding.
			// Out-of-range index and count are handled as in Extraire.
			string t="";
			while(nombre-->0) t += (char)b[index++];
			return t;
		}
		static public string ListeHexa(this byte[] b)
		{
			string t="";
			// Example: {0x01,0xA0,0xFF} gives "01 A0 FF", and an empty array gives "".
			foreach(byte o in b) t += o.ToString("X2") + " ";
			return t.TrimEnd(' ');
		}

		/// <summary>
		/// Compare l'entier s'il est entre la bas et la haut (vrai si inclu)
		/// </summary>
		/// <param name="valeur">valeur entière</param>
		/// <param name="mini">valeur minimale de l'intervalle</param>
		/// <param name="maxi">valeur maximaximale de son intervalle</param>
		/// <returns>true si l'entier est entre les bornes</returns>
		static public bool EstEntre(this int valeur, int mini, int maxi)
		{
			// Both ends are inclusive. If mini > maxi, the result is always false.
			return valeur>=mini && valeur<=maxi;
		}
		/// <summary>
		/// Compare un entier avec chaque valeur de la liste (arrête à la 1ère trouvée)
		/// </summary>
		/// <param name="valeur">entier</param>
		/// <param name="set">liste contenant les valeurs à comparer</param>
		/// <returns>true si l'entier fait partie de la liste</returns>
		static public bool AppartientA(this int valeur, params int[] set)
		{
			// An empty set gives false.
			return -1 != Array.IndexOf<int>(set, valeur);
		}
		/// <summary>
		/// Indique si le bit à la position indiquée d'un entier est levé
		/// </summary>
		/// <param name="b">valeur entière à tester</param>
		/// <param name="n">position du bit</param>
		/// <returns>true si le bit indiqué est levé</returns>
		static public bool Bit(this int b, int n)
		{
			return (b & (1 << n)) != 0;
		}
		/// <summary>
		/// Compte les bits à 1 d'un nombre
		/// </summary>
		/// <param name="valeur">entier à analyser</param>
		/// <returns>nombre de bits à 1 trouvés</returns>
		static public int BitMis(this int valeur)
		{
			// Example: 11 (1011 in binary) gives 3. The bits are shifted as unsigned, so a negative
			// value ends too: -1 gives 32.
			int n=0; for(uint v=(uint)valeur; v!=0; v>>=1) n+=(int)(v&1);
			return n;
		}
		/// <summary>
		/// Calcule le minimum de la liste fournie
		/// </summary>
		/// <param name="valeur">valeur de base (non comparée)</param>
		/// <param name="set">liste de valeurs à comparer</param>
		/// <returns>retourne le plus petit nombre de la liste</returns>
		static public int Min(this int valeur, params int[] set)
		{
			// valeur takes no part in the result. An empty set returns int.MaxValue. Example:
			// 5.Min(3,8) gives 3.
			int min = int.MaxValue;
			for(int n=0; n<set.Length; ++n) if (set[n]<min) min=set[n];
			return min;
		}
		/// <summary>
		/// Calcule le maximum de la liste fournie
		/// </summary>
		/// <param name="valeur">valeur de base (non comparée)</param>
		/// <param name="set">liste de valeurs à comparer</param>
		/// <returns>retourne le plus grand nombre de la liste</returns>
		static public int Max(this int valeur, params int[] set)
		{
			// valeur takes no part in the result. An empty set returns int.MinValue.
			int max = int.MinValue;
			for(int n=0; n<set.Length; ++n) if (set[n]>max) max=set[n];
			return max;
		}
		/// <summary>
		/// Retourne la valeur comprise entre les bornes
		/// </summary>
		/// <param name="valeur">valeur de comparaison de base</param>
		/// <param name="min">valeur minimale</param>
		/// <param name="max">valeur maximale</param>
		/// <returns>valeur comprise entre les bornes</returns>
		static public int Borner(this int valeur, int min, int max)
		{
			// Example: 15 bounded to 0..10 gives 10.
			if (valeur<min) return min;
			if (valeur>max) return max;
			return valeur;
		}
		/// <summary>
		/// Donne la position du premier élément rencontré dans le tableau
		/// </summary>
		/// <param name="table">tableau d'entiers à rechercher</param>
		/// <param name="valeur">valeur entière</param>
		/// <returns>-1 si pas trouvé sinon position trouvée</returns>
		static public int IndexDe(this int[] table, int valeur)
		{
			for(int n=0; n<table.Length; ++n) if (table[n]==valeur) return n;
			return -1;
		}
		/// <summary>
		/// Convertit un rectangle en chaîne de 4 entiers séparés par des ';'
		/// </summary>
		/// <param name="r">rectangle à convertir</param>
		/// <returns>chaîne "X;Y;largeur;hauteur"</returns>
		static public string Formaté(this Rectangle r)
		{
			// Example: "10;20;300;200", which Rectangle(string, Rectangle) reads back.
			return string.Format("{0};{1};{2};{3}", r.X, r.Y, r.Width, r.Height);
		}
		/// <summary>
		/// Renvoie un rectangle de même origine agrandi des dimensions indiquées
		/// </summary>
		/// <param name="r">rectangle source</param>
		/// <param name="largeur">largeur ajoutée</param>
		/// <param name="hauteur">hauteur ajoutée</param>
		/// <returns>nouveau rectangle</returns>
		static public Rectangle Retaillé(this Rectangle r, int largeur, int hauteur)
		{
			return new Rectangle(r.Left, r.Top, r.Width + largeur, r.Height + hauteur);
		}
		/// <summary>
		/// Renvoie un rectangle élargi de l'épaisseur indiquée sur chaque bord
		/// </summary>
		/// <param name="r">rectangle source</param>
		/// <param name="épaisseur">épaisseur ajoutée à chaque bord</param>
		/// <returns>nouveau rectangle</returns>
		static public Rectangle RecadréDe(this Rectangle r, int épaisseur)
		{
			// Example: (10,10,100,50) widened by 5 gives (5,5,110,60).
			return new Rectangle(r.Left - épaisseur, r.Top - épaisseur, r.Width + 2*épaisseur, r.Height + 2*épaisseur);
		}
		/// <summary>
		/// Indique si la fenêtre peut être redimensionnée
		/// </summary>
		/// <param name="f">fenêtre à tester</param>
		/// <returns>true si la bordure est redimensionnable</returns>
		static public bool EstRetaillable(this Form f)
		{
			// Only these two border styles count as resizable.
			return f.FormBorderStyle == FormBorderStyle.Sizable || f.FormBorderStyle == FormBorderStyle.SizableToolWindow;
		}
		/// <summary>
		/// Place et dimensionne la fenêtre selon le rectangle indiqué
		/// </summary>
		/// <param name="f">fenêtre à placer</param>
		/// <param name="r">position et dimensions</param>
		static public void Placer(this Form f, Rectangle r)
		{
			f.Left = r.X;
			f.Top = r.Y;
			f.Width = r.Width;
			f.Height = r.Height;
		}

		/// <summary>
		/// Convertit la chaîne source en entier signé
		/// </summary>
		/// <param name="s">chaîne de caractères</param>
		/// <returns>valeur entière ou 0 si erreur</returns>
		static public int Entier(this string s)
		{
			return Entier(s, 0);
		}
		/// <summary>
		/// Convertit la chaîne source en entier signé
		/// </summary>
		/// <param name="s">chaîne de caractères</param>
		/// <param name="defaut">valeur à renvoyer pour entier non valide</param>
		/// <returns>valeur entière ou valeur défaut si erreur</returns>
		static public int Entier(this string s, int defaut)
		{
			// A null string converts to 0. Text that isn't numeric or overflows int gives defaut.
			try {return Convert.ToInt32(s);} catch {return defaut;}
		}
		/// <summary>
		/// Convertit la chaîne source en entier signé
		/// </summary>
		/// <param name="s">chaîne de caractères</param>
		/// <param name="mini">valeur minimale acceptée</param>
		/// <param name="maxi">valeur maximale acceptée</param>
		/// <param name="defaut">valeur par défaut à renvoyer si échec de conversion</param>
		/// <returns>valeur entière contenue dans la chaîne</returns>
		static public int Entier(this string s, int mini, int maxi, int defaut)
		{
			try
			{
				// defaut is reused as the result. A parsed value is clamped, but a failed parse
				// returns defaut as given. Example: "150" with 0..100 gives 100, and "abc" gives
				// defaut.
				defaut = Convert.ToInt32(s);
				if (defaut<mini) defaut=mini; else
				if (defaut>maxi) defaut=maxi;
			} catch{}
			return defaut;
		}
		/// <summary>
		/// Convertit les entiers d'une chaîne et les retourne sous forme de tableau d'entiers
		/// </summary>
		///<param name="s">chaîne de caractères contenant des entiers séparés par des '; ,'</param>
		///<returns>tableau d'entiers</returns>
		static public int[] SplitInt(this string s)
		{
			// Consecutive separators leave empty parts, which become 0. Example: "1, 2" gives
			// [1,0,2].
			string[] parties = s.Split(new char[] {';', ',', ' '});
			int[] valeurs = new int[parties.Length];
			for(int n=0; n<parties.Length; ++n) try {valeurs[n] = Convert.ToInt32(parties[n]);} catch {valeurs[n] = 0;}
			return valeurs;
		}
		/// <summary>
		/// Convertit une chaîne de 4 entiers séparés par des ';' en rectangle
		/// </summary>
		/// <param name="liste">chaîne source contenant un, deux, trois ou quatres entiers</param>
		/// <param name="defaut">rectangle utilisé si le format de la chaîne est invalide</param>
		/// <returns>rectangle</returns>
		static public Rectangle Rectangle(this string liste, Rectangle defaut)
		{
			try
			{
				// Missing or unparsable fields keep the default's value, and the full int range
				// means no clamping. Example: "5;6" sets X=5, Y=6 and keeps the default size.
				string[] parties = liste.Split(new char[] {';'});
				if(parties.Length>0) defaut.X = Entier(parties[0], int.MinValue, int.MaxValue, defaut.X);
				if(parties.Length>1) defaut.Y = Entier(parties[1], int.MinValue, int.MaxValue, defaut.Y);
				if(parties.Length>2) defaut.Width = Entier(parties[2], int.MinValue, int.MaxValue, defaut.Width);
				if(parties.Length>3) defaut.Height = Entier(parties[3], int.MinValue, int.MaxValue, defaut.Height);
			}catch {}
			return defaut;
		}
		/// <summary>
		/// Convertit une chaîne contenant des flottants séparées par des ';,<espace>' en tableau de flottants
		/// </summary>
		/// <param name="s">chaîne de caractères</param>
		/// <returns>tableau de flottants contenus dans la chaîne</returns>
		static public float[] SplitFloat(this string s)
		{
			string[] parties = s.Split(new char[] {';', ',', ' '});
			float[] valeurs = new float[parties.Length];
			// The first parse uses the current culture. If that fails, '.' is swapped for ',' and
			// parsing is retried, so "1.5" is read under both decimal styles. An unparsable part
			// becomes 0.
			for(int n=0; n<parties.Length; ++n) try {valeurs[n] = Convert.ToSingle(parties[n]);} catch {try {valeurs[n] = Convert.ToSingle(parties[n].Replace('.',','));} catch {valeurs[n] = 0f;}}
			return valeurs;
		}
		/// <summary>
		/// Décompose une chaîne de multiples lignes en un tableau de chaînes SANS garder les fins de lignes
		/// </summary>
		/// <param name="s">chaîne de caractères</param>
		/// <returns>tableau de chaînes de caractères</returns>
		static public string[] Lignes(this string s)
		{
			// Only "\r\n" splits. A bare "\n" stays inside a line, and an empty string gives one
			// empty line.
			return s.Split(new string[] {"\r\n"}, StringSplitOptions.None);
		}
		/// <summary>
		/// Décompose une chaîne de multiples lignes en un tableau de chaînes SANS garder les fins de lignes et sans les lignes vides
		/// </summary>
		/// <param name="s">chaîne de caractères</param>
		/// <returns>tableau de chaînes de caractères</returns>
		static public string[] LignesNonVides(this string s)
		{
			// Only truly empty lines are removed; lines made of spaces are kept.
			return s.Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
		}
		/// <summary>
		/// Retourne une chaîne située entre 2 sous-chaînes
		/// </summary>
		/// <param name="s">chaîne de caractères source</param>
		/// <param name="début">sous-chaîne de début</param>
		/// <param name="fin">sous-chaîne de fin</param>
		/// <returns>chaîne trouvée</returns>
		static public string PartieEntre(this string s, string début, string fin)
		{
			try
			{
				// Returns "" when the start marker is absent or ends the string. A missing end
				// marker returns the rest of the string. Example: "a[b]c" with "[" and "]" gives
				// "b".
				int idébut = s.IndexOf(début);
				if (idébut == -1) return "";
				
				idébut += début.Length;
				if (idébut == s.Length) return "";
				
				int ifin = s.IndexOf(fin, idébut);
				if (ifin == -1) return s.Substring(idébut);
				return s.Substring(idébut, ifin - idébut);
			}
			catch {return "";}
		}
		/// <summary>
		/// Retourne toutes les chaînes situées entre 2 sous-chaînes
		/// </summary>
		/// <param name="s">chaîne de caractères source</param>
		/// <param name="début">sous-chaîne de début</param>
		/// <param name="fin">sous-chaîne de fin</param>
		/// <returns>tableau des chaînes trouvées</returns>
		static public string[] PartiesEntre(this string s, string début, string fin)
		{
			ArrayList résultat = new ArrayList();
			
			int longueursrce = s.Length, longueurdébut=début.Length, longueurfin=fin.Length;
			int idébut = s.IndexOf(début, 0);
			while (idébut >= 0)
			{
				// Pairs do not overlap: the next search resumes after the end marker, and a start
				// with no end is dropped. Example: "[a][b][c" gives ["a","b"].
				idébut += longueurdébut;
				int ifin = s.IndexOf(fin, idébut);
				if (ifin>=0) résultat.Add(s.Substring(idébut, ifin-idébut));
				if (ifin<0) break;
				idébut = s.IndexOf(début, ifin+longueurfin);
			}
			return résultat.ToArray(typeof(string)) as string[];
		}
		/// <summary>
		/// Teste l'équivalence d'une chaîne avec celles spécifiées
		/// </summary>
		/// <param name="s">source</param>
		/// <param name="t">tableau de chaînes à tester</param>
		/// <returns>true si source est équivalente avec au moins l'une des chaînes fournies</returns>
		static public bool EquivautA(this string s, params string[] t)
		{
			// Case-insensitive over the invariant culture. An empty list gives false.
			foreach(string x in t) if (s.Equals(x, StringComparison.InvariantCultureIgnoreCase)) return true;
			return false;
		}
		/// <summary>
		/// Teste la présence d'au moins valeur du tableau dans la source
		/// </summary>
		/// <param name="s">chaîne de caractères source</param>
		/// <param name="t">chaînes à tester</param>
		/// <returns>vrai si source contient au moins une des valeurs indiquées</returns>
		static public bool Contient(this string s, params string[] t)
		{
			foreach(string x in t) if (s.IndexOf(x, StringComparison.InvariantCultureIgnoreCase)>=0) return true;
			return false;
		}
		/// <summary>
		/// Compte le nombre de fois où une sous-chaîne est présente dans la chaîne
		/// </summary>
		/// <param name="s">chaîne source</param>
		/// <param name="mot">sous-chaîne</param>
		/// <returns>nombre d'occurences de la sous-chaîne trouvées dans la source</returns>
		static public int OccurencesDe(this string s, string mot)
		{
			// The search restarts one char after each hit, so overlapping hits count. Example:
			// "aa" occurs twice in "aaa".
			int n = 0;for(int p= s.IndexOf(mot); p>-1; p=s.IndexOf(mot, p+1)) ++n;
			return n;
		}
		/// <summary>
		/// Renvoie la chaîne sous forme de texte hexadécimal (4 digits par caractère)
		/// </summary>
		/// <param name="s">chaîne de caractères à convertir</param>
		/// <returns>représentation en clair de la chaîne</returns>
		static public string EnHex16(this string s)
		{
			string nh="";
			// Every char becomes 4 hex digits. Example: "AB" gives "00410042".
			foreach(char c in s) nh += ((int)c).ToString("X4");
			return nh;
		}
		/// <summary>
		/// Convertit une chaîne hexa (4 digits par caractère) en chaîne de caractères
		/// </summary>
		/// <param name="s">chaîne de caractères à convertir</param>
		/// <returns>représentation de la chaîne de caractères</returns>
		static public string DeHex16(this string s)
		{
			string nh="";
			// Reverses EnHex16 and expects a length that is a multiple of 4.
			for(int n=0; n<s.Length; n+=4) nh += Char.ConvertFromUtf32(Convert.ToInt32(s.Substring(n,4), 16));
			return nh;
		}
		/// <summary>
		/// Donne la position du dernier élément de la liste correspondant à la chaîne
		/// </summary>
		/// <param name="table">éléments à comparer</param>
		/// <param name="valeur">chaîne de caractères</param>
		/// <returns>-1 si pas trouvé sinon position trouvée</returns>
		static public int IndexDe(this string[] table, string valeur)
		{
			// Scans from the end, so the last match is returned. The loop running out leaves -1.
			// The comparison is ordinal and case-sensitive.
			int n=table.Length-1;
			for(; n>=0; --n) if (table[n].Equals(valeur)) break;
			return n;
		}

		/// <summary>
		/// Convertit la valeur d'un attribut selon le type du défaut
		/// </summary>
		/// <typeparam name="T">type assigné par le défaut</typeparam>
		/// <param name="de">noeud à interroger</param>
		/// <param name="nom">nom de l'attribut</param>
		/// <param name="défaut">valeur du défaut</param>
		/// <returns>valeur convertie ou défaut si conversion impossible</returns>
		static public T Attribut<T>(this XmlNode de, string nom, T défaut)
		{
			// extraction de la valeur textuelle de l'attribut demandé
			XmlAttribute a=null; try {a = de.Attributes[nom, ""];} catch {}
			// The runtime type of défaut decides the target type. Only attributes in the empty
			// namespace match. A missing attribute or failed conversion returns défaut.
			if (a!=null) {try {return (T)Convert.ChangeType(a.Value, défaut.GetType());} catch{}}
			return défaut;
		}
		/// <summary>
		/// Retourne la valeur contenue dans un noeud XML (recherche d'abord un noeud non texte contenant une section CDATA, puis un noeud texte)
		/// </summary>
		/// <param name="de">noeud contenant la valeur recherchée</param>
		/// <param name="défaut">valeur retournée si échec de conversion</param>
		/// <returns>valeur du noeud</returns>
		static public T Valeur<T>(this XmlNode de, T défaut)
		{
			if (de==null) return défaut;

			// cherche noeud non texte mais contenant une section CDATA
			foreach(XmlNode noeud in de.ChildNodes) if (noeud.NodeType == XmlNodeType.CDATA) try {return (T)Convert.ChangeType(noeud.Value, défaut.GetType());} catch {return défaut;}
			// noeud texte
			foreach(XmlNode noeud in de.ChildNodes) if (noeud.NodeType == XmlNodeType.Text) try {return (T)Convert.ChangeType(noeud.Value, défaut.GetType());} catch {return défaut;}
			
			return défaut;
		}
		/// <summary>
		/// Renvoie le noeud portant le nom indiqué (créé si aucun trouvé et demandé)
		/// </summary>
		/// <param name="de">noeud à parcourir</param>
		/// <param name="nom">nom du noeud à rechercher</param>
		/// <param name="créer">true si le noeud doit être créé (s'il n'existe pas)</param>
		/// <returns>null si rien trouvé, noeud XML</returns>
		static public XmlNode Elément(this XmlNode de, string nom, bool créer)
		{
			if (de==null) return null;

			// The first child matching the local name wins, and any prefix is ignored.
			foreach(XmlNode noeud in de.ChildNodes) if (noeud.LocalName == nom) return noeud;
			if (créer) return de.Adjoindre(nom);
			return null;
		}
		/// <summary>
		/// Renvoie le noeud du type indiqué (créé si aucun trouvé et demandé)
		/// </summary>
		/// <param name="de">noeud à parcourir</param>
		/// <param name="créer">true si le noeud doit être créé (s'il n'existe pas)</param>
		/// <param name="type">type à rechercher</param>
		/// <returns>null si rien trouvé, noeud XML</returns>
		static public XmlNode Elément(this XmlNode de, XmlNodeType type, bool créer)
		{
			if (de==null) return null;

			foreach(XmlNode noeud in de.ChildNodes) if (noeud.NodeType == type) return noeud;
			if (créer) return de.Adjoindre("", type);
			return null;
		}
		/// <summary>
		/// Créé un noeud du type indiqué portant le nom spécifié et l'ajoute aux descendants du noeud source
		/// </summary>
		/// <param name="à">noeud auquel il faut adjoindre un descendant</param>
		/// <param name="nom">nom de l'élément XML à créer</param>
		/// <param name="type">type de noeud à créer</param>
		/// <returns>noeud créé et descendant du noeud d'origine</returns>
		static public XmlNode Adjoindre(this XmlNode à, string nom, XmlNodeType type)
		{
			if (à==null) return null;
			// Created nodes always get the empty namespace.
			return à.AppendChild(à.OwnerDocument.CreateNode(type, nom, ""));
		}
		/// <summary>
		/// Créé un noeud de type élément portant le nom spécifié et l'ajoute aux descendants du noeud source
		/// </summary>
		/// <param name="à">noeud auquel il faut adjoindre un descendant</param>
		/// <param name="nom">nom de l'élément XML à créer</param>
		/// <returns>noeud créé et descendant du noeud d'origine</returns>
		static public XmlNode Adjoindre(this XmlNode à, string nom)
		{
			if (à==null) return null;

			// A document has no OwnerDocument, so it must create the node itself.
			if (à.NodeType == XmlNodeType.Document)
				return à.AppendChild((à as XmlDocument).CreateNode(XmlNodeType.Element, nom, ""));
			
			return à.AppendChild(à.OwnerDocument.CreateNode(XmlNodeType.Element, nom, ""));
		}
		/// <summary>
		/// Si l'objet est un noeud CDATA/Text recherche si le noeud source est une valeur ou un élément
		/// </summary>
		/// <param name="à">noeud à traiter (créé si nécessaire)</param>
		/// <param name="valeur">nouvelle valeur assignée</param>
		/// <param name="cdata">true si la valeur doit être enfermée dans une section CDATA</param>
		/// <returns>noeud valeur, noeud élément ou null</returns>
		static public XmlNode Assigner(this XmlNode à, string valeur, bool cdata)
		{
			if (à == null) return null;
			// A null value detaches the node from its parent and returns the detached node.
			if (valeur == null)
			{
				if (à.ParentNode != null) à.ParentNode.RemoveChild(à);
				return à;
			}

			if (à is XmlElement)
			{
				// recherche noeud valeur CDATA
				foreach(XmlNode noeud in à.ChildNodes) if (noeud is XmlCDataSection)
				{
					// With cdata set, the existing CDATA section takes the new value and plain
					// text children are dropped.
					if (cdata)
					{
						noeud.Value = valeur;
						for (int i = à.ChildNodes.Count - 1; i >= 0; i--) if (à.ChildNodes[i].NodeType==XmlNodeType.Text) à.RemoveChild(à.ChildNodes[i]);
					}
					else
					{
						// Without cdata the section gives way to a plain text value, set below.
						à.RemoveChild(noeud);
						break;
					}
					return noeud;
				}

				XmlNode valeurxml = null;
				// Without CDATA, the first text child is reused or, if there is none, created.
				if (cdata) valeurxml = à.Adjoindre("", XmlNodeType.CDATA); else valeurxml = à.Elément(XmlNodeType.Text, true);
				valeurxml.Value = valeur;
				return valeurxml;
			}
			
			// Nodes that aren't elements are left untouched.
			return null;
		}
		/// <summary>
		/// Assigne la valeur selon la classe de la variable avec cdata (créée au besoin)
		/// </summary>
		/// <param name="à">balise XML à créer</param>
		/// <param name="nom">nom xml de la valeur à rechercher ou créer</param>
		/// <param name="valeur">valeur à convertir</param>
		/// <param name="cdata">true si la valeur doit être enfermée dans une section CDATA</param>
		/// <returns>noeud XML créé</returns>
		static public XmlNode Assigner(this XmlNode à, string nom, string valeur, bool cdata)
		{
			if (à == null) return null;
			// si le noeud existe on le retourne (et on l'assigne)
			foreach(XmlNode noeud in à.ChildNodes) if (noeud.LocalName == nom) return noeud.Assigner(valeur, cdata);
			XmlNode n = null;
			// With a null value and no existing child, nothing is created and null is returned.
			if (valeur!=null)
			{
				if (cdata)
					n = à.Adjoindre(nom, XmlNodeType.Element).Adjoindre("", XmlNodeType.CDATA);
				else
					n = à.Adjoindre(nom, XmlNodeType.Element).Adjoindre("", XmlNodeType.Text);

				n.Value = valeur;
			}
			return n;
		}
		/// <summary>
		/// Assigne la valeur spécifiée à l'attribut du noeud indiqué (ou retire l'attribut si valeur est null)
		/// </summary>
		/// <param name="à">noeud XML portant l'attribut</param>
		/// <param name="name">nom de l'attribut</param>
		/// <param name="valeur">valeur à assigner</param>
		/// <returns>noeud XML modifié ou ajouté</returns>
		static public XmlAttribute Attribuer(this XmlNode à, string name, string valeur)
		{
			XmlAttribute attribut = à.Attributes[name];
			// A null value removes the attribute and returns the removed one, or null if there was
			// none.
			if (valeur == null)
			{
				if (attribut!=null) à.Attributes.Remove(attribut);
				return attribut;
			}
			if (attribut == null)
			{
				attribut = à.OwnerDocument.CreateAttribute(name);
				à.Attributes.Append(attribut);
			}
			attribut.Value = valeur;
			return attribut;
		}

		/// <summary>
		/// Crée une nouvelle couleur résultat du mixage de la couleur de base source avec la couleur d'opacité spécifiée.
		/// Une opacité de 50% donne une couleur résultante ayant moyenne arithmétique des teintes
		/// </summary>
		/// <param name="c1">couleur de base</param>
		/// <param name="c2">couleur d'opacité</param>
		/// <param name="pourcent">opacité de la couleur d'opacité (0-100%)</param>
		/// <returns>nouvelle couleur résultante</returns>
		static public Color Mixer(this Color c1, Color c2, int pourcent)
		{
			// Alpha is dropped, so the result is opaque. Example: (200,0,0) mixed with (0,0,100)
			// at 25 gives (150,0,25). pourcent must stay within 0-100, or a component can leave
			// 0-255 and FromArgb throws.
			double c2p = pourcent / 100.0; double c1p = 1 - c2p;
			return Color.FromArgb((int)(c1.R*c1p + c2.R*c2p), (int)(c1.G*c1p + c2.G*c2p), (int)(c1.B*c1p + c2.B*c2p));
		}
		/// <summary>
		/// Indique si une valeur a été spécifiée dans la ComboBox
		/// </summary>
		/// <param name="cb">ComboBox à tester</param>
		/// <param name="valeur">valeur à comparer</param>
		/// <param name="ct">type de comparaison CaseSensitve ou IgnoreCase</param>
		/// <returns>true si une chaîne égale est trouvée dans la liste des valeurs de la ComboBox content</returns>
		static public bool Contient(this ComboBox cb, string valeur, StringComparison ct)
		{
			// Every item is cast to string, so the list must hold strings only.
			foreach(string s in cb.Items) if (s.Equals(valeur, ct)) return true;
			return false;
		}
		/// <summary>
		/// Indique si une valeur a été spécifiée dans la ComboBox
		/// </summary>
		/// <param name="cb">ComboBox à tester</param>
		/// <param name="valeur">valeur à comparer</param>
		/// <returns>true si une chaîne égale est trouvée dans la liste des valeurs de la ComboBox content</returns>
		static public bool Contient(this ComboBox cb, string valeur)
		{
			return cb.Contient(valeur, StringComparison.InvariantCultureIgnoreCase);
		}
		/// <summary>
		/// Convertit une dateheure en chaîne interprétable par le SGBD SQL
		/// </summary>
		/// <param name="dt">dateheure à convertir</param>
		/// <returns>chaîne SQL de la dateheure</returns>
		static public string SQLDate(this DateTime dt)
		{
			// 4/8/2007 14:39:47
			string format = dt.Day.ToString() + "/" + dt.Month.ToString() + "/" + dt.Year.ToString()
				+ " " + dt.Hour.ToString("00") + ":" + dt.Minute.ToString("00") + ":" + dt.Second.ToString("00");
			// Day comes before month. Day and month are unpadded while the time parts are padded
			// to two digits in 24-hour form.
			return format;
		}
		/// <summary>
		/// Renvoie un incrément selon le bouton de la souris utilisé
		/// </summary>
		/// <param name="e">événement MouseEventsArgs</param>
		/// <returns>incrément (-1, 1, 10, -10 ou molette/120)</returns>
		static public int Incrément(this MouseEventArgs e)
		{
			// Index order in ValeursIncrément fixes the button mapping. Wheel events carry no
			// button, so they land in default. One notch (Delta 120) gives +1 or -1, and a middle
			// click (Delta 0) gives 0.
			switch (e.Button)
			{
				case MouseButtons.Left: return Extensions.ValeursIncrément[0];
				case MouseButtons.Right: return Extensions.ValeursIncrément[1];
				case MouseButtons.XButton1: return Extensions.ValeursIncrément[2];
				case MouseButtons.XButton2: return Extensions.ValeursIncrément[3];
				default: return e.Delta/Extensions.ValeursIncrément[4];
			}
		}
	}

	/// <summary>
	/// Contient les méthodes d'extension associées à des classes .NET
	/// </summary>
	internal static class Fonction
	{
		/// <summary>
		/// Comportement équivalent à Sleep : pérode>=500ms mais boucle sur des intervalles de 100ms pour
		/// tester les messages : si période<500ms alors idem avec des boucles de 20ms (p.ex. pour clavier)
		/// </summary>
		/// <param name="periode">pause en millisecondes</param>
		static public void Pause(int periode)
		{
			// Steps are 20 ms under 500 ms, otherwise 100 ms. The pause can overrun by up to one
			// step. DoEvents keeps messages flowing, so event handlers can run during the pause.
			int attente = periode<500 ? 20 : 100;
			DateTime hfin = DateTime.Now.AddMilliseconds(periode);
			while(DateTime.Now<hfin)
			{
				Thread.Sleep(attente);
				Application.DoEvents();
			}
		}
		/// <summary>
		/// Renvoie la plus grande valeur de la liste
		/// </summary>
		/// <param name="v">liste de valeurs entières</param>
		/// <returns>valeur maxi trouvée</returns>
		static public int Max(params int[] v)
		{
			// An empty list returns int.MinValue.
			int m = int.MinValue;
			foreach(int n in v) if (n>m) m=n;
			return m;
		}
		/// <summary>
		/// Renvoie un entier entre les 2 bornes spécifiées selon une distribution probabiliste : si <0 : distribution vers le bas ; si >0 : distribution resserrée vers le milieu ; si 0 : distribution uniforme
		/// </summary>
		/// <param name="bas">valeur minimale</param>
		/// <param name="haut">valeur maximale</param>
		/// <param name="ordre">>0 = resserre vers le milieu, 0 = uniforme, <0 = tire vers le bas</param>
		/// <returns>valeur entre les 2 bornes</returns>
		static public byte Hazard(byte bas, byte haut, int ordre)
		{
			// A single Random is created on first use and shared by every later call.
			if (random==null) random = new System.Random();
			double v;
			if (ordre>0)
			{
				// The result always lies in [0,1) with a mean of 0.5, and it narrows as ordre
				// grows. With ordre 1 it is 3U/3, which is plain uniform. With ordre 2 it is
				// (3U1+U2)/4.
				v = random.NextDouble()*3;
				for(int n=0; n<ordre-1; ++n) v += random.NextDouble();
				v /= 2+ordre;
			}
			else
			if (ordre<0)
			{
				// A product of -ordre uniform draws leans towards 0. Example: ordre -2 gives a
				// mean of 0.25.
				v = 1;
				for(int n=0; n<-ordre; ++n) v *= random.NextDouble();
			}
			else
				v = random.NextDouble();

			// v in [0,1) maps onto bas..haut inclusive. Example: bas 10, haut 20, v 0.5 gives
			// floor(10 + 0.5*11) = 15.
			return (byte)Math.Floor(bas + v*(haut+1-bas));
		}
		static private System.Random random = null;
	}

	/// <summary>
	/// Dialogues libres de format... Attention d'abord à créer un puis dupliquer ensuite
	/// </summary>
	internal static class Dialogues
	{
		/// <summary>
		/// Dialogue standard de saisie d'une chaîne de caractères
		/// </summary>
		/// <param name="s">chaîne de caractères saisie</param>
		/// <param name="caché">true si caractères masqués</param>
		/// <param name="titre">titre de la boîte de dialogue</param>
		/// <param name="message">message de la boîte de dialogue</param>
		/// <param name="valide">texte du bouton de validation</param>
		/// <param name="annule">texte du bouton d'annulationt</param>
		/// <returns>true si Ok, false sinon</returns>
		static internal bool Editer(ref string s, bool caché, string titre, string message, string valide, string annule)
		{
			Font police = new Font("Arial Unicode MS", 9, FontStyle.Regular);
			Label prompt = new Label() { Text = message };
			prompt.SetBounds(9, 20, 372, 13); prompt.AutoSize = true;
			TextBox input = new TextBox() { Text = s };
			// Anchored right, the box stretches when the client width is changed below. The
			// buttons are anchored bottom-right, so they follow it.
			input.SetBounds(12, 36, 372, 20); input.Anchor = input.Anchor | AnchorStyles.Right;
			if (caché) input.PasswordChar = '#';
			Button confirm = new Button() { Text = valide, DialogResult = DialogResult.OK };
			confirm.SetBounds(228, 72, 75, 23); confirm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Button cancel = new Button() { Text = annule, DialogResult = DialogResult.Cancel };
			cancel.SetBounds(309, 72, 75, 23); cancel.Anchor = confirm.Anchor;
			Form boîte = new Form() { Text = titre };
			boîte.ClientSize = new System.Drawing.Size(396, 107);
			boîte.Font = police;
			boîte.Controls.AddRange(new Control[]{ prompt, input, confirm, cancel });
			// This runs after the controls are added and the font is set, so the auto-sized label
			// has its final width. The width is at least 300 and grows to the label's right edge
			// plus 10.
			boîte.ClientSize = new System.Drawing.Size(Math.Max(300, prompt.Right + 10), boîte.ClientSize.Height);
			boîte.FormBorderStyle = FormBorderStyle.FixedDialog; boîte.StartPosition = FormStartPosition.CenterScreen;
			boîte.MinimizeBox = false; boîte.MaximizeBox = false;
			boîte.AcceptButton = confirm; boîte.CancelButton = cancel;
			
			// Only OK writes back to s; cancelling leaves the caller's string as it was.
			try
			{
				if (boîte.ShowDialog() == DialogResult.OK)
				{
					s = input.Text;
					return true;
				}
				return false;
			}
			finally { boîte.Dispose(); police.Dispose(); }
		}

		/// <summary>
		/// Modèle de Label à dupliquer
		/// </summary>
		/// <param name="modèle">contrôle modèle</param>
		/// <param name="titre">titre assigné au Label de copie</param>
		/// <param name="rang">rang de la copie parmi les autres copies</param>
		/// <param name="intX">positionnement horizontal relatif à la copie première</param>
		/// <param name="intY">positionnement vertical relatif à la copie première</param>
		static public Label Dupliquer(this Label modèle, string titre, int rang, object intX, object intY)
		{
			// The copy gets the model's look, but the caller still has to add it to a parent.
			Label cible = (Label)modèle.CopierContrôle(() => { return new Label(); }, rang, intX, intY);
			cible.BorderStyle = modèle.BorderStyle;
			cible.TextAlign = modèle.TextAlign;
			cible.Text = titre;

			return cible;
		}
		/// <summary>
		/// Modèle de TextBox à dupliquer
		/// </summary>
		/// <param name="modèle">contrôle modèle</param>
		/// <param name="texte">texte assigné au TextBox de copie</param>
		/// <param name="rang">rang de la copie parmi les autres copies</param>
		/// <param name="intX">positionnement horizontal relatif à la copie première</param>
		/// <param name="intY">positionnement vertical relatif à la copie première</param>
		static public TextBox Dupliquer(this TextBox modèle, string texte, int rang, object intX, object intY)
		{
			TextBox cible = (TextBox)modèle.CopierContrôle(() => { return new TextBox(); }, rang, intX, intY);
			cible.BorderStyle = modèle.BorderStyle;
			cible.Multiline = modèle.Multiline;
			cible.ReadOnly = modèle.ReadOnly;
			cible.Text = texte;

			return cible;
		}
		/// <summary>
		/// Modèle de NumericUpDown à dupliquer
		/// </summary>
		/// <param name="modèle">contrôle modèle</param>
		/// <param name="valeur">valeur assigné au NumericUpDown de copie</param>
		/// <param name="mini">valeur minimale acceptée par le NumericUpDown de copie</param>
		/// <param name="maxi">valeur maximale acceptée par le NumericUpDown de copie</param>
		/// <param name="rang">rang de la copie parmi les autres copies</param>
		/// <param name="intX">positionnement horizontal relatif à la copie première</param>
		/// <param name="intY">positionnement vertical relatif à la copie première</param>
		static public NumericUpDown Dupliquer(this NumericUpDown modèle, decimal valeur, decimal mini, decimal maxi, int rang, object intX, object intY)
		{
			NumericUpDown cible = (NumericUpDown)modèle.CopierContrôle(() => { return new NumericUpDown(); }, rang, intX, intY);
			cible.BorderStyle = modèle.BorderStyle;
			cible.Minimum = mini;
			cible.Maximum = maxi;
			cible.Value = valeur;
			
			return cible;
		}
		/// <summary>
		/// Modèle de ListBox à dupliquer
		/// </summary>
		/// <param name="modèle">contrôle modèle</param>
		/// <param name="sélection">rang de la chaîne sélectionnée de la liste de copie ou chaîne sélectionnée</param>
		/// <param name="chaines">tableau des chaînes de la ListBox de copie</param>
		/// <param name="rang">rang de la copie parmi les autres copies</param>
		/// <param name="intX">positionnement horizontal relatif à la copie première</param>
		/// <param name="intY">positionnement vertical relatif à la copie première</param>
		static public ListBox Dupliquer(this ListBox modèle, object sélection, string[] chaines, int rang, object intX, object intY)
		{
			ListBox cible = (ListBox)modèle.CopierContrôle(() => { return new ListBox(); }, rang, intX, intY);
			cible.BorderStyle = modèle.BorderStyle;
			cible.Items.AddRange(chaines);
			if (chaines.Length>0)
				if (sélection is int) cible.SelectedIndex = (int)sélection;
				else
				if (sélection is string) cible.SelectedItem = sélection;

			return cible;
		}
		/// <summary>
		/// Modèle de ComboBox à dupliquer
		/// </summary>
		/// <param name="modèle">contrôle modèle</param>
		/// <param name="sélection">rang de la chaîne sélectionnée de la liste de copie ou chaîne sélectionnée</param>
		/// <param name="chaines">tableau des chaînes de la ComboBox de copie</param>
		/// <param name="rang">rang de la copie parmi les autres copies</param>
		/// <param name="intX">positionnement horizontal relatif à la copie première</param>
		/// <param name="intY">positionnement vertical relatif à la copie première</param>
		static public ComboBox Dupliquer(this ComboBox modèle, object sélection, string[] chaines, int rang, object intX, object intY)
		{
			ComboBox cible = (ComboBox)modèle.CopierContrôle(() => { return new ComboBox(); }, rang, intX, intY);
			cible.DropDownStyle = modèle.DropDownStyle;
			cible.Items.AddRange(chaines);
			cible.MaxDropDownItems = modèle.MaxDropDownItems;
			
			if (chaines.Length>0)
			{
				// A string selection is resolved through IndexDe, so the last matching entry wins
				// and an unknown string gives -1.
				int sni=0;
				if (sélection is int)
					sni = (int)sélection;
				else
					sni = chaines.IndexDe((string)sélection);

				// A DropDownList must show an existing entry, so an out-of-range index falls back
				// to 0. Other styles try the index and ignore a rejected value.
				if (cible.DropDownStyle==ComboBoxStyle.DropDownList)
					if (sni<0 || sni>=chaines.Length) sni = 0;
				try {cible.SelectedIndex = sni;} catch {}
			}

			return cible;
		}
		static internal Control CopierContrôle(this Control modèle, Func<Control> ctor, int rang, object intX, object intY)
		{
			Control cible = ctor();
			cible.Height = modèle.Height; cible.Padding = modèle.Padding;
			cible.BackColor = modèle.BackColor; cible.ForeColor = modèle.ForeColor;
			cible.Font = modèle.Font;
			// Names are the model name followed by rang, e.g. "txtCode" and rang 3 give
			// "txtCode3". The copy is not added to any parent.
			cible.Name = modèle.Name + rang;
			// Any non-int position, null included, falls back to the model's own Left/Top. Width
			// and height always come from the model.
			if (!(intX is int)) intX = modèle.Left;
			if (!(intY is int)) intY = modèle.Top;
			cible.SetBounds((int)intX, (int)intY, modèle.Width, modèle.Height);

			return cible;
		}
		
		static public bool Ouvrir(this OpenFileDialog dlg, ref string fichier, string ext, string filtre, string dossier)
		{
			return Ouvrir(dlg, ref fichier, ext, filtre, dossier, "");
		}
		static public bool Ouvrir(this OpenFileDialog dlg, ref string fichier, string ext, string filtre, string dossier, string titre)
		{
			dlg.DefaultExt = ext;
			dlg.Filter = filtre;
			dlg.FilterIndex = 0;
			dlg.InitialDirectory = dossier;
			dlg.Multiselect = false;
			dlg.Title = titre;
			dlg.FileName = fichier;
			
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				fichier = dlg.FileName;
				return true;
			}
			// On cancel the name is emptied rather than kept, so callers can test fichier as well
			// as the result.
			fichier="";
			return false;
		}
		static public bool Sauver(this SaveFileDialog dlg, ref string fichier, string ext, string filtre, string dossier)
		{
			return Sauver(dlg, ref fichier, ext, filtre, dossier, "");
		}
		static public bool Sauver(this SaveFileDialog dlg, ref string fichier, string ext, string filtre, string dossier, string titre)
		{
			dlg.DefaultExt = ext;
			dlg.Filter = filtre;
			dlg.FilterIndex = 0;
			dlg.InitialDirectory = dossier;
			dlg.Title = titre;
			dlg.FileName = fichier;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				fichier = dlg.FileName;
				return true;
			}
			fichier = "";
			return false;
		}
	}
	
	internal static class FichierINI
	{
		#pragma warning disable 1591
		[DllImport("kernel32")]
		static extern int GetPrivateProfileString(string sec, string key, string def, StringBuilder retVal, int size, string file);
		[DllImport("kernel32")]
		static extern long WritePrivateProfileString(string sec, string key, string val, string file);
		#pragma warning restore 1591

		/// <summary>
		/// The INI file is named Exe.Nom + ".ini" and sits in the common application data folder
		/// shared by all users.
		/// </summary>
		static public string Fichier = Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), Exe.Nom + ".ini");

		static public T Lire<T>(string section, string entrée, T défaut)
		{
			try
			{
				StringBuilder sb = new StringBuilder(256);
				// If the entry is missing, the API returns the default text itself, so size>0 and
				// the default is parsed back. The buffer holds 256 chars and at most 255 are
				// requested, so longer values come back truncated. A failed conversion keeps
				// défaut.
				int size = GetPrivateProfileString(section, entrée, défaut.ToString(), sb, 255, Fichier);
				if (size>0)
					défaut = (T)Convert.ChangeType(sb.ToString(), défaut.GetType());
			}
			catch {}
			return défaut;
		}
		static public void Lire(string section, Form f)
		{
			// Keys are the form Name plus X, Y, W or H, e.g. Name "Principal" gives "PrincipalX".
			// Missing keys give position 0,0 and the form's MinimumSize.
			f.Location = new Point(Lire<int>(section, f.Name+"X", 0), Lire<int>(section, f.Name+"Y", 0));
			// Size is restored only for Sizable, not SizableToolWindow, which matches what
			// Ecrire(section, f) writes.
			if (f.FormBorderStyle == FormBorderStyle.Sizable)
				f.Size = new Size(Lire<int>(section, f.Name+"W", f.MinimumSize.Width), Lire<int>(section, f.Name+"H", f.MinimumSize.Height));
		}

		static public void Ecrire(string section, string entrée, object valeur)
		{
			try
			{
				// Passing null as the value makes WritePrivateProfileString delete the entry.
				if (valeur != null)
					WritePrivateProfileString(section, entrée, valeur.ToString(), Fichier);
				else
					WritePrivateProfileString(section, entrée, null, Fichier);
			}
			catch {}
		}
		static public void Ecrire(string section, Form f)
		{
			// Writes the same keys that Lire(section, f) reads, and sizes only for Sizable forms.
			Ecrire(section, f.Name+"X", f.Left);
			Ecrire(section, f.Name+"Y", f.Top);
			if (f.FormBorderStyle == FormBorderStyle.Sizable)
			{
				Ecrire(section, f.Name+"W", f.Width);
				Ecrire(section, f.Name+"H", f.Height);
			}
		}
	}
}
