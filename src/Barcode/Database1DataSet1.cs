/*
 * Describes the Moduller table in memory and fills it from the database named by
 * Veritabani.V_tabani. The DataSet fixes the table's seven columns, and ModullerTableAdapter.Fill
 * copies every row of Moduller into whatever table it is given. Fill opens and closes its own
 * connection on each call, so the caller needs no open connection.
 */
using System.Data;
using System.Data.OleDb;

namespace Barcode
{
    /// <summary>
    /// Typed DataSet over Database1.mdb in its plainest form: the Moduller table that Yetkiler
    /// binds, with the columns of its grid.
    /// </summary>
    public class Database1DataSet1 : DataSet
    {
        public readonly DataTable Moduller = new DataTable("Moduller");

        public Database1DataSet1()
        {
            Moduller.Columns.Add("Id", typeof(long));
            // Columns added without a type hold strings.
            foreach (string sutun in new[] { "AnaModul", "Sayfa", "Yetkililer", "SayfaZiyaret", "Ayarlar" })
                Moduller.Columns.Add(sutun);
            Moduller.Columns.Add("Site", typeof(bool));
            Tables.Add(Moduller);
        }
    }
}

namespace Barcode.Database1DataSet1TableAdapters
{
    public class ModullerTableAdapter
    {
        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable)
        {
            // When false, repeated Fill calls append rows to those already in the table.
            if (ClearBeforeFill)
                dataTable.Clear();
            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();
            OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM Moduller", Conn);
            // SELECT * columns are matched to the table's columns by name, and the returned count
            // is the number of rows read.
            int Deger = adapter.Fill(dataTable);
            Conn.Close();
            return Deger;
        }
    }
}
