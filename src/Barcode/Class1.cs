/*
 * Writes barcodes into the lists of an OLE DB database: the print-count table YazdirmaListesi and
 * its per-label table Yazdirilacaklar, MedulaListesi, SgkListesi (rows with Tipi 'sgk' or
 * 'ekran'), IhaleEtiket and CihazDurumu, and updates flags on SgkListesi rows. Input arrives in
 * one of three forms: a single barcode, pasted text split into lines on '\n' and into fields on
 * '\t', or the rows of a worksheet read through a second connection built from the caller's
 * connection string. Most adders first check the target table for an existing row, often after
 * confirming the code in Urunler, and insert only when none is found. They report what was added
 * either as returned count text or in a MessageBox. Each method opens its own connection from
 * Veritabani.V_tabani and closes it at the end, so no connection or data is kept between calls,
 * and the methods may be called in any order.
 */
using System;
using System.Linq;
 using System.Windows.Forms;
 using System.Data.Common;
using System.Data.OleDb;
using System.Data;
namespace Barcode
{
    class Class1
    {
        /// <summary>
        /// Created with the instance and kept for its lifetime; in this class only
        /// CihazDurumuKaydet uses it, handing each new device barcode to CihazDurumuEkle.
        /// </summary>
        private Barcode.Classlar.Islemler Islem = new Barcode.Classlar.Islemler();
        private Barcode.Classlar.Veritabani Dbase = new Barcode.Classlar.Veritabani();

