// Stand-in for System.Data.OleDb and its Jet provider, which Mono does not implement: the members
// that Barcode calls. A database file is handed to SQLite (Mono.Data.Sqlite); a connection whose
// Extended Properties name Excel reads its workbook through ExcelDataReader.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string baglantiMetni;
        internal SqliteConnection Sqlite;
        internal string CalismaKitabi;

        /// <summary>
        /// The adapters' select commands and the command builders made on this connection. SQLite
        /// keeps the file open while their statements live, so Close disposes them: in Jet, Close
        /// frees the file whatever is left undisposed.
        /// </summary>
        internal readonly List<IDisposable> Birakilacaklar = new List<IDisposable>();

        public OleDbConnection(string connectionString)
        {
            baglantiMetni = connectionString;
        }

        /// <summary>
        /// |DataDirectory| is the AppDomain's "DataDirectory", else the program's folder, and a
        /// backslash is this system's separator.
        /// </summary>
        internal static string VeriKaynagi(string baglantiMetni, out bool excel)
        {
            DbConnectionStringBuilder ozellikler = new DbConnectionStringBuilder { ConnectionString = baglantiMetni };
            object ek;
            excel = ozellikler.TryGetValue("Extended Properties", out ek) && ek.ToString().IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0;
            string klasor = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            return ozellikler["Data Source"].ToString().Replace("|DataDirectory|", klasor + "\\").Replace('\\', Path.DirectorySeparatorChar);
        }

        public void Open()
        {
            bool excel;
            string dosya = VeriKaynagi(baglantiMetni, out excel);
            if (!File.Exists(dosya))
                throw new FileNotFoundException("Could not find file '" + dosya + "'.", dosya);
            if (excel)
            {
                CalismaKitabi = dosya;
                return;
            }
            Sqlite = new SqliteConnection("Data Source=" + dosya);
            Sqlite.Open();
        }

        public void Close()
        {
            foreach (IDisposable nesne in Birakilacaklar)
                nesne.Dispose();
            Birakilacaklar.Clear();
            if (Sqlite != null)
                Sqlite.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameter
    {
        internal readonly object Value;

        public OleDbParameter(string name, object value)
        {
            Value = value;
        }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string parameterName, object value)
        {
            OleDbParameter parametre = new OleDbParameter(parameterName, value);
            Add(parametre);
            return parametre;
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string metin;
        internal readonly OleDbConnection Baglanti;
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            metin = cmdText;
            Baglanti = connection;
        }

        /// <summary>
        /// As Jet does, parameters bind by position: each @name placeholder, in order, takes the
        /// next parameter added, whatever its name.
        /// </summary>
        internal SqliteCommand SqliteKomutu()
        {
            SqliteCommand komut = new SqliteCommand(Regex.Replace(metin, @"@\w+", "?"), Baglanti.Sqlite);
            foreach (OleDbParameter parametre in Parameters)
                komut.Parameters.Add(new SqliteParameter { Value = parametre.Value });
            return komut;
        }

        /// <summary>
        /// The rows are read at once and the SQLite statement closed, so that, as in Jet, a reader
        /// left open doesn't lock the file against other connections' writes.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            if (Baglanti.CalismaKitabi != null)
                return new OleDbDataReader(SayfaOku().CreateDataReader());
            DataTable tablo = new DataTable();
            using (SqliteCommand komut = SqliteKomutu())
                new SqliteDataAdapter(komut).Fill(tablo);
            return new OleDbDataReader(tablo.CreateDataReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand komut = SqliteKomutu())
                return komut.ExecuteNonQuery();
        }

        /// <summary>
        /// "Select * from [NAME$]" gives the rows of sheet NAME, its first row as the column names;
        /// a blank cell is DBNull, a number a double and a date a DateTime.
        /// </summary>
        private DataTable SayfaOku()
        {
            string sayfa = Regex.Match(metin, @"\[(.*)\$\]").Groups[1].Value;
            using (FileStream akis = File.OpenRead(Baglanti.CalismaKitabi))
            using (IExcelDataReader okuyucu = ExcelReaderFactory.CreateReader(akis))
            {
                do
                {
                    if (!string.Equals(okuyucu.Name, sayfa, StringComparison.OrdinalIgnoreCase) || !okuyucu.Read())
                        continue;
                    DataTable tablo = new DataTable(sayfa);
                    for (int i = 0; i < okuyucu.FieldCount; i++)
                        tablo.Columns.Add(Convert.ToString(okuyucu.GetValue(i)));
                    while (okuyucu.Read())
                    {
                        DataRow satir = tablo.NewRow();
                        for (int i = 0; i < okuyucu.FieldCount; i++)
                            satir[i] = okuyucu.GetValue(i) ?? DBNull.Value;
                        tablo.Rows.Add(satir);
                    }
                    return tablo;
                } while (okuyucu.NextResult());
            }
            throw new ArgumentException("'" + sayfa + "$' is not a sheet of " + Baglanti.CalismaKitabi + ".");
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        private readonly IDataReader okuyucu;

        internal OleDbDataReader(IDataReader okuyucu)
        {
            this.okuyucu = okuyucu;
        }

        public object this[string name]
        {
            get { return okuyucu[name]; }
        }

        public bool Read()
        {
            return okuyucu.Read();
        }

        public void Close()
        {
            okuyucu.Close();
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        internal SqliteDataAdapter Sqlite;
        internal OleDbConnection Baglanti;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection))
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            Sqlite = new SqliteDataAdapter(selectCommand.SqliteKomutu());
            Baglanti = selectCommand.Baglanti;
            Baglanti.Birakilacaklar.Add(Sqlite.SelectCommand);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Sqlite.Fill(dataSet, srcTable);
        }

        public int Fill(DataTable dataTable)
        {
            return Sqlite.Fill(dataTable);
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            return Sqlite.Update(dataSet, srcTable);
        }

        public void Dispose()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
        }
    }

    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            // The builder hooks itself onto the adapter, and Update then takes its INSERT.
            adapter.Baglanti.Birakilacaklar.Add(new SqliteCommandBuilder(adapter.Sqlite));
        }
    }
}
