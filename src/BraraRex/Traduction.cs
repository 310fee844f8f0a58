/*
 * Holds every piece of user-interface text as a public string field and fills all of them once, in
 * the constructor, for one of three languages chosen from the saved Language setting. Callers
 * build one instance and read menu captions, button labels, grid column headers and dialog texts
 * from its fields. No field is assigned anywhere else in the class. A new string therefore needs a
 * field declaration and an assignment in each of the three cases, or that language leaves it null.
 */
namespace BraraRex
{
    /// <summary>
    /// Field names follow prefixes: ui_ for menus and form captions, but_ for buttons, col_ for
    /// grid column headers, msg_ for message boxes, and d0_ to d5_ for texts shown together in one
    /// numbered dialog, such as d1_ for entering edit mode with a password.
    /// </summary>
    public class Traduction
    {
        // Menus
        public string ui_menuApplication,ui_mnuImprimer,ui_mnuEditer,ui_mnuChanger,ui_mnuQuitter;
        public string ui_menuOptions,ui_mnuCodesoft,ui_mnuImprimantes,ui_mnuEtiquettes;
        public string ui_menuAide,ui_mnuAide,ui_mnuAPropos;
        public string ui_mnuTout,ui_mnuAucun,ui_mnuInverser,ui_mnuMarquer,ui_mnuDémarquer;
        /// <summary>
        /// The search captions are declared with the menus but are assigned among the messages in
        /// each case, next to msg_Supprimer.
        /// </summary>
        public string ui_NomRecherche,ui_ChampRecherche,ui_OperateurRecherche,ui_ValeurRecherche;


        public string ui_Choisir,ui_Garder,ui_Trouver;

        /// <summary>
        /// ui_Modifier1 and ui_Modifier2 caption editing a single line and editing a whole column;
        /// the column edit has its own dialog texts in d4_Titre and d4_Message.
        /// </summary>
        public string ui_SaisieNoms,ui_SaisieValeurs,ui_RotationLab,ui_ZoomLab,ui_Imprimer,
                        ui_Ajouter,ui_Modifier1,ui_Modifier2,ui_Supprimer,ui_Aperçu;

        /// <summary>
        /// Captions for the two label sources: a label named by a database field, or one fixed
        /// label file.
        /// </summary>
        public string ui_EtiquetteVariable,ui_EtiquetteFixe;


        // Boutons et labels diverses
        public string but_Ok,but_Annuler,but_Supprimer,but_Choisir,but_Fermer,but_Aider;

        // DataGridView
        public string col_Nom,col_Colonne,col_Opérateur,col_Valeur;

        // Messages
        public string msg_Clef, msg_Supprimer, d0_Chargement, d0_Actif, d0_Inactif, d0_Numéro, msg_ClefnonValide,
                d1_Titre, d1_Message, msg_Invalide, d2_Titre, d2_Message, msg_TropCourt, d3_Titre, msg_Confirmer,
                msg_Remplacer, d4_Titre, d4_Message, d5_Titre, msg_Etiquette, msg_NonTrouvé,msg_Trop,msg_ErreurDB;



