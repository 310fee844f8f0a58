// STAND-IN for the OLE DB provider and the SQL Server behind it, which can't be had here (Mono's
// System.Data.OleDb throws "OleDb is not implemented."). Compiled into BraraRex.exe, these classes
// win over Mono's of the same names (warning CS0436), so the program's `using System.Data.OleDb`
// stays as it is. They hand on to Mono.Data.Sqlite: the connection string's Data Source is the
// database file. Only the members that fMain and Peldevio/DB.cs call; only `select top N` is
// translated, since SQLite takes the rest of the program's SQL as it is.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connexion)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder() { ConnectionString = connexion };
            object fichier;
            if (!b.TryGetValue("Data Source", out fichier)) fichier = "";
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder() { DataSource = (string)fichier, FailIfMissing = true }.ConnectionString);
        }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
    }

    public class OleDbCommand
    {
        private static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private SqliteCommand commande;

        public OleDbCommand(string requête, OleDbConnection connexion)
        {
            commande = new SqliteCommand(Top.Replace(requête, "select $2 limit $1"), connexion == null ? null : connexion.Sqlite);
            Parameters = new OleDbParameterCollection(commande.Parameters);
        }

        /// <summary> Positional: each value stands for the next `?` of the query. </summary>
        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(commande.ExecuteReader()); }
        public int ExecuteNonQuery() { return commande.ExecuteNonQuery(); }
    }

    public class OleDbParameterCollection
    {
        private SqliteParameterCollection paramètres;
        internal OleDbParameterCollection(SqliteParameterCollection p) { paramètres = p; }

        /// <summary> The name is not bound: OLE DB parameters go by position. </summary>
        public void AddWithValue(string nom, object valeur) { paramètres.Add(new SqliteParameter() { Value = valeur }); }
    }

    public class OleDbDataReader
    {
        private SqliteDataReader lecteur;
        internal OleDbDataReader(SqliteDataReader l) { lecteur = l; }

        public int FieldCount { get { return lecteur.FieldCount; } }
        public bool Read() { return lecteur.Read(); }
        public string GetName(int i) { return lecteur.GetName(i); }
        public Type GetFieldType(int i) { return lecteur.GetFieldType(i); }
        public object GetValue(int i) { return lecteur.GetValue(i); }
        public double GetDouble(int i) { return lecteur.GetDouble(i); }
        public bool GetBoolean(int i) { return lecteur.GetBoolean(i); }
        public DataTable GetSchemaTable() { return lecteur.GetSchemaTable(); }
        public void Close() { lecteur.Close(); }
    }
}