        /// <summary>
        /// Adds one barcode to the print lists: the running count in YazdirmaListesi, plus Adet
        /// label rows in Yazdirilacaklar, or at most one row when Tipi is "Pdf". A null LotNo or
        /// SonKullanma is taken from the product. If the barcode is not in Urunler, nothing is
        /// written, but the confirmation message is still shown.
        /// </summary>
        public void YazdirmaListesiKaydet(string Barkod,string Adet,string LotNo,string SonKullanma,string Tipi)
        {

            // Each method opens its own connection and closes it at the end. Where a quantity or a
            // sheet row can throw part-way through (here, in YazdirmaListesiKaydet2 and in the sheet
            // imports), the using also closes the connection, and with it its readers.
            using OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            // One DataSet serves every pass of the loop below: each Fill adds rows to the same
            // YazdirmaListesi table, and Update sends only the row added in that pass, because
            // rows loaded by Fill start out unchanged.
            DataSet myDataSet = new DataSet();
            Conn.Open();
            int Deger = 0;




            OleDbDataAdapter myAdapter = new OleDbDataAdapter();
            myAdapter = new OleDbDataAdapter("select * from Yazdirilacaklar", Conn);

            // The product lookup drives everything: the while loop runs once per Urunler row with
            // this barcode. Zero matches write nothing, and two matching rows add the quantity
            // twice and, unless Tipi is "Pdf", the labels twice as well.
            OleDbCommand myCommand1 = new OleDbCommand("Select * from Urunler WHERE BARKODNO=@BARKODNO", Conn);
            OleDbDataReader myReader1 = null;
            myCommand1.Parameters.Add("BARKODNO", Barkod);
            // myReader1 stays open for the whole loop while the other commands run on the same
            // connection; its current row supplies REFNO and the product fields for every insert
            // below.
            myReader1 = myCommand1.ExecuteReader();

            while (myReader1.Read())
            {
                // Only null triggers the fallback, so a caller passing "" keeps an empty lot
                // number. The value from the first matching product row is also kept for later
                // rows, since LotNo is no longer null by then.
                if (LotNo == null) { LotNo = myReader1["LOTNO"].ToString(); }
                if (SonKullanma == null) { SonKullanma = myReader1["SONKULLANIMTARIHI"].ToString(); }


                // YazdirmaListesi holds one row per barcode whose ADET is the running total; this
                // check chooses between creating that row and adding to it.
                OleDbCommand myCommand = new OleDbCommand("Select * from YazdirmaListesi WHERE BARKODNO=@BARKODNO", Conn);
                OleDbDataReader myReader = null;
                myCommand.Parameters.Add("BARKODNO", Barkod);
                myReader = myCommand.ExecuteReader();

                if (!myReader.Read())
                {

                    Deger++;
                    OleDbDataAdapter myAdapter2 = new OleDbDataAdapter();
                    myAdapter2 = new OleDbDataAdapter("select * from YazdirmaListesi", Conn);

                    myAdapter2.Fill(myDataSet, "YazdirmaListesi");

                    // NewRow takes its columns from the schema that Fill just loaded, so the Fill
                    // must come first; columns other than BARKODNO, REFNO and ADET are left unset.
                    DataRow myNewRow = myDataSet.Tables["YazdirmaListesi"].NewRow();

                    myNewRow["BARKODNO"] = myReader1["BARKODNO"].ToString();
                    myNewRow["REFNO"] = myReader1["REFNO"].ToString();
                    myNewRow["ADET"] = Adet;

                    myDataSet.Tables["YazdirmaListesi"].Rows.Add(myNewRow);

                    // The command builder derives the INSERT that Update uses from the adapter's
                    // SELECT, so it has to be attached before Update runs.
                    OleDbCommandBuilder myCommandBuilder = new OleDbCommandBuilder(myAdapter2);
                    myAdapter2.Update(myDataSet, "YazdirmaListesi");

                }
                else
                {
                    int Fark = 0;
                    // Both parts are parsed as Int16, so each must be a whole number from -32768
                    // to 32767, or a FormatException or OverflowException is thrown. The sum is
                    // computed as int, so 30000 plus 30000 gives 60000 without overflow. Example:
                    // a stored 3 and Adet "2" give Fark 5.
                    Fark = Convert.ToInt16(myReader["ADET"].ToString()) + Convert.ToInt16(Adet);

                   // Fark is written into the SQL text as digits while the barcode stays a
                   // parameter; the UPDATE runs through ExecuteReader, and its reader is closed
                   // right away.
                   OleDbCommand myCommand2 = new OleDbCommand("update YazdirmaListesi set Adet=" + Fark + " WHERE BARKODNO=@BARKODNO", Conn);
                    OleDbDataReader myReader2 = null;
                    myCommand2.Parameters.Add("BARKODNO", Barkod);
                    myReader2 = myCommand2.ExecuteReader();
                    myReader2.Close();
                   
                }
                // Closing this reader before the label loop leaves only myReader1 open while the
                // inserts run.
                myReader.Close();

                // The count is compared as a decimal, so Adet "3" gives passes 0, 1 and 2. A
                // non-numeric Adet throws here, after the YazdirmaListesi row has already been
                // written or raised.
                for (int i = 0; i < Convert.ToDecimal(Adet); i++)
                {
                    // For "Pdf" (exact case), a label row is inserted only when none with DURUM
                    // 'Pdf' exists for the barcode. However large Adet is, the first pass inserts
                    // and the later passes find that row and add nothing.
                    if (Tipi == "Pdf")
                    {
                        OleDbCommand myCommand3 = new OleDbCommand("Select * from Yazdirilacaklar WHERE BARKODNO=@BARKODNO and DURUM='Pdf'", Conn);
                        OleDbDataReader myReader3 = null;
                        myCommand3.Parameters.Add("BARKODNO", Barkod);
                        myReader3 = myCommand3.ExecuteReader();
                        if (!myReader3.Read())
                        {
                            // OleDb binds parameters by position, not by name, so the order of the
                            // Add calls, which follows the column list, decides which column gets
                            // each value; the names in VALUES are not matched. Any change to the
                            // column list needs the same change in the Add order.
                            OleDbCommand komut = new OleDbCommand("INSERT INTO Yazdirilacaklar (BARKODNO, URUNADI,GMDN,STERIL,REFNO,URETICI,DERINLIK,ITHALATCI,YUKSEKLIK,MODELNO,SERINO,SONKULLANIMTARIHI,LOTNO,CE,KULLANIM,DURUM)Values (@BARKODNO,@URUNADI,@GMDN,@STERIL,@SONKULLANIMTARIHI,@LOTNO,@REFNO,@URETICI,@DERINLIK,@ITHALATCI,@YUKSEKLIK,@MODELNO,@SERINO,@CE,@KULLANIM,@DURUM)", Conn);
                            komut.Parameters.Add("BARKODNO", Barkod);
                            komut.Parameters.Add("URUNADI", myReader1["URUNADI"].ToString());
                            komut.Parameters.Add("GMDN", myReader1["GMDN"].ToString());
                            komut.Parameters.Add("STERIL", myReader1["STERIL"].ToString());
                            komut.Parameters.Add("REFNO", myReader1["REFNO"].ToString());
                            komut.Parameters.Add("URETICI", myReader1["URETICI"].ToString());
                            komut.Parameters.Add("DERINLIK", myReader1["DERINLIK"].ToString());
                            komut.Parameters.Add("ITHALATCI", myReader1["ITHALATCI"].ToString());
                            komut.Parameters.Add("YUKSEKLIK", myReader1["YUKSEKLIK"].ToString());
                            komut.Parameters.Add("MODELNO", myReader1["MODELNO"].ToString());
                            komut.Parameters.Add("SERINO", myReader1["SERINO"].ToString());
                            komut.Parameters.Add("SONKULLANIMTARIHI", SonKullanma);
                            komut.Parameters.Add("LOTNO", LotNo);
                            komut.Parameters.Add("CE", myReader1["CE"].ToString());
                            komut.Parameters.Add("KULLANIM", myReader1["KULLANIM"].ToString());
                            // DURUM stores Tipi as passed, which here is "Pdf", the value the
                            // check above searches for.
                            komut.Parameters.Add("DURUM", Tipi);
                            komut.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Any other Tipi inserts on every pass, giving one row per unit: Adet "3"
                        // adds three identical rows with DURUM set to that Tipi.
                        OleDbCommand komut = new OleDbCommand("INSERT INTO Yazdirilacaklar (BARKODNO, URUNADI,GMDN,STERIL,REFNO,URETICI,DERINLIK,ITHALATCI,YUKSEKLIK,MODELNO,SERINO,SONKULLANIMTARIHI,LOTNO,CE,KULLANIM,DURUM)Values (@BARKODNO,@URUNADI,@GMDN,@STERIL,@SONKULLANIMTARIHI,@LOTNO,@REFNO,@URETICI,@DERINLIK,@ITHALATCI,@YUKSEKLIK,@MODELNO,@SERINO,@CE,@KULLANIM,@DURUM)", Conn);
                        komut.Parameters.Add("BARKODNO", Barkod);
                        komut.Parameters.Add("URUNADI", myReader1["URUNADI"].ToString());
                        komut.Parameters.Add("GMDN", myReader1["GMDN"].ToString());
                        komut.Parameters.Add("STERIL", myReader1["STERIL"].ToString());
                        komut.Parameters.Add("REFNO", myReader1["REFNO"].ToString());
                        komut.Parameters.Add("URETICI", myReader1["URETICI"].ToString());
                        komut.Parameters.Add("DERINLIK", myReader1["DERINLIK"].ToString());
                        komut.Parameters.Add("ITHALATCI", myReader1["ITHALATCI"].ToString());
                        komut.Parameters.Add("YUKSEKLIK", myReader1["YUKSEKLIK"].ToString());
                        komut.Parameters.Add("MODELNO", myReader1["MODELNO"].ToString());
                        komut.Parameters.Add("SERINO", myReader1["SERINO"].ToString());
                        komut.Parameters.Add("SONKULLANIMTARIHI", SonKullanma);
                        komut.Parameters.Add("LOTNO", LotNo);
                        komut.Parameters.Add("CE", myReader1["CE"].ToString());
                        komut.Parameters.Add("KULLANIM", myReader1["KULLANIM"].ToString());
                        komut.Parameters.Add("DURUM", Tipi);
                        komut.ExecuteNonQuery();
                    }

                }
            }
            myReader1.Close();

            OleDbCommand myCommand4 = new OleDbCommand("SELECT * FROM Yazdirilacaklar", Conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(myCommand4);
            System.Data.DataTable DataTable = new System.Data.DataTable();
            adapter.Fill(DataTable);

            // The message names the barcode and Tipi, and appears whether or not any product
            // matched.
            MessageBox.Show(Barkod + " barkodlu ürün "+Tipi+" listesine eklendi.");

            Conn.Close();
            Conn.Dispose();


        }

        /// <summary>
        /// Imports print quantities from a worksheet keyed by REFNO, after first setting every
        /// product's KATEGORI to '0'. Each sheet row with a REFNO adds its ADET to the
        /// YazdirmaListesi total and adds one Yazdirilacaklar row per unit. Those rows carry the
        /// lot and expiry from the sheet or, when blank, from the product. The message reports the
        /// number of new YazdirmaListesi rows, not labels.
        /// </summary>
        public void YazdirmaListesiKaydetXLS(string ExcelSayfa, string Baglanti)
        {

            using OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            DataSet myDataSet = new DataSet();
            Conn.Open();
            using OleDbConnection Conn2 = new OleDbConnection(Baglanti);
            Conn2.Open();


            // Runs before any sheet row is read, so KATEGORI becomes '0' on every Urunler row even
            // if the sheet has no usable rows.
            OleDbCommand myCommand5 = new OleDbCommand("update Urunler set KATEGORI='0'", Conn);
            OleDbDataReader myReader5 = null;
            myReader5 = myCommand5.ExecuteReader();
            myReader5.Close();

            // Counts new YazdirmaListesi rows, which is the figure shown in the closing message.
            int Deger = 0;

            // ExcelSayfa is the sheet name without the $, which the query adds inside brackets:
            // Sheet1 becomes [Sheet1$].
            OleDbCommand myCommand = new OleDbCommand("Select * from [" + ExcelSayfa + "$]", Conn2);
            OleDbDataReader myReader = null;
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // A blank REFNO cell reads as DBNull, whose text is "", so such rows are skipped.
                if (myReader["REFNO"].ToString() != null && myReader["REFNO"].ToString() != "")
                {

                    // The Yazdirilacaklar adapter is built once per sheet row and reused by every
                    // label insert inside it.
                    OleDbDataAdapter myAdapter = new OleDbDataAdapter();
                    myAdapter = new OleDbDataAdapter("select * from Yazdirilacaklar", Conn);
                    // Every product with this REFNO goes through the block. Example: with two such
                    // products and ADET 4, the first creates the YazdirmaListesi row with 4 and
                    // the second raises it to 8. Eight label rows are added, and Deger grows by
                    // one.
                    OleDbCommand myCommand1 = new OleDbCommand("Select * from Urunler WHERE REFNO=@REFNO", Conn);
                    OleDbDataReader myReader1 = null;
                    myCommand1.Parameters.Add("REFNO", myReader["REFNO"].ToString());
                    myReader1 = myCommand1.ExecuteReader();
                    while (myReader1.Read())
                    {
                        // Keyed by the sheet's REFNO rather than by barcode, so a row added in one
                        // pass is found by later passes for the same REFNO, even from other sheet
                        // rows.
                        OleDbCommand myCommand2 = new OleDbCommand("Select * from YazdirmaListesi WHERE REFNO=@REFNO", Conn);
                        OleDbDataReader myReader2 = null;
                        myCommand2.Parameters.Add("REFNO", myReader["REFNO"].ToString());
                        myReader2 = myCommand2.ExecuteReader();
                        if (!myReader2.Read())
                        {

                            Deger++;
                            OleDbDataAdapter myAdapter2 = new OleDbDataAdapter();
                            myAdapter2 = new OleDbDataAdapter("select * from YazdirmaListesi", Conn);

                            myAdapter2.Fill(myDataSet, "YazdirmaListesi");

                            DataRow myNewRow = myDataSet.Tables["YazdirmaListesi"].NewRow();


                            myNewRow["REFNO"] = myReader1["REFNO"].ToString();
                            // A blank ADET cell is stored as "0", so the product still gets a
                            // YazdirmaListesi row.
                            myNewRow["ADET"] = myReader["ADET"] is DBNull ? "0" : myReader["ADET"].ToString();

                            myDataSet.Tables["YazdirmaListesi"].Rows.Add(myNewRow);

                            OleDbCommandBuilder myCommandBuilder = new OleDbCommandBuilder(myAdapter2);
                            myAdapter2.Update(myDataSet, "YazdirmaListesi");

                        }
                        else
                        {
                            int Fark = 0;
                            // The sheet quantity is added to the stored one as Int16, a blank cell
                            // as 0. Each value must be a whole number within 32767, or the row
                            // fails with an exception.
                            Fark = Convert.ToInt16(myReader2["ADET"].ToString()) + Convert.ToInt16(myReader["ADET"] is DBNull ? "0" : myReader["ADET"].ToString());

                            // Replaces the stored ADET with the computed total on every
                            // YazdirmaListesi row that has this REFNO.
                            OleDbCommand myCommand10 = new OleDbCommand("update YazdirmaListesi set Adet=" + Fark + "  WHERE REFNO=@REFNO", Conn);
                            OleDbDataReader myReader10 = null;
                            myCommand10.Parameters.Add("REFNO", myReader["REFNO"].ToString());
                            myReader10 = myCommand10.ExecuteReader();
                            myReader10.Close();

                        }
                        myReader2.Close();


                        // When the cell text includes a "00:00:00" time, it is removed, leaving
                        // the date part with a trailing space. An empty cell gives "" and falls
                        // back to the product's value below.
                        string SonkullanmaSatis = myReader["SONKULLANIMTARIHI"].ToString().Replace("00:00:00", "");
                        string Lot = myReader["LOTNO"].ToString();
                        if (SonkullanmaSatis == "")
                        {
                            SonkullanmaSatis = myReader1["SONKULLANIMTARIHI"].ToString().Replace("00:00:00","");
                        }

                        if (Lot == "")
                        {
                            Lot = myReader1["LOTNO"].ToString();
                        }

                        // The sheet's own ADET, not the new total, sets the count. DBNull gives 0
                        // passes, while a value such as 3 gives passes 0 to 2; text that is not a
                        // number throws here.
                        for (int i = 0; i < Convert.ToDecimal(myReader["ADET"] is DBNull ? 0 : myReader["ADET"]); i++)
                        {


                            // Re-filling before each new row keeps the schema in place for NewRow;
                            // Update then writes only that added row.
                            myAdapter.Fill(myDataSet, "Yazdirilacaklar");

                            DataRow myNewRow = myDataSet.Tables["Yazdirilacaklar"].NewRow();
                            // A label row from a sheet gets only REFNO, the expiry and the lot;
                            // BARKODNO and the other product fields stay unset.
                            myNewRow["REFNO"] = myReader1["REFNO"].ToString();
                            myNewRow["SONKULLANIMTARIHI"] = SonkullanmaSatis;
                            myNewRow["LOTNO"] = Lot;
                            myDataSet.Tables["Yazdirilacaklar"].Rows.Add(myNewRow);

                            OleDbCommandBuilder myCommandBuilder = new OleDbCommandBuilder(myAdapter);

                            myAdapter.Update(myDataSet, "Yazdirilacaklar");


                        }


                    }

                    myReader1.Close();

                }


            }

            OleDbCommand myCommand4 = new OleDbCommand("SELECT * FROM Yazdirilacaklar", Conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(myCommand4);
            System.Data.DataTable DataTable = new System.Data.DataTable();
            adapter.Fill(DataTable);

            MessageBox.Show(Deger.ToString() + " Adet ürün eklendi.");

            Conn.Close();
            Conn.Dispose();
            myReader.Close();
            Conn2.Close();
            Conn2.Dispose();

        }

        /// <summary>
        /// Adds worksheet barcodes that exist in Urunler to MedulaListesi, once per barcode, and
        /// marks each newly added product MEDULAONAY 'ONAYSIZ'. Barcodes not found in Urunler are
        /// skipped and not counted; the message shows how many were added.
        /// </summary>
        public void MedulaKaydetXLS(string ExcelSayfa, string Baglanti)
        {

            using OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            DataSet myDataSet = new DataSet();
            Conn.Open();
            using OleDbConnection Conn2 = new OleDbConnection(Baglanti);
            Conn2.Open();


            int Deger = 0;


            OleDbCommand myCommand = new OleDbCommand("Select * from [" + ExcelSayfa + "$]", Conn2);
            OleDbDataReader myReader = null;
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // Blank BARKODNO cells read as "" and are skipped, the same way as in the REFNO
                // import.
                if (myReader["BARKODNO"].ToString() != null && myReader["BARKODNO"].ToString() != "")
                {

                    OleDbDataAdapter myAdapter = new OleDbDataAdapter();
                    myAdapter = new OleDbDataAdapter("select * from MedulaListesi", Conn);
                    OleDbCommand myCommand1 = new OleDbCommand("Select * from Urunler WHERE BARKODNO=@BARKODNO", Conn);
                    OleDbDataReader myReader1 = null;
                    myCommand1.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                    myReader1 = myCommand1.ExecuteReader();
                    // With several Urunler rows for one barcode, only the first pass inserts;
                    // later passes find the new MedulaListesi row.
                    while (myReader1.Read())
                    {
                        OleDbCommand myCommand2 = new OleDbCommand("Select * from MedulaListesi WHERE BARKODNO=@BARKODNO", Conn);
                        OleDbDataReader myReader2 = null;
                        myCommand2.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                        myReader2 = myCommand2.ExecuteReader();
                        if (!myReader2.Read())
                        {

                            Deger++;

                            // The barcode is taken from the product row, which matched the sheet
                            // value in the lookup above.
                            OleDbCommand komut = new OleDbCommand("INSERT INTO MedulaListesi (BARKODNO)Values (@BARKODNO)", Conn);
                            komut.Parameters.Add("BARKODNO", myReader1["BARKODNO"].ToString());
                            komut.ExecuteNonQuery();

                            // The product's flag is set only when the barcode is new to
                            // MedulaListesi; products already listed keep their current
                            // MEDULAONAY.
                            string Sorgu = "update Urunler set  MEDULAONAY='ONAYSIZ'  where BARKODNO=@BARKODNO";
                            OleDbCommand myCommand3 = new OleDbCommand(Sorgu, Conn);
                            OleDbDataReader myReader3 = null;
                            myCommand3.Parameters.Add("BARKODNO", myReader1["BARKODNO"].ToString());
                            myReader3 = myCommand3.ExecuteReader();
                            myReader3.Close();

                        }
                        myReader2.Close();


                    }

                    myReader1.Close();

                }


            }

            MessageBox.Show(Deger.ToString() + " Adet ürün eklendi.");

            Conn.Close();
            Conn.Dispose();
            myReader.Close();
            Conn2.Close();
            Conn2.Dispose();

        }

        /// <summary>
        /// Adds worksheet barcodes to SgkListesi as Tipi 'sgk' with SGKONAY 'ONAYSIZ', skipping any
        /// barcode already there with that Tipi. Urunler chooses the rule: "False" requires the
        /// barcode in Urunler, "True" adds it without that check, and any other text adds nothing.
        /// </summary>
        public void SgkKaydetXLS(string ExcelSayfa,string Baglanti, string Urunler)
        {

            using OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            DataSet myDataSet = new DataSet();
            Conn.Open();
            using OleDbConnection Conn2 = new OleDbConnection(Baglanti);
            Conn2.Open();


            int Deger = 0;


           

            OleDbCommand myCommand = new OleDbCommand("Select * from [" + ExcelSayfa + "$]", Conn2);
            OleDbDataReader myReader = null;
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                if (myReader["BARKODNO"].ToString() != null && myReader["BARKODNO"].ToString() != "")
                {

                    OleDbDataAdapter myAdapter = new OleDbDataAdapter();
                    myAdapter = new OleDbDataAdapter("select * from SgkListesi where Tipi='sgk'", Conn);
                    // The checks compare against "False" and "True" exactly, the text that
                    // bool.ToString gives; "false" or "" matches neither branch.
                    if (Urunler == "False")
                    {
                        OleDbCommand myCommand1 = new OleDbCommand("Select * from Urunler WHERE BARKODNO=@BARKODNO", Conn);
                        OleDbDataReader myReader1 = null;
                        myCommand1.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                        myReader1 = myCommand1.ExecuteReader();
                        while (myReader1.Read())
                        {

                            // Duplicates are judged on barcode and Tipi together, so a barcode
                            // already listed as 'ekran' still gets an 'sgk' row.
                            OleDbCommand myCommand2 = new OleDbCommand("Select * from SgkListesi WHERE BARKODNO=@BARKODNO and Tipi='sgk'", Conn);
                            OleDbDataReader myReader2 = null;
                            myCommand2.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                            myReader2 = myCommand2.ExecuteReader();
                            if (!myReader2.Read())
                            {

                                Deger++;

                                OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,SGKONAY)Values (@BARKODNO,@Tipi,@SGKONAY)", Conn);
                                komut.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                                komut.Parameters.Add("Tipi", "sgk");
                                komut.Parameters.Add("SGKONAY", "ONAYSIZ");
                                komut.ExecuteNonQuery();

                            }
                            myReader2.Close();


                        }

                        myReader1.Close();
                    }
                    else if (Urunler == "True")
                    {
                        // Without the product check, any non-blank sheet barcode can be listed,
                        // even one missing from Urunler.
                        OleDbCommand myCommand2 = new OleDbCommand("Select * from SgkListesi WHERE BARKODNO=@BARKODNO and Tipi='sgk'", Conn);
                        OleDbDataReader myReader2 = null;
                        myCommand2.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                        myReader2 = myCommand2.ExecuteReader();
                        if (!myReader2.Read())
                        {

                            Deger++;

                            OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,SGKONAY)Values (@BARKODNO,@Tipi,@SGKONAY)", Conn);
                            komut.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                            komut.Parameters.Add("Tipi", "sgk");
                            komut.Parameters.Add("SGKONAY", "ONAYSIZ");
                            komut.ExecuteNonQuery();

                        }
                        myReader2.Close();

                    }
                    
                }


            }

