using System;
using System.Windows.Forms;


namespace BraraRex
{
    /// <summary>
    /// Réglages de l'application, lus et écrits dans les réglages de l'exécutable
    /// </summary>
    public static class Réglage
    {
        /// <summary>
        /// Set only after the settings file has loaded. Every read and write checks it first, so
        /// the file loads once, before the first access.
        /// </summary>
        private static bool Initialisé=false;

        /// <summary> Langue </summary>
        public static int Langue {
            // Values that cannot be converted fall back to 0. That is the index the Traduction
            // constructor uses for English.
            get { try { return Convert.ToInt32( lire("Language","0")); } catch { return 0; } }
            set    { écrire("Language",value.ToString(),false); }
        }



        /// <summary> Rotation </summary>
        public static int Rotation {
            // The empty default makes Convert.ToInt32 throw a FormatException when the key is
            // absent, so the catch supplies 0 in that case too.
            get { try { return Convert.ToInt32(lire("Rotation","")); } catch { return 0; } }
            set    { écrire("Rotation",value.ToString(),false); }
        }


        /// <summary> Zoom </summary>
        public static int Zoom {
            // With no stored value, the empty default fails to convert, so a zoom of 100 comes
            // from the catch and not from the default.
            get { try { return Convert.ToInt32(lire("Zoom","")); } catch { return 100; } }
            set    { écrire("Zoom",value.ToString(),false); }
        }

         /// <summary> SPLITTER POSITION </summary>
        public static int SplitX {
            // A missing or non-numeric value gives 100. The same holds for SplitY.
            get { try { return Convert.ToInt32(lire("SplitX","")); } catch { return 100; } }
            set    { écrire("SplitX",value.ToString(),false); }
        }

        /// <summary> SPLITTER POSITION </summary>
        public static int SplitY {
            get { try { return Convert.ToInt32(lire("SplitY","")); } catch { return 100; } }
            set    { écrire("SplitY",value.ToString(),false); }
        }


        /// <summary> Chemin de l'imprimante </summary>
        public static string Imprimante {
            get { return lire("Printer",""); }
            // Free-text values are written with the cdata flag set. Numeric and boolean values
            // pass false.
            set { écrire("Printer",value,true); }
        }



        public static bool ActiverLog {
            // bool.ToString writes "True" or "False", and Convert.ToBoolean reads either case
            // back. Any other text gives false.
            get { try { return Convert.ToBoolean( lire("ActivateLog","false")); } catch { return false; } }
            set    { écrire("ActivateLog" ,value.ToString(),false); }
        }


        /// <summary> Chaine de connexion </summary>
        public static string Connexion {
            get { return lire("Connection", "Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=CALRAVIA;Data Source=dbserver.example\\SQLEXPRESS"); }
            set { écrire("Connection", value, true); }
        }



        /// <summary> Nom du champ contenant le fichier d'étiquette Codesoft </summary>
        public static string ChampLabel {
            get { try { return lire("LabelField","TipologiaEtichetta"); }
                  catch { return "TipologiaEtichetta"; } }
            set { écrire("LabelField",value,true); }
        }



        /// <summary> Nom du champ clef </summary>
        public static string ChampClef {
            get { try { return lire("KeyField","Referenza"); }
                  catch { return "Referenza"; } }
            set{ écrire("KeyField",value,true); }
        }



        /// <summary> Nom du champ quantité </summary>
        public static string ChampQuantité {
            get { try { return lire("QtyField","NEtichetta"); }
                  catch { return "NEtichetta"; } }
            set{ écrire("QtyField",value,true); }
        }

        /// <summary> Nom du champ imprimante </summary>
        public static string ChampImprimante {
            get { try { return lire("PrinterField","StampanteDiRiferimento"); }
                  catch { return "StampanteDiRiferimento"; } }
            set{ écrire("PrinterField",value,true); }
        }

        /// <summary> Spécifier un fichier d'étiquette unique à imprimer </summary>
        public static string EtiquetteFixe {
            get { try { return lire("FixedLabel",""); }
                  catch { return ""; } }
            set{ écrire("FixedLabel",value,true); }
        }


        /// <summary> Utilise-t-on l'étiquette fixe ? </summary>
        public static string UtiliseEtiquetteFixe {
            // Kept as a string, not a bool, so callers compare the text themselves. Both the
            // default and the fallback are "False".
            get { try { return lire("UseFixedLabel","False"); }
                  catch { return "False"; } }
             set{ écrire("UseFixedLabel",value,true); }
        }


        /// <summary> Valeur pour true si le champ est un bouléen </summary>
        public static string ValeurTrue {
            // This is the text a boolean database field holds for true, not a .NET boolean.
            // ValeurFalse is its counterpart.
            get { try { return lire("True","si"); }
                  catch { return "si"; } }
            set{ écrire("True",value,true); }
        }


