/*
 * Wraps one OleDb connection, opened in the constructor. If opening fails, Connexion is null and
 * Erreur holds the exception. Each query helper clears Erreur, runs the SQL text, stores any
 * exception in Erreur instead of throwing, closes the reader and returns what it gathered. On
 * failure the result is empty, so callers must check Erreur to tell a failure from an empty
 * result. Rows come back as Lexicon objects: column names are the keys and every value is
 * converted to a string.
 */
using System;

using System.Collections.Generic;

using System.Data.OleDb;



namespace Peldevio {

  class DB {



    public Exception Erreur;

    public OleDbConnection Connexion;



    public DB (string con) { try { Connexion = new OleDbConnection(con); Connexion.Open(); } catch (Exception e) { Connexion = null; Erreur = e; } }



    /// <summary>
    /// Reads only the first row. Columns whose names differ only by case merge into one key through
    /// Unir, and the last one's value wins.
    /// </summary>
    public Lexicon Ligne(string requête) {

      Lexicon retour = new Lexicon();

      OleDbDataReader rs = null;

      Erreur = null;

      try {

        rs = new OleDbCommand(requête,Connexion).ExecuteReader();

        if (rs.Read()) {

          for (int i=0;i<rs.FieldCount;i++) retour.Unir(rs.GetName(i),rs.GetValue(i).ToString());

        }

      } catch (Exception e) { Erreur = e; }

      if (rs!=null) rs.Close();

      return retour;

    }



    /// <summary>
    /// One Lexicon per row; rows read before an exception stay in the returned list.
    /// </summary>
    public List<Lexicon> Lignes(string requête) {

      List<Lexicon> retour = new List<Lexicon>();

      OleDbDataReader rs = null;

      Erreur = null;

      try {

        rs = new OleDbCommand(requête,Connexion).ExecuteReader();

        while (rs.Read()) {

          Lexicon l = new Lexicon();

          for (int i=0;i<rs.FieldCount;i++) l.Unir(rs.GetName(i),rs.GetValue(i).ToString());

          retour.Add(l);

        }

      } catch (Exception e) { Erreur = e; }

      if (rs!=null) rs.Close();

      return retour;

    }



    /// <summary>
    /// Collects the first column of every row as strings.
    /// </summary>
    public List<string> Colonne(string requête) {

      List<string> retour = new List<string>();

      OleDbDataReader rs = null;

      Erreur = null;

      try {

        rs = new OleDbCommand(requête,Connexion).ExecuteReader();

        while (rs.Read()) retour.Add(rs.GetValue(0).ToString());

      } catch (Exception e) { Erreur = e; }

      if (rs!=null) rs.Close();

      return retour;

    }



    /// <summary>
    /// First column of the first row, or "" when there is no row or the query fails.
    /// </summary>
    public string Valeur(string requête) {

      string retour = "";

      OleDbDataReader rs = null;

      Erreur = null;

      try {

        rs = new OleDbCommand(requête,Connexion).ExecuteReader();

        if (rs.Read()) retour = rs.GetValue(0).ToString();

      } catch (Exception e) { Erreur = e; }

      if (rs!=null) rs.Close();

      return retour;

    }



    /// <summary>
    /// True when the query yields at least one row.
    /// </summary>
    public bool Existe(string requête) {

      bool retour=false;

      OleDbDataReader rs = null;

      Erreur = null;

      try {

        rs = new OleDbCommand(requête,Connexion).ExecuteReader();

        retour = rs.Read();

      } catch (Exception e) { Erreur = e; }

      if (rs!=null) rs.Close();

      return retour;

    }



    /// <summary>
    /// True for any nonzero count from ExecuteNonQuery, including the -1 it returns for statements
    /// that report no row count. Zero rows affected and a failure both give false.
    /// </summary>
    public bool Execute(string requete) {

      Erreur = null;

      int n = 0;

      try {

        n = new OleDbCommand(requete,Connexion).ExecuteNonQuery();

      } catch (Exception e) { Erreur = e; }

      return n!=0;

    }



  }



}