            MessageBox.Show(Deger.ToString() + " Adet ürün eklendi.");

            Conn.Close();
            Conn.Dispose();
            myReader.Close();
            Conn2.Close();
            Conn2.Dispose();

        }


        /// <summary>
        /// Takes a newline-separated list and returns the count of new SGK rows as text. Blank
        /// lines, also those holding only a "\r" or spaces, are skipped.
        /// </summary>
        public string SgkKaydet(string BarkodNo,string Urunler)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();


            int Deger = 0;


            // Splitting on '\n' leaves any "\r" at line ends; the Trim below removes it before the
            // barcode is used.
            string[] ToplamBarkodlar = BarkodNo.Split('\n');
            
            for (int Array = 0; Array < ToplamBarkodlar.Length; Array++)
            {

                if (ToplamBarkodlar[Array].Trim().Length < 1)
                { }
                else
                {
                    // The stripped value is what gets looked up and stored, so a line "'12345" is
                    // saved as 12345.
                    BarkodNo = ToplamBarkodlar[Array].Trim().Replace("'", "");

                    OleDbDataAdapter myAdapter = new OleDbDataAdapter();
                    myAdapter = new OleDbDataAdapter("select * from SgkListesi where Tipi='sgk'", Conn);

                    int Deger234 = 0, Deger237 = 0, Deger245 = 0;

                    Deger234 = BarkodNo.IndexOf("234", 0);
                    Deger237 = BarkodNo.IndexOf("237", 0);
                    Deger245 = BarkodNo.IndexOf("245", 0);

                    // Lines whose trimmed text, without its single quotes, starts with "234", "237"
                    // or "245" are skipped, because IndexOf returns 0 only for a match at the
                    // start. For example, "2341111" and "'2341111" are skipped, while "8691234" is
                    // kept since its "234" is found at index 4.
                    if (Deger234 != 0 && Deger237 != 0 && Deger245 != 0)
                    {
                            // With "False", the barcode must exist in Urunler, and each matching
                            // product row re-runs the SgkListesi check, so at most one row is
                            // added; with "True", that lookup is skipped.
                            if (Urunler == "False")
                            {

                                OleDbCommand myCommand1 = new OleDbCommand("Select * from Urunler WHERE BARKODNO=@BARKODNO", Conn);
                                OleDbDataReader myReader1 = null;
                                myCommand1.Parameters.Add("BARKODNO", BarkodNo);
                                myReader1 = myCommand1.ExecuteReader();
                                while (myReader1.Read())
                                {


                                    OleDbCommand myCommand2 = new OleDbCommand("Select * from SgkListesi WHERE BARKODNO=@BARKODNO and Tipi='sgk'", Conn);
                                    OleDbDataReader myReader2 = null;
                                    myCommand2.Parameters.Add("BARKODNO", BarkodNo);
                                    myReader2 = myCommand2.ExecuteReader();
                                    if (!myReader2.Read())
                                    {

                                        Deger++;

                                        OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,SGKONAY)Values (@BARKODNO,@Tipi,@SGKONAY)", Conn);
                                        komut.Parameters.Add("BARKODNO", BarkodNo);
                                        komut.Parameters.Add("Tipi", "sgk");
                                        komut.Parameters.Add("SGKONAY", "ONAYSIZ");
                                        komut.ExecuteNonQuery();

                                    }
                                    myReader2.Close();


                                }

                                myReader1.Close();
                            }
                            else if (Urunler == "True")
                            {
                                OleDbCommand myCommand2 = new OleDbCommand("Select * from SgkListesi WHERE BARKODNO=@BARKODNO and Tipi='sgk'", Conn);
                                OleDbDataReader myReader2 = null;
                                myCommand2.Parameters.Add("BARKODNO", BarkodNo);
                                myReader2 = myCommand2.ExecuteReader();
                                if (!myReader2.Read())
                                {

                                    Deger++;

                                    OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,SGKONAY)Values (@BARKODNO,@Tipi,@SGKONAY)", Conn);
                                    komut.Parameters.Add("BARKODNO", BarkodNo);
                                    komut.Parameters.Add("Tipi", "sgk");
                                    komut.Parameters.Add("SGKONAY", "ONAYSIZ");
                                    komut.ExecuteNonQuery();

                                }
                                myReader2.Close();

                            }



                    }
                }

            }
            
            OleDbCommand myCommand4 = new OleDbCommand("SELECT * FROM SgkListesi where Tipi='sgk'", Conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(myCommand4);
            System.Data.DataTable DataTable = new System.Data.DataTable();
            adapter.Fill(DataTable);

            adapter.Dispose();

            Conn.Close();
            Conn.Dispose();

            // The count leaves out lines with a skipped prefix, barcodes missing from Urunler in
            // "False" mode, and codes already listed as 'sgk'.
            return Deger.ToString();
        }

        /// <summary>
        /// Copies tender label rows from a worksheet into IhaleEtiket. A row is added only when no
        /// stored row has the same Barkod, IhaleNo and SiraNo, so the same barcode may appear once
        /// per tender line. Urunler is not consulted, and the message reports the number added.
        /// </summary>
        public void IhaleEtiketKaydetXLS(string ExcelSayfa, string Baglanti)
        {

            using OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            DataSet myDataSet = new DataSet();
            Conn.Open();
            using OleDbConnection Conn2 = new OleDbConnection(Baglanti);
            Conn2.Open();

            int Deger = 0;


            OleDbCommand myCommand = new OleDbCommand("Select * from [" + ExcelSayfa + "$]", Conn2);
            OleDbDataReader myReader = null;
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // Rows whose Barkod cell is blank read as "" and are skipped.
                if (myReader["Barkod"].ToString() != null && myReader["Barkod"].ToString() != "")
                {



                    OleDbCommand myCommand1 = new OleDbCommand("Select * from IhaleEtiket WHERE Barkod=@Barkod and IhaleNo=@IhaleNo and SiraNo=@SiraNo", Conn);
                    OleDbDataReader myReader1 = null;
                    myCommand1.Parameters.Add("Barkod", myReader["Barkod"].ToString());
                    myCommand1.Parameters.Add("IhaleNo", myReader["IhaleNo"].ToString());
                    myCommand1.Parameters.Add("SiraNo", myReader["SiraNo"].ToString());
                    myReader1 = myCommand1.ExecuteReader();
                    if (!myReader1.Read())
                    {

                        Deger++;

                        // Parameters are added in column-list order, which is the order OleDb
                        // binds by.
                        OleDbCommand komut = new OleDbCommand("INSERT INTO IhaleEtiket (IhaleNo,IhaleTarihi,Kurum,SiraNo,UrunAdi,FirmaBilgisi,Barkod)Values (@IhaleNo,@IhaleTarihi,@Kurum,@SiraNo,@UrunAdi,@FirmaBilgisi,@Barkod)", Conn);
                        komut.Parameters.Add("IhaleNo", myReader["IhaleNo"].ToString());
                        // A "00:00:00" time is removed from the tender date text before it is
                        // stored, leaving the date with a trailing space.
                        komut.Parameters.Add("IhaleTarihi", myReader["IhaleTarihi"].ToString().Replace("00:00:00", ""));
                        komut.Parameters.Add("Kurum", myReader["Kurum"].ToString());
                        komut.Parameters.Add("SiraNo", myReader["SiraNo"].ToString());
                        komut.Parameters.Add("UrunAdi", myReader["UrunAdi"].ToString());
                        komut.Parameters.Add("FirmaBilgisi", myReader["FirmaBilgisi"].ToString());
                        komut.Parameters.Add("Barkod", myReader["Barkod"].ToString());

                        komut.ExecuteNonQuery();

                    }
                    myReader1.Close();


                }


            }

            MessageBox.Show(Deger.ToString() + " Adet ürün eklendi.");

            Conn.Close();
            Conn.Dispose();
            myReader.Close();
            Conn2.Close();
            Conn2.Dispose();

        }

        /// <summary>
        /// Adds pasted lines to MedulaListesi with MEDULAONAY 'ONAYSIZ', one row per barcode, and
        /// returns the count as text. Each non-blank line is split on tabs, and its first field is
        /// the barcode. With Urunler "False", the barcode must be in Urunler and GMDN comes from
        /// the product; with "True", GMDN is the line's second field.
        /// </summary>
        public string MedulaKaydet(string Liste, string Urunler)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();


            int Deger = 0;

            string[] ToplamBarkodlar = Liste.Split('\n');
            for (int Array = 0; Array < ToplamBarkodlar.Length; Array++)
            {

                if (ToplamBarkodlar[Array].Trim().Length < 1)
                { }
                else
                {
                    string Veri = ToplamBarkodlar[Array].Trim();

                    string[] Veriler = Veri.Split('\t');
                    // The body runs once per tab field but always reads Veriler[0] and Veriler[1].
                    // After the first pass, the MedulaListesi check finds the row, so the extra
                    // passes add nothing.
                    for (int i = 0; i < Veriler.Length; i++)
                    {
                       
                            string BarkodNo = Veriler[0].Trim();
                            if (Urunler == "False")
                            {
                                OleDbCommand myCommand1 = new OleDbCommand("Select * from Urunler WHERE BARKODNO=@BARKODNO", Conn);
                                OleDbDataReader myReader1 = null;
                                myCommand1.Parameters.Add("BARKODNO", BarkodNo);
                                myReader1 = myCommand1.ExecuteReader();
                                while (myReader1.Read())
                                {


                                    OleDbCommand myCommand2 = new OleDbCommand("Select * from MedulaListesi WHERE BARKODNO=@BARKODNO", Conn);
                                    OleDbDataReader myReader2 = null;
                                    myCommand2.Parameters.Add("BARKODNO", BarkodNo);
                                    myReader2 = myCommand2.ExecuteReader();
                                    if (!myReader2.Read())
                                    {

                                        Deger++;

                                        OleDbCommand komut = new OleDbCommand("INSERT INTO MedulaListesi (BARKODNO,GMDN,MEDULAONAY)Values (@BARKODNO,@GMDN,@MEDULAONAY)", Conn);
                                        komut.Parameters.Add("BARKODNO", BarkodNo);
                                        // The product's Gmdn value is passed as the raw object
                                        // rather than as text, so a DBNull there is stored as
                                        // NULL.
                                        komut.Parameters.Add("GMDN", myReader1["Gmdn"]);
                                        komut.Parameters.Add("MEDULAONAY", "ONAYSIZ");
                                        komut.ExecuteNonQuery();

                                    }
                                    myReader2.Close();


                                }

                                myReader1.Close();
                            }
                            else if (Urunler == "True")
                            {
                                // A line without a tab has no Veriler[1], so "True" mode throws
                                // IndexOutOfRangeException on it, after any earlier lines have
                                // already been inserted.
                                string Urun = Veriler[1].Trim();

                                OleDbCommand myCommand2 = new OleDbCommand("Select * from MedulaListesi WHERE BARKODNO=@BARKODNO", Conn);
                                OleDbDataReader myReader2 = null;
                                myCommand2.Parameters.Add("BARKODNO", BarkodNo);
                                myReader2 = myCommand2.ExecuteReader();
                                if (!myReader2.Read())
                                {

                                    Deger++;

                                    OleDbCommand komut = new OleDbCommand("INSERT INTO MedulaListesi (BARKODNO,GMDN,MEDULAONAY)Values (@BARKODNO,@GMDN,@MEDULAONAY)", Conn);
                                    komut.Parameters.Add("BARKODNO", BarkodNo);
                                    komut.Parameters.Add("GMDN", Urun);
                                    komut.Parameters.Add("MEDULAONAY", "ONAYSIZ");
                                    komut.ExecuteNonQuery();

                                }
                                myReader2.Close();

                            }


                        
                    }
                }
            }



            Conn.Close();
            Conn.Dispose();



            return Deger.ToString();
        }

        /// <summary>
        /// Inserts every non-blank trimmed line into MedulaListesi with MEDULAONAY 'ONAYSIZ',
        /// without checking Urunler or existing rows. The same code pasted twice gives two rows,
        /// and the returned count equals the number of non-blank lines.
        /// </summary>
        public string MedSahisKaydet(string Liste)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();


            int Deger = 0;

            string[] ToplamBarkodlar = Liste.Split('\n');
            for (int Array = 0; Array < ToplamBarkodlar.Length; Array++)
            {

                if (ToplamBarkodlar[Array].Trim().Length < 1)
                { }
                else
                {
                    // Trim strips only the ends, so a line with tabs inside is stored whole as
                    // BARKODNO.
                    string Veri = ToplamBarkodlar[Array].Trim();


                    OleDbCommand komut = new OleDbCommand("INSERT INTO MedulaListesi (BARKODNO,MEDULAONAY)Values (@BARKODNO,@MEDULAONAY)", Conn);
                    komut.Parameters.Add("BARKODNO", Veri);
                    komut.Parameters.Add("MEDULAONAY", "ONAYSIZ");
                    komut.ExecuteNonQuery();
                    Deger++;
                }

            }



            Conn.Close();
            Conn.Dispose();



            return Deger.ToString();
        }
        /// <summary>
        /// Adds pasted barcodes to SgkListesi as Tipi 'ekran' with DURUM "0", the state that
        /// EkranOkuyor later sets to "1". AyniBarkod "Hayır" skips barcodes already listed as
        /// 'ekran', "Evet" inserts even if one exists, and any other value adds nothing. Returns
        /// the count as text.
        /// </summary>
        public string EkranKaydet(string Liste, string Urunler, string AyniBarkod)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();


            int Deger = 0;

           

            string[] ToplamBarkodlar = Liste.Split('\n');
            for (int Array = 0; Array < ToplamBarkodlar.Length; Array++)
            {

                if (ToplamBarkodlar[Array].Trim().Length < 1)
                { }
                else
                {


                    string Veri = ToplamBarkodlar[Array].Trim();

                    string[] Veriler = Veri.Split('\t');
                    // The body uses only Veriler[0] and Veriler[1], so it runs once per line,
                    // however many tab fields the line has.
                    for (int i = 0; i < 1; i++)
                    {

                        string BarkodNo = Veriler[0].Trim();

                        if (Urunler == "True")
                        {
                            // In "True" mode, FIRMATANIMLAYICINO is the line's second tab field; a
                            // line with no tab throws IndexOutOfRangeException here.
                            string Urun = Veriler[1].Trim();
                            if (AyniBarkod == "Hayır")
                            {
                                OleDbCommand myCommand2 = new OleDbCommand("Select * from SgkListesi WHERE BARKODNO=@BARKODNO and Tipi='ekran'", Conn);
                                OleDbDataReader myReader2 = null;
                                myCommand2.Parameters.Add("BARKODNO", BarkodNo);
                                myReader2 = myCommand2.ExecuteReader();
                                if (!myReader2.Read())
                                {

                                    Deger++;

                                    OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,FIRMATANIMLAYICINO,DURUM)Values (@BARKODNO,@Tipi,@FIRMATANIMLAYICINO,@DURUM)", Conn);
                                    komut.Parameters.Add("BARKODNO", BarkodNo);
                                    komut.Parameters.Add("Tipi", "ekran");
                                    komut.Parameters.Add("FIRMATANIMLAYICINO", Urun);
                                    komut.Parameters.Add("DURUM", "0");
                                    komut.ExecuteNonQuery();

                                }
                                myReader2.Close();
                            }
                            else if (AyniBarkod == "Evet")
                            {
                                // "Evet" adds a row on every call, so pasting the same barcode
                                // twice gives two 'ekran' rows and counts both.
                                Deger++;

                                OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,FIRMATANIMLAYICINO,DURUM)Values (@BARKODNO,@Tipi,@FIRMATANIMLAYICINO,@DURUM)", Conn);
                                komut.Parameters.Add("BARKODNO", BarkodNo);
                                komut.Parameters.Add("Tipi", "ekran");
                                komut.Parameters.Add("FIRMATANIMLAYICINO", Urun);
                                komut.Parameters.Add("DURUM", "0");
                                komut.ExecuteNonQuery();

                            }
                           

                        }
                        else if (Urunler != "True")
                        {
                            if (AyniBarkod == "Hayır")
                            {
                                OleDbCommand myCommand2 = new OleDbCommand("Select * from SgkListesi WHERE BARKODNO=@BARKODNO and Tipi='ekran'", Conn);
                                OleDbDataReader myReader2 = null;
                                myCommand2.Parameters.Add("BARKODNO", BarkodNo);
                                myReader2 = myCommand2.ExecuteReader();
                                if (!myReader2.Read())
                                {

                                    Deger++;

                                    OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,FIRMATANIMLAYICINO,DURUM)Values (@BARKODNO,@Tipi,@FIRMATANIMLAYICINO,@DURUM)", Conn);
                                    komut.Parameters.Add("BARKODNO", BarkodNo);
                                    komut.Parameters.Add("Tipi", "ekran");
                                    komut.Parameters.Add("FIRMATANIMLAYICINO", Urunler);
                                    komut.Parameters.Add("DURUM", "0");
                                    komut.ExecuteNonQuery();

                                }
                                myReader2.Close();
                            }
                            else if (AyniBarkod == "Evet")
                            {
                                Deger++;

                                OleDbCommand komut = new OleDbCommand("INSERT INTO SgkListesi (BARKODNO,Tipi,FIRMATANIMLAYICINO,DURUM)Values (@BARKODNO,@Tipi,@FIRMATANIMLAYICINO,@DURUM)", Conn);
                                komut.Parameters.Add("BARKODNO", BarkodNo);
                                komut.Parameters.Add("Tipi", "ekran");
                                komut.Parameters.Add("FIRMATANIMLAYICINO", Urunler);
                                komut.Parameters.Add("DURUM", "0");
                                komut.ExecuteNonQuery();

                            }
                           
                        }
                        
                    }

                }

            }



            Conn.Close();
            Conn.Dispose();



            return Deger.ToString();
        }

        /// <summary>
        /// Same flow as YazdirmaListesiKaydet, without lot, expiry or Tipi: the YazdirmaListesi
        /// total is created or raised by Adet. Then Adet label rows holding only BARKODNO and REFNO
        /// are added to Yazdirilacaklar through the DataSet adapter, with no single-row limit.
        /// </summary>
        public void YazdirmaListesiKaydet2(string Barkod, string Adet)
        {

            using OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            DataSet myDataSet = new DataSet();
            Conn.Open();
            int Deger = 0;




            OleDbDataAdapter myAdapter = new OleDbDataAdapter();
            myAdapter = new OleDbDataAdapter("select * from Yazdirilacaklar", Conn);

            OleDbCommand myCommand1 = new OleDbCommand("Select * from Urunler WHERE BARKODNO=@BARKODNO", Conn);
            OleDbDataReader myReader1 = null;
            myCommand1.Parameters.Add("BARKODNO", Barkod);
            myReader1 = myCommand1.ExecuteReader();

            while (myReader1.Read())
            {

                OleDbCommand myCommand = new OleDbCommand("Select * from YazdirmaListesi WHERE BARKODNO=@BARKODNO", Conn);
                OleDbDataReader myReader = null;
                myCommand.Parameters.Add("BARKODNO", Barkod);
                myReader = myCommand.ExecuteReader();

                if (!myReader.Read())
                {

                    Deger++;
                    OleDbDataAdapter myAdapter2 = new OleDbDataAdapter();
                    myAdapter2 = new OleDbDataAdapter("select * from YazdirmaListesi", Conn);

                    myAdapter2.Fill(myDataSet, "YazdirmaListesi");

                    DataRow myNewRow = myDataSet.Tables["YazdirmaListesi"].NewRow();

                    myNewRow["BARKODNO"] = myReader1["BARKODNO"].ToString();
                    myNewRow["REFNO"] = myReader1["REFNO"].ToString();
                    myNewRow["ADET"] = Adet;

                    myDataSet.Tables["YazdirmaListesi"].Rows.Add(myNewRow);

                    OleDbCommandBuilder myCommandBuilder = new OleDbCommandBuilder(myAdapter2);
                    myAdapter2.Update(myDataSet, "YazdirmaListesi");

                }
                else
                {
                    int Fark = 0;
                    // Each part must parse as Int16; a stored 3 plus Adet "2" gives 5.
                    Fark = Convert.ToInt16(myReader["ADET"].ToString()) + Convert.ToInt16(Adet);

                    OleDbCommand myCommand2 = new OleDbCommand("update YazdirmaListesi set Adet=" + Fark + " WHERE BARKODNO=@BARKODNO", Conn);
                    OleDbDataReader myReader2 = null;
                    myCommand2.Parameters.Add("BARKODNO", Barkod);
                    myReader2 = myCommand2.ExecuteReader();
                    myReader2.Close();

                }
                myReader.Close();

                // One label row per unit: Adet "3" gives three rows. A non-numeric Adet throws
                // here, after the total has already been written.
                for (int i = 0; i < Convert.ToDecimal(Adet); i++)
                {

                    // Fill must come before NewRow so that the Yazdirilacaklar schema exists;
                    // Update sends only the added row, since filled rows are unchanged.
                    myAdapter.Fill(myDataSet, "Yazdirilacaklar");

                    DataRow myNewRow = myDataSet.Tables["Yazdirilacaklar"].NewRow();

                    myNewRow["BARKODNO"] = myReader1["BARKODNO"].ToString();
                    myNewRow["REFNO"] = myReader1["REFNO"].ToString();
                   
                    myDataSet.Tables["Yazdirilacaklar"].Rows.Add(myNewRow);

                    OleDbCommandBuilder myCommandBuilder = new OleDbCommandBuilder(myAdapter);
                    myAdapter.Update(myDataSet, "Yazdirilacaklar");

                }
            }
            myReader1.Close();

            OleDbCommand myCommand4 = new OleDbCommand("SELECT * FROM Yazdirilacaklar", Conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(myCommand4);
            System.Data.DataTable DataTable = new System.Data.DataTable();
            adapter.Fill(DataTable);

            MessageBox.Show(Barkod + " barkodlu ürün yazdırma listesine eklendi.");

            Conn.Close();
            Conn.Dispose();


        }


        /// <summary>
        /// Sets ARAMA, and DETAY when Detay is not empty, on every SgkListesi row with the barcode,
        /// whatever its Tipi. An empty Detay leaves the stored DETAY as it was.
        /// </summary>
        public void EkranCikti(string Barkod,string Arama,string Detay)
        {


            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();

            string Alanlar = "ARAMA=@ARAMA";


            // Alanlar and the parameter list are built together: "ARAMA=@ARAMA" alone, or
            // "ARAMA=@ARAMA,DETAY=@DETAY" when Detay has text.
            if (Detay!= "")
            {
                Alanlar = Alanlar + ",DETAY=@DETAY";
            }
          

           
            
                    OleDbCommand myCommand2 = new OleDbCommand("update SgkListesi set "+ Alanlar +" WHERE BARKODNO=@BARKODNO", Conn);
                    OleDbDataReader myReader2 = null;
                    // Parameters are bound by position, so ARAMA, the optional DETAY and then
                    // BARKODNO must be added in the order their placeholders appear in the SQL.
                    myCommand2.Parameters.Add("ARAMA", Arama);
                    if (Detay != "")
                    {
                        myCommand2.Parameters.Add("DETAY", Detay);
                    }
                    myCommand2.Parameters.Add("BARKODNO", Barkod);
                    myReader2 = myCommand2.ExecuteReader();
                    myReader2.Close();

        



            Conn.Close();
            Conn.Dispose();
        }

        /// <summary>
        /// Deletes the SgkListesi row whose ID and Tipi both match; an ID that belongs to another
        /// Tipi deletes nothing.
        /// </summary>
        public void SgkListesiSil(string Id,string Kim)
        {
            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();

            OleDbCommand myCommand = new OleDbCommand("Delete from SgkListesi where ID=@ID and Tipi=@Tipi", Conn);
            myCommand.Parameters.Add("ID", Id);
            myCommand.Parameters.Add("Tipi", Kim);
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();



            Conn.Close();
            Conn.Dispose();
        }


        /// <summary>
        /// Sets Durum on SgkListesi rows of Tipi Kim: only the row with ID Id or, when Id is "bos",
        /// every row of that Tipi.
        /// </summary>
        public void EkranCiktisiGuncelle(string Id, string Kim, string Durum)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();
            string Id2;
            // Example: Id "bos" and Kim "ekran" leave only "Tipi=@Tipi" after where, with no ID
            // parameter; any other Id puts "ID=@ID and" before the Tipi test.
            if (Id == "bos")
            {
                Id2 = "";
            }
            else
            {
                Id2 = "ID=@ID and";
            }

            OleDbCommand myCommand2 = new OleDbCommand("update SgkListesi set  Durum=@Durum  where " + Id2 + " Tipi=@Tipi", Conn);
                    OleDbDataReader myReader2 = null;
                    myCommand2.Parameters.Add("Durum", Durum);
                    // The ID parameter is added only when its placeholder was, which keeps the
                    // Durum, ID, Tipi order the SQL expects.
                    if (Id != "bos")
                    {
                        myCommand2.Parameters.Add("ID", Id);
                    }
                    myCommand2.Parameters.Add("Tipi", Kim);
                    myReader2 = myCommand2.ExecuteReader();
                    myReader2.Close();

            

            Conn.Close();
            Conn.Dispose();


        }

        /// <summary>
        /// Sets SGKONAY to '0' on the rows with this barcode and Tipi, replacing the 'ONAYSIZ' that
        /// the SGK adders insert.
        /// </summary>
        public void SgkListesiGuncelle(string Barkod, string Kim)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();
         

                    string Sorgu = "update SgkListesi set  SGKONAY='0'  where BARKODNO=@BARKODNO and Tipi=@Tipi";
                    OleDbCommand myCommand2 = new OleDbCommand(Sorgu, Conn);
                    OleDbDataReader myReader2 = null;
                    myCommand2.Parameters.Add("BARKODNO", Barkod);
                    myCommand2.Parameters.Add("Tipi", Kim);
                    myReader2 = myCommand2.ExecuteReader();
                    myReader2.Close();

            

            Conn.Close();
            Conn.Dispose();


        }

        /// <summary>
        /// Sets DURUM to '1' on the rows with this barcode and Tipi; EkranKaydet creates 'ekran'
        /// rows with DURUM "0".
        /// </summary>
        public void EkranOkuyor(string Barkod, string Kim)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();

            string Sorgu = "update SgkListesi set  DURUM='1'  where BARKODNO=@BARKODNO and Tipi=@Tipi";
            OleDbCommand myCommand2 = new OleDbCommand(Sorgu, Conn);
            OleDbDataReader myReader2 = null;
            myCommand2.Parameters.Add("BARKODNO", Barkod);
            myCommand2.Parameters.Add("Tipi", Kim);
            myReader2 = myCommand2.ExecuteReader();
            myReader2.Close();


            Conn.Close();
            Conn.Dispose();


        }

        /// <summary>
        /// For each non-blank pasted line, checks CihazDurumu for the barcode and, when it is
        /// absent, has Islem.CihazDurumuEkle add it with "0". Returns how many were handed over;
        /// the helper is not given this connection.
        /// </summary>
        public string CihazDurumuKaydet(string BarkodNo)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();


            int Deger = 0;

            string[] ToplamBarkodlar = BarkodNo.Split('\n');

            for (int Array = 0; Array < ToplamBarkodlar.Length; Array++)
            {

                if (ToplamBarkodlar[Array].Trim().Length < 1)
                { }
                else
                {
                    // Unlike in SgkKaydet, single quotes are kept and no prefix is skipped.
                    BarkodNo = ToplamBarkodlar[Array].Trim();
                    


                    OleDbCommand myCommand2 = new OleDbCommand("Select * from CihazDurumu WHERE BARKODNO=@BARKODNO", Conn);
                    OleDbDataReader myReader2 = null;
                    myCommand2.Parameters.Add("BARKODNO", BarkodNo);
                    myReader2 = myCommand2.ExecuteReader();

                    if (!myReader2.Read())
                    {

                        Deger++;

                        Islem.CihazDurumuEkle(BarkodNo,"0");

                    }
                    myReader2.Close();


                }

            }






            Conn.Close();
            Conn.Dispose();



            return Deger.ToString();
        }

        /// <summary>
        /// Adds product rows to Yazdirilacaklar with DURUM "Pdf", skipping barcodes that already
        /// have a 'pdf' row, and returns the count as text. Urunler "False" takes the barcodes from
        /// the pasted lines; "True" ignores them and walks every Urunler row; any other value adds
        /// nothing. Lot and expiry are not set.
        /// </summary>
        public string PdfKaydet(string BarkodNo, string Urunler)
        {

            OleDbConnection Conn = new OleDbConnection(Barcode.Classlar.Veritabani.V_tabani);
            Conn.Open();


            int Deger = 0;


          

            if (Urunler == "False")
            {
                string[] ToplamBarkodlar = BarkodNo.Split('\n');
                for (int Array = 0; Array < ToplamBarkodlar.Length; Array++)
                {

                    // Only a truly empty line is skipped here. A line of spaces or a lone "\r"
                    // passes, is trimmed to "", and is looked up as "".
                    if (ToplamBarkodlar[Array].Length < 1)
                    { }
                    else
                    {

                        BarkodNo = ToplamBarkodlar[Array].Trim();


                        OleDbCommand myCommand = new OleDbCommand("Select * from Urunler WHERE BARKODNO=@BARKODNO", Conn);
                        OleDbDataReader myReader = null;
                        myCommand.Parameters.Add("BARKODNO", BarkodNo);
                        myReader = myCommand.ExecuteReader();
                        // Several products with one barcode still get one row, since the check
                        // finds the row inserted in the first pass.
                        while (myReader.Read())
                        {
                            OleDbCommand myCommand3 = new OleDbCommand("Select * from Yazdirilacaklar WHERE BARKODNO=@BARKODNO and Durum='pdf'", Conn);
                            OleDbDataReader myReader3 = null;
                            myCommand3.Parameters.Add("BARKODNO", BarkodNo);
                            myReader3 = myCommand3.ExecuteReader();
                            if (!myReader3.Read())
                            {

                                Deger++;


                                // Fourteen values are added in column-list order, which is the
                                // order OleDb binds by; SONKULLANIMTARIHI and LOTNO are not in
                                // this list.
                                OleDbCommand komut = new OleDbCommand("INSERT INTO Yazdirilacaklar (BARKODNO, URUNADI,GMDN,STERIL,REFNO,URETICI,DERINLIK,ITHALATCI,YUKSEKLIK,MODELNO,SERINO,CE,KULLANIM,DURUM)Values (@BARKODNO,@URUNADI,@GMDN,@STERIL,@REFNO,@URETICI,@DERINLIK,@ITHALATCI,@YUKSEKLIK,@MODELNO,@SERINO,@CE,@KULLANIM,@DURUM)", Conn);
                                komut.Parameters.Add("BARKODNO", BarkodNo);
                                komut.Parameters.Add("URUNADI", myReader["URUNADI"].ToString());
                                komut.Parameters.Add("GMDN", myReader["GMDN"].ToString());
                                komut.Parameters.Add("STERIL", myReader["STERIL"].ToString());
                                komut.Parameters.Add("REFNO", myReader["REFNO"].ToString());
                                komut.Parameters.Add("URETICI", myReader["URETICI"].ToString());
                                komut.Parameters.Add("DERINLIK", myReader["DERINLIK"].ToString());
                                komut.Parameters.Add("ITHALATCI", myReader["ITHALATCI"].ToString());
                                komut.Parameters.Add("YUKSEKLIK", myReader["YUKSEKLIK"].ToString());
                                komut.Parameters.Add("MODELNO", myReader["MODELNO"].ToString());
                                komut.Parameters.Add("SERINO", myReader["SERINO"].ToString());
                                komut.Parameters.Add("CE", myReader["CE"].ToString());
                                komut.Parameters.Add("KULLANIM", myReader["KULLANIM"].ToString());
                                komut.Parameters.Add("DURUM", "Pdf");
                                komut.ExecuteNonQuery();
                            }
                            myReader3.Close();
                        }

                        myReader.Close();



                    }

                }


            }
            else if (Urunler == "True")
            {


                // Every product is read in one pass, and Deger counts those without a 'pdf' row,
                // so a second call right after adds nothing.
                OleDbCommand myCommand = new OleDbCommand("Select * from Urunler", Conn);
                OleDbDataReader myReader = null;
                myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    OleDbCommand myCommand3 = new OleDbCommand("Select * from Yazdirilacaklar WHERE BARKODNO=@BARKODNO and Durum='pdf'", Conn);
                    OleDbDataReader myReader3 = null;
                    myCommand3.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                    myReader3 = myCommand3.ExecuteReader();
                    if (!myReader3.Read())
                    {

                        Deger++;


                        OleDbCommand komut = new OleDbCommand("INSERT INTO Yazdirilacaklar (BARKODNO, URUNADI,GMDN,STERIL,REFNO,URETICI,DERINLIK,ITHALATCI,YUKSEKLIK,MODELNO,SERINO,CE,KULLANIM,DURUM)Values (@BARKODNO,@URUNADI,@GMDN,@STERIL,@REFNO,@URETICI,@DERINLIK,@ITHALATCI,@YUKSEKLIK,@MODELNO,@SERINO,@CE,@KULLANIM,@DURUM)", Conn);
                        komut.Parameters.Add("BARKODNO", myReader["BARKODNO"].ToString());
                        komut.Parameters.Add("URUNADI", myReader["URUNADI"].ToString());
                        komut.Parameters.Add("GMDN", myReader["GMDN"].ToString());
                        komut.Parameters.Add("STERIL", myReader["STERIL"].ToString());
                        komut.Parameters.Add("REFNO", myReader["REFNO"].ToString());
                        komut.Parameters.Add("URETICI", myReader["URETICI"].ToString());
                        komut.Parameters.Add("DERINLIK", myReader["DERINLIK"].ToString());
                        komut.Parameters.Add("ITHALATCI", myReader["ITHALATCI"].ToString());
                        komut.Parameters.Add("YUKSEKLIK", myReader["YUKSEKLIK"].ToString());
                        komut.Parameters.Add("MODELNO", myReader["MODELNO"].ToString());
                        komut.Parameters.Add("SERINO", myReader["SERINO"].ToString());
                        komut.Parameters.Add("CE", myReader["CE"].ToString());
                        komut.Parameters.Add("KULLANIM", myReader["KULLANIM"].ToString());
                        komut.Parameters.Add("DURUM", "Pdf");
                        komut.ExecuteNonQuery();
                    }
                    myReader3.Close();
                }

                myReader.Close();

       

            }

            Conn.Close();
            Conn.Dispose();



            return Deger.ToString();
        }
    }
}