        /// <summary> Valeur pour false si le champ est un bouléen </summary>
        public static string ValeurFalse {
            get { try { return lire("False","no"); }
                  catch { return "no"; } }
            set{ écrire("False",value,true); }
        }



        /// <summary> Mot de passe </summary>
        public static string MotDePasse {
            get {
                string x="";
                // The stored value is hex-encoded through DeHex16. A decode failure leaves x
                // empty, the same as a missing key.
                try { x=Peldevio.Extensions.DeHex16(lire("Password","")); } catch {}
                // An absent, empty or undecodable stored value always yields the built-in default
                // password, so the dialog can never be locked out by an empty setting.
                if (x.Length==0) x="admin";
                return x;
            }
            // Encoded with EnHex16, the counterpart of the DeHex16 call in the getter.
            set { écrire("Password",Peldevio.Extensions.EnHex16(value),true); }
        }



        /// <summary> Nom de la table </summary>
        public static string NomTable {
            get { try { return lire("TableName","FosDati"); }
                  catch { return "FosDati"; } }
            set{ écrire("TableName",value,true); }
        }



        /// <summary> Condition n°1 </summary>
        public static string Condition1 {
            get { try { return lire("Query1",""); }
                  catch { return ""; } }
            set{ écrire("Query1",value,true); }
        }


        /// <summary> Condition n°2 </summary>
        public static string Condition2 {
            get { try { return lire("Query2",""); }
                  catch { return ""; } }
            set{ écrire("Query2",value,true); }
        }


        /// <summary> Condition n°3 </summary>
        public static string Condition3 {
            get { try { return lire("Query3",""); }
                  catch { return ""; } }
            set{ écrire("Query3",value,true); }
        }


         public static string ClefActivation {
            get { try { return lire("Registration",""); }
                  catch { return ""; } }
            set{ écrire("Registration",value,true); }
        }


        /// <summary> Utiliser la condition n°1 </summary>
        public static bool Active1 {
            get { try { return Convert.ToBoolean(lire("Active1","false")); }
                  catch { return false; } }
            // Written as lowercase "true" or "false". The getter reads any casing, and any
            // unreadable value gives false.
            set{ écrire("Active1",(value?"true":"false"),false); }
        }


        /// <summary> Utiliser la condition n°2 </summary>
        public static bool Active2 {
            get { try { return Convert.ToBoolean(lire("Active2","false")); }
                  catch { return false; } }
            set{ écrire("Active2",(value?"true":"false"),false); }
        }


        /// <summary> Utiliser la condition n°3 </summary>
        public static bool Active3 {
            get { try { return Convert.ToBoolean(lire("Active3","false")); }
                  catch { return false; } }
            set{ écrire("Active3",(value?"true":"false"),false); }
        }




        /// <summary>
        /// Column widths are stored as one comma-separated string. For example, "120,80,200" reads
        /// as {120, 80, 200}.
        /// </summary>
        public static int[] Largeurs {
           get {
               string l="";
               try { l=lire("Columns",""); } catch {}

               // Empty text, as for a missing key, returns an empty array; a single width such as
               // "120" gives {120}.
               if (l.Length==0) return new int[0];

               string[] vl=l.Split( new char[] { ',' } );
               int[] vi=new int[ vl.Length ];
               for (int i=0;i<vl.Length;i++) {
                    // A non-numeric item becomes 0 instead of failing the whole list. For example,
                    // "120,x,200" gives {120, 0, 200}.
                    try { vi[i]=Convert.ToInt32(vl[i]); } catch { vi[i]=0; }
               }
               return vi;

          }

          set {
            string l="";
            // Each value is followed by a comma, and the trailing one is trimmed. For example,
            // {120, 80} is stored as "120,80", and an empty array is stored as "".
            foreach (int v in value) l+=v.ToString()+",";
            l=l.TrimEnd( new char[] { ',' } );
            écrire("Columns",l,false);
          }
        }




        /// <summary> Initialiser les réglages </summary>
        private static void initialiser() {
            // The flag is set only after ChargerRéglages returns. If loading throws, the next
            // access tries again.
            if (Initialisé) return;
            Peldevio.Exe.ChargerRéglages();
            Initialisé=true;
        }



         /// <summary> Lire une valeur </summary>
        private static string lire(string nom,string defaut) {
            // Loading is ensured before every lookup, so no property needs its own initialisation.
            // The default applies when the element is absent.
            initialiser();
            return Peldevio.Extensions.Valeur( Peldevio.Extensions.Elément(Peldevio.Exe.Réglages,nom,true), defaut );
        }



        /// <summary> Ecrire une valeur directement </summary>
        private static void écrire(string nom,string valeur,bool cdata) {
            // The load happens before the assignment, so a write made before any read is applied
            // on top of the saved file and does not replace it.
            initialiser();
            Peldevio.Extensions.Assigner( Peldevio.Exe.Réglages, nom, valeur, cdata );
        }

    }
}
