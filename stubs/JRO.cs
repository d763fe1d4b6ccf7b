// Stand-in for JRO, the COM Jet and Replication Objects library, which this system lacks:
// CompactDatabase compacts the OleDb stand-in's SQLite data file with VACUUM INTO.
using System.Data.OleDb;
using System.IO;

namespace JRO
{
    public class JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            bool excel;
            string hedef = OleDbConnection.VeriKaynagi(Destconnection, out excel);
            if (File.Exists(hedef))
                throw new IOException("Database '" + hedef + "' already exists.");
            OleDbConnection kaynak = new OleDbConnection(SourceConnection);
            kaynak.Open();
            OleDbCommand komut = new OleDbCommand("VACUUM INTO @hedef", kaynak);
            komut.Parameters.Add("hedef", hedef);
            komut.ExecuteNonQuery();
            kaynak.Close();
        }
    }
}