        /// <summary>
        /// The switch reads Réglage.Langue, whose getter passes "0" as the default to lire and
        /// returns 0 when the stored text is not a number, so a missing or unreadable setting gives
        /// English.
        /// </summary>
        public Traduction(int langue)
        {
            // Only 0, 1 and 2 have a case; any other stored value, such as 3 or -1, matches
            // nothing and leaves every field null.
            switch (Réglage.Langue)
            {
                // English is case 0, and 0 is also the value the Langue getter falls back to.
                case 0:    // Anglais
                    ui_menuApplication="Application";ui_mnuImprimer="Print mode";ui_mnuEditer="Edit mode";ui_mnuChanger="Change password";
                    ui_mnuQuitter="Exit";ui_menuOptions="Options";ui_mnuCodesoft="Codesoft...";ui_mnuImprimantes="Printers...";ui_mnuEtiquettes="Labels...";
                    // The About caption embeds CONST.AppCourt in English and French.
                    ui_menuAide="Help";ui_mnuAide="Show Help...";ui_mnuAPropos="About "+ CONST.AppCourt +"...";
                    ui_mnuTout="Select all";ui_mnuAucun="Select none";ui_mnuInverser="Invert selection";
                    ui_mnuMarquer="Select column";ui_mnuDémarquer="Unselect column";


                    ui_Choisir="Select";ui_Garder="Keep";ui_Trouver="Find";
                    ui_SaisieNoms="Name";ui_SaisieValeurs="Value";ui_RotationLab="rotation °";ui_ZoomLab="zoom";
                    ui_Imprimer="PRINT";ui_Ajouter="New record...";ui_Modifier1="Modify line...";ui_Modifier2="Modify column...";
                    ui_Supprimer="Delete records";ui_Aperçu="Preview";
                    ui_EtiquetteVariable="Variable Label retrived from the database";ui_EtiquetteFixe="Fixed label";




                    but_Ok="Ok";but_Annuler="Cancel";but_Supprimer="Delete";but_Choisir="Select";but_Fermer="Close";but_Aider="Help";

                    // The d0_ strings group a loading text for CODESOFT with registered and
                    // not-registered status and a serial number caption; msg_ClefnonValide reports
                    // a rejected key.
                    d0_Chargement="Loading CODESOFT...";d0_Actif="Registered";d0_Inactif="Not registered";d0_Numéro="Serial number";
                    msg_ClefnonValide="Key is not valid.";

                    // The d1_ texts and msg_Invalide belong to the password prompt for edit mode,
                    // and the d2_ texts and msg_TropCourt belong to changing that password. The
                    // four-character minimum only appears in the message text; this class does not
                    // check it.
                    d1_Titre="Edit Mode";d1_Message="Enter password";
                    msg_Invalide="Invalid password";

                    d2_Titre="Change password";d2_Message="Enter new pasword";
                    msg_TropCourt="Password must be at least 4 characters long.";

                    // The d3_ messages cover saved queries: confirming a deletion, and replacing
                    // an existing query with the same name.
                    d3_Titre="Queries";msg_Confirmer="Delete this query ?";msg_Remplacer="A query with this name already exist. Replace it ?";
                    d4_Titre="Modify column";d4_Message="Enter new value for selected fields";
                    d5_Titre="Selection of labels";
                    col_Nom="Name";col_Colonne="Field";col_Opérateur="Operator";col_Valeur="Value";

                    // msg_Clef explains why the key column cannot be picked for a grouped column
                    // edit: its values must stay unique.
                    msg_Clef="This column contains the key field holding only unique values; so it can't be selected for grouped modification.";
                    msg_Supprimer="Delete all checked records ?";ui_NomRecherche="Title of search";ui_ChampRecherche="Field";ui_OperateurRecherche="Operator";
                    ui_ValeurRecherche="Searched value";
                    // msg_NonTrouvé and msg_Trop carry the literal token %1% in all three
                    // languages. This class never replaces it, so the same marker stays where a
                    // label name or a record count goes.
                    msg_Etiquette="Field for label name is not defined.";msg_NonTrouvé="Label %1% not found";
                    msg_Trop="Too many found records ( %1% ) for display.";msg_ErreurDB="Database error";

                    // Each case ends in break because C# does not allow falling through into the
                    // next non-empty case.
                    break;

                // Case 1 fills the same fields in Italian and, like the other cases, assigns every
                // declared field.
                case 1: // Italien
                    ui_menuApplication="Programma";ui_mnuImprimer="Sola stampa";ui_mnuEditer="Modalità di modifica";ui_mnuChanger="Cambia password";
                    ui_mnuQuitter="Esci";ui_menuOptions="Opzioni";ui_mnuCodesoft="Codesoft...";ui_mnuImprimantes="Stampanti...";ui_mnuEtiquettes="Etichette...";
                    // Here ui_mnuAPropos is a fixed word, without CONST.AppCourt, unlike the
                    // English and French captions.
                    ui_menuAide="Guida";ui_mnuAide="Guida...";ui_mnuAPropos="Versione...";
                    ui_mnuTout="Seleziona tutto";ui_mnuAucun="Deseleziona tutto";ui_mnuInverser="Inverti selezione";
                    ui_mnuMarquer="Seleziona colonna";ui_mnuDémarquer="Deseleziona colonna";

                    ui_Choisir="Apri";ui_Garder="Salva";ui_Trouver="Trova";
                    ui_SaisieNoms="Nome";ui_SaisieValeurs="Valori";ui_RotationLab="ruota °";ui_ZoomLab="zoom";ui_Imprimer="STAMPA";
                    ui_Ajouter="Nuovo record...";ui_Modifier1="Modifica linea...";ui_Modifier2="Modifica colonna...";
                    ui_Supprimer="Elimina i records";ui_Aperçu="Anteprima";
                    ui_EtiquetteVariable="Etichetta variabile recuperata dal database";ui_EtiquetteFixe="Etichetta fissa";

                    but_Ok="Ok";but_Annuler="Annulla";but_Supprimer="Elimina";but_Choisir="Seleziona";but_Fermer="Chiudi";but_Aider="Guida";

                    d0_Chargement="Caricamento CODESOFT...";d0_Actif="Attivato";d0_Inactif="Non attivato";d0_Numéro="Seriale";
                    msg_ClefnonValide="Chiave invalida.";

                    d1_Titre="Modalità di modifica";d1_Message="Inserire password";
                    msg_Invalide="Password invalido";

                    d2_Titre="Cambia password";d2_Message="Inserire nuova password";
                    msg_TropCourt="La password deve avere almeno 4 caratteri";

                    d3_Titre="Query";msg_Confirmer="Elimina query ?";msg_Remplacer="Nome query esistente. Sovrascrivere ?";

                    d4_Titre="Modifica colonna";d4_Message="Digitare nuovo valore per i campi selezionati";
                    d5_Titre="Selezione di etichette";

                    col_Nom="Nome";col_Colonne="Campo";col_Opérateur="Operatore";col_Valeur="Valore";

                    msg_Clef="Questa colonna contiene il campo chiave, non puo`essere selezionata per una modificazione di gruppo.";
                    msg_Supprimer="Eliminare tutti i records selezionati ?";
                    ui_NomRecherche="Nome query";ui_ChampRecherche="Record di ricerca";ui_OperateurRecherche="Operatore";ui_ValeurRecherche="Valore da ricercare";
                    msg_Etiquette="Campo label non selezionato.";msg_NonTrouvé="Etichetta %1% non trovata";
                    msg_Trop="Troppi records trovati ( %1% ) per poterli visualizzare.";
                    msg_ErreurDB="Errore Database";

                    break;

                // Case 2 fills the fields in French and also assigns every declared field.
                case 2: // Français
                    ui_menuApplication="Application";ui_mnuImprimer="Mode Impression";ui_mnuEditer="Mode Edition";ui_mnuChanger="Changer de mot de passe";
                    ui_mnuQuitter="Quitter";ui_menuOptions="Options";ui_mnuCodesoft="Codesoft...";ui_mnuImprimantes="Imprimantes...";ui_mnuEtiquettes="Etiquettes...";
                    ui_menuAide="Aide";ui_mnuAide="Afficher...";ui_mnuAPropos="A propos de "+ CONST.AppCourt +"...";
                    ui_mnuTout="Selectionner tout";ui_mnuAucun="Déselectionner tout";ui_mnuInverser="Inverser la sélection";
                    ui_mnuMarquer="Sélectionner la colonne";ui_mnuDémarquer="Déselectionenr la colonne";

                    ui_Choisir="Choisir";ui_Garder="Garder";ui_Trouver="Trouver";
                    ui_SaisieNoms="Variable";ui_SaisieValeurs="Valeur";ui_RotationLab="rotation °";ui_ZoomLab="zoom";ui_Imprimer="IMPRIMER";
                    ui_Ajouter="Nouvel enregistrement...";ui_Modifier1="Modifier la ligne...";ui_Modifier2="Modifier la colonne...";
                    ui_Supprimer="Supprimer la sélection";ui_Aperçu="Aperçu";
                    ui_EtiquetteVariable="Etiquette variable recupérée de la base de données";ui_EtiquetteFixe="Etiquette fixe";

                    but_Ok="Valider";but_Annuler="Annuler";but_Supprimer="Supprimer";but_Choisir="Choisir";but_Fermer="Fermer";but_Aider="Aide";

                    d0_Chargement="Chargement de CODESOFT...";d0_Actif="Enregistré";d0_Inactif="Pas enregistré";d0_Numéro="Numéro de serie";
                    msg_ClefnonValide="Clef non valide.";

                    d1_Titre="Mode Edition";d1_Message="Tapez votre mot de passe";
                    msg_Invalide="Mot de passe non correct";

                    d2_Titre="Changer le mot de passe";d2_Message="Tapez le nouveau mot de passe";
                    msg_TropCourt="Le mot de passe doit comporter au moins 4 caractères.";

                    d3_Titre="Recherches";msg_Confirmer="Supprimer cette recherche ?";msg_Remplacer="Une requête existe déja avec ce nom. Voulez-vous la remplacer ?";
                    d4_Titre="Modification par colonne";d4_Message="Entrez la nouvelle valeur pour les champs sélectionnés";
                    d5_Titre="Selection des étiquettes";
                    col_Nom="Nom";col_Colonne="Champ";col_Opérateur="Operateur";col_Valeur="Valeur";

                    msg_Clef="Cette colonne contient le champ clef composé de valeurs uniques; elle ne peut donc pas être sélectionnée en vue d'une modification groupée.";
                    msg_Supprimer="Supprimer tous les enregistrement cochés ?";ui_NomRecherche="Titre de la recherche";ui_ChampRecherche="Champ";ui_OperateurRecherche="Operateur";
                    ui_ValeurRecherche="Valeur cherchée";
                    msg_Etiquette="Champ Etiquette non défini.";msg_NonTrouvé="Etiquette %1% non trouvée";
                    msg_Trop="Trop d'enregistrements trouvés ( %1% ) pour pouvoir tout afficher.";
                    msg_ErreurDB="Erreur base de données";

                    break;
            }

        }
    }
}
