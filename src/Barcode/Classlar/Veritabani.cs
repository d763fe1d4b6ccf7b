/*
 * Wraps the Jet OLE DB access that Islemler uses: each query or command opens a new connection to
 * Database1.mdb through Baglan and disposes it before returning. TabloCek fills a DataTable,
 * SatirCek takes that table's first row and Isle runs statements that return no rows. Each of them
 * also has an overload taking positional OleDb parameters built by Parametre. Bakim compacts the
 * database file in place.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
namespace Barcode.Classlar
{
    class Veritabani
    {
        public static string V_tabani = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=|DataDirectory|\\Database1.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";

        public OleDbConnection Baglan()
        {
             string connectionstring = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=|DataDirectory|\\Database1.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
            OleDbConnection baglanti = new OleDbConnection(connectionstring);
            // Returns a connection that is already open; the caller owns it and must dispose it,
            // as the using declarations below do.
            baglanti.Open();
            return baglanti;
          
        }

        public static OleDbParameter Parametre(string ad, string deger)
        {
            // A null value becomes an empty string, so callers can pass null for blank fields.
            return new OleDbParameter(ad, deger ?? string.Empty);
        }

        public DataTable TabloCek(String sql)
        {
                DataTable tablo = new DataTable();
                using OleDbConnection baglanti = Baglan();
                OleDbDataAdapter adaptor = new OleDbDataAdapter(sql, baglanti);
                // Fill runs the SQL on the open connection; the connection is disposed when the
                // method returns, after the rows are already in memory.
                adaptor.Fill(tablo);
                return tablo;
        }

        public DataTable TabloCek(String sql, params OleDbParameter[] parametreler)
        {
                DataTable tablo = new DataTable();
                using OleDbConnection baglanti = Baglan();
                OleDbCommand komut = new OleDbCommand(sql, baglanti);
                // Parameters are bound in array order, so that order must match the order of the
                // placeholders in sql.
                komut.Parameters.AddRange(parametreler);
                OleDbDataAdapter adaptor = new OleDbDataAdapter(komut);
                adaptor.Fill(tablo);
                return tablo;
        }

        public DataRow SatirCek(String sql)
        {
            // Takes row 0 only: no rows throws IndexOutOfRangeException, and several rows return
            // the first one.
            DataRow satir = TabloCek(sql).Rows[0];
            return satir;
        }

        public DataRow SatirCek(String sql, params OleDbParameter[] parametreler)
        {
            DataRow satir = TabloCek(sql, parametreler).Rows[0];
            return satir;
        }

        public void Isle(string sql)
        {
            using OleDbConnection baglanti = Baglan();
            OleDbCommand komut = new OleDbCommand(sql, baglanti);
            komut.ExecuteNonQuery();
        }

        public void Isle(string sql, params OleDbParameter[] parametreler)
        {
            using OleDbConnection baglanti = Baglan();
            OleDbCommand komut = new OleDbCommand(sql, baglanti);
            komut.Parameters.AddRange(parametreler);
            // The affected row count is discarded, so a statement that matches no row returns
            // without any sign.
            komut.ExecuteNonQuery();
        }


        public void Bakim()
        {
            string dosyaadres = Directory.GetCurrentDirectory();
            string strKaynak = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dosyaadres+ "\\Database1.mdb;Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
            string strHedef = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dosyaadres + "\\Database.mdb;Jet OLEDB:Database Password='YOUR_DB_PASSWORD'"; 
            string DosyaOku = dosyaadres + "\\Database1.mdb";
            string DosyaYaz = dosyaadres + "\\Database.mdb"; 
            JRO.JetEngine DM = new JRO.JetEngine(); 
            // The compacted copy goes to Database.mdb, then the original is deleted and the copy
            // renamed to Database1.mdb.
            DM.CompactDatabase(strKaynak, strHedef); 
            File.Delete(DosyaOku); 
            File.Move(DosyaYaz,DosyaOku);           
        }
    }
}
