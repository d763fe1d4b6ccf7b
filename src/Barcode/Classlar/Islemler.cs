/*
 * Collects the data work on products, device status, SgkListesi entries, settings and companies in
 * the Jet database Database1.mdb. Most methods build a SQL string and hand it to the Veritabani
 * instance in mdbBASE, which opens a new connection for each call. UrunGuncelle, UrunEkle,
 * FirmaEkle and FirmaGuncelle instead open their own connection with the same connection string.
 * Values travel as OleDb parameters, which the Jet provider binds by position, so each parameter
 * list follows the order of the placeholders in its SQL. YedekAl compacts the database file in
 * place and then copies it into a timestamped backup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
namespace Barcode.Classlar
{
    class Islemler
    {
        /// <summary>
        /// Each TabloCek, SatirCek and Isle call opens and disposes its own connection, so no
        /// connection stays open on this class between calls.
        /// </summary>
        Veritabani mdbBASE = new Veritabani();
        public  DataTable Listele(string Tablo)
        {
            // The table name goes into the SQL text as given, so it must name an existing table;
            // an unknown name makes the fill throw.
            string sql = "SELECT * FROM " + Tablo;
		    DataTable DataTabloCek=mdbBASE.TabloCek(sql);
		    return DataTabloCek;
        }

        public  DataTable Sil(string Tablo)
        {
            // With no WHERE clause this removes every row of the named table; the returned table
            // has no rows because DELETE gives no result set.
            string sql = "DELETE FROM " + Tablo;
		    DataTable DataTabloCek=mdbBASE.TabloCek(sql);
		    return DataTabloCek;
        }
        

      public DataTable UrunListele(string GelenBilgi)
      {
          string sql = "SELECT * FROM Urunler where (URUNADI LIKE @ARA1 or BARKODNO LIKE @ARA2 or REFNO LIKE @ARA3)";
          // Wrapping in % makes each LIKE a "contains" match: "ABC" becomes "%ABC%"; an empty or
          // null argument gives "%%", which matches every non-null value.
          string aranan = "%" + GelenBilgi + "%";
		    // The same pattern is passed three times because positional binding needs one value
		    // for each placeholder, in the order ARA1, ARA2, ARA3.
		    DataTable DataTabloCek=mdbBASE.TabloCek(sql, Veritabani.Parametre("ARA1", aranan), Veritabani.Parametre("ARA2", aranan), Veritabani.Parametre("ARA3", aranan));
		    return DataTabloCek;
      }
      public  void UrunSil(string BarkodNo)
	{
		// Deletes every product row with this barcode; a barcode with no row deletes nothing and
		// raises no error.
		string sql="Delete  from Urunler where BARKODNO=@BARKODNO ";
		mdbBASE.Isle(sql, Veritabani.Parametre("BARKODNO", BarkodNo));
	}
     public  void UrunGuncelle(string UrunAdi,string RefNo,string Ithalatci,string Uretici,string SonKullanimTarihi,string LotNo, string Steril, string Ce, string UreticiAdres, string IthalatciAdres, string Marka, string SeriNo, string Adet, string Gmdn, string Kullanim, string BarkodNo, string UretimTarihi)
        {
            using OleDbConnection baglan = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=|DataDirectory|\\Database1.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
            baglan.Open();
            // Overwrites all listed columns of every row with the matching BARKODNO; the barcode
            // itself is not changed here.
            OleDbCommand update = new OleDbCommand("UPDATE Urunler SET URUNADI=@URUNADI,GMDN=@GMDN,STERIL=@STERIL,REFNO=@REFNO,URETICI=@URETICI,DERINLIK=@DERINLIK,ITHALATCI=@ITHALATCI,YUKSEKLIK=@YUKSEKLIK,MODELNO=@MODELNO,SONKULLANIMTARIHI=@SONKULLANIMTARIHI,LOTNO=@LOTNO,SERINO=@SERINO,CE=@CE,KULLANIM=@KULLANIM,ADET=@ADET,URETIMTARIHI=@URETIMTARIHI WHERE BARKODNO=@BARKODNO", baglan);
            update.Parameters.Add("URUNADI", UrunAdi); //tablodaki sütünlara veri eklıyoruk
            update.Parameters.Add("GMDN", Gmdn);
            update.Parameters.Add("STERIL", Steril);
            update.Parameters.Add("REFNO", RefNo);
            update.Parameters.Add("URETICI", Uretici);
            // DERINLIK, YUKSEKLIK and MODELNO hold the UreticiAdres, IthalatciAdres and Marka
            // arguments, so code reading those values must look in these columns.
            update.Parameters.Add("DERINLIK", UreticiAdres);
            update.Parameters.Add("ITHALATCI",Ithalatci);
            update.Parameters.Add("YUKSEKLIK",IthalatciAdres);
            update.Parameters.Add("MODELNO", Marka);
            update.Parameters.Add("SONKULLANIMTARIHI", SonKullanimTarihi);
            update.Parameters.Add("LOTNO",LotNo);
            update.Parameters.Add("SERINO", SeriNo);
            update.Parameters.Add("CE",Ce);
            update.Parameters.Add("KULLANIM", Kullanim);
            update.Parameters.Add("ADET", Adet);
            update.Parameters.Add("URETIMTARIHI", UretimTarihi);

            // Added last because the WHERE placeholder comes last; the name's case does not matter
            // since binding goes by position.
            update.Parameters.Add("BarkodNo", BarkodNo); //tablodaki sütünlara veri eklıyoruk
            // The using declaration still disposes the connection if this throws.
            update.ExecuteNonQuery();
            baglan.Close();
            baglan.Dispose();
      }
     public  void UrunEkle(string UrunAdi,string RefNo,string Ithalatci,string Uretici,string SonKullanimTarihi,string LotNo,string Steril,string Ce, string UreticiAdres, string IthalatciAdres, string Marka, string SeriNo, string Adet, string Gmdn, string Kullanim, string BarkodNo, string UretimTarihi)
		{
            using OleDbConnection baglan = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=|DataDirectory|\\Database1.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
            baglan.Open();
            // The column list and the Add calls below must stay in the same order: BARKODNO sits
            // between ADET and URETIMTARIHI in both.
            OleDbCommand ekle = new OleDbCommand("INSERT INTO Urunler (URUNADI,GMDN,STERIL,REFNO,URETICI,DERINLIK,ITHALATCI,YUKSEKLIK,MODELNO,SONKULLANIMTARIHI,LOTNO,SERINO,CE,KULLANIM,ADET,BARKODNO,URETIMTARIHI) values (@URUNADI,@GMDN,@STERIL,@REFNO,@URETICI,@DERINLIK,@ITHALATCI,@YUKSEKLIK,@MODELNO,@SONKULLANIMTARIHI,@LOTNO,@SERINO,@CE,@KULLANIM,@ADET,@BARKODNO,@URETIMTARIHI)", baglan);
            ekle.Parameters.Add("URUNADI", UrunAdi); //tablodaki sütünlara veri eklıyoruk
            ekle.Parameters.Add("GMDN",Gmdn);
            ekle.Parameters.Add("STERIL", Steril);
            ekle.Parameters.Add("REFNO",RefNo );
            ekle.Parameters.Add("URETICI", Uretici);
            ekle.Parameters.Add("DERINLIK", UreticiAdres);
            ekle.Parameters.Add("ITHALATCI", Ithalatci);
            ekle.Parameters.Add("YUKSEKLIK", IthalatciAdres);
            ekle.Parameters.Add("MODELNO", Marka);
            ekle.Parameters.Add("SONKULLANIMTARIHI",SonKullanimTarihi);
            ekle.Parameters.Add("LOTNO", LotNo);
            ekle.Parameters.Add("SERINO", SeriNo);
            ekle.Parameters.Add("CE",Ce);
            ekle.Parameters.Add("KULLANIM", Kullanim);
            ekle.Parameters.Add("ADET", Adet);
	          ekle.Parameters.Add("BarkodNo", BarkodNo); //tablodaki sütünlara veri eklıyoruk
            ekle.Parameters.Add("URETIMTARIHI", UretimTarihi); //tablodaki sütünlara veri eklıyoruk
            ekle.ExecuteNonQuery();
            baglan.Close();
            baglan.Dispose();
		}

	    public  DataRow UrunAc(string BarkodNo)
	    {
		    string sql = "Select * from Urunler WHERE BARKODNO=@BARKODNO";
		    // SatirCek returns only the first row and throws IndexOutOfRangeException when no
		    // product has this barcode, so callers must pass a barcode that exists.
		    DataRow BirSatirCek=mdbBASE.SatirCek(sql, Veritabani.Parametre("BARKODNO", BarkodNo));
		    return BirSatirCek;
	    }

		public DataRow AyarlarAc()
	    {
		    string sql = "Select * from Ayarlar";
		    // Reads the first row of Ayarlar; an empty settings table makes this throw.
		    DataRow BirSatirCek=mdbBASE.SatirCek(sql);
		    return BirSatirCek;
	    }
        public  DataTable EkranYazdirListele()
        {
            // Lists only the entries that SgkEkle stored with Tipi 'ekran', returning each one's
            // identifier and barcode.
            string sql = "SELECT FIRMATANIMLAYICINO,BARKODNO FROM SgkListesi where Tipi='ekran'";
            DataTable DataTabloCek = mdbBASE.TabloCek(sql);
            return DataTabloCek;
        }

        public DataTable CihazDurumuListele()
        {
            string sql = "SELECT * FROM CihazDurumu";
            DataTable DataTabloCek = mdbBASE.TabloCek(sql);
            return DataTabloCek;
        }

              public void CihazDurumuGuncelle(string Durum, string BarkodNo, string TITUBB, string BAKANLIK, string KURUM)
              {
                  // Changes only a row that already exists for the barcode, so CihazDurumuEkle
                  // must have created it first; otherwise nothing is updated and no error is
                  // raised.
                  string sql = "update CihazDurumu set DURUM=@DURUM,TITUBB=@TITUBB,BAKANLIK=@BAKANLIK,KURUM=@KURUM where BARKODNO=@BARKODNO";
                  // Arguments follow the placeholder order DURUM, TITUBB, BAKANLIK, KURUM,
                  // BARKODNO, not the order of the method's parameters.
                  mdbBASE.Isle(sql, Veritabani.Parametre("DURUM", Durum), Veritabani.Parametre("TITUBB", TITUBB), Veritabani.Parametre("BAKANLIK", BAKANLIK), Veritabani.Parametre("KURUM", KURUM), Veritabani.Parametre("BARKODNO", BarkodNo));
              }
              public void CihazDurumuEkle(string BARKODNO, string DURUM)
              {
                  string sql = "INSERT INTO CihazDurumu (BARKODNO,DURUM)";
                  sql = sql + "values (@BARKODNO,@DURUM)";
                  mdbBASE.Isle(sql, Veritabani.Parametre("BARKODNO", BARKODNO), Veritabani.Parametre("DURUM", DURUM));
              }
              public void SgkEkle(string BARKODNO, string FIRMATANIMLAYICINO, string Tipi,string DURUM)
              {
                  string sql = "INSERT INTO SgkListesi (BARKODNO,FIRMATANIMLAYICINO,Tipi,DURUM)";
                  sql = sql + "values (@BARKODNO,@FIRMATANIMLAYICINO,@Tipi,@DURUM)";
                  // Values are given in column order so positional binding puts each one in its
                  // own column.
                  mdbBASE.Isle(sql, Veritabani.Parametre("BARKODNO", BARKODNO), Veritabani.Parametre("FIRMATANIMLAYICINO", FIRMATANIMLAYICINO), Veritabani.Parametre("Tipi", Tipi), Veritabani.Parametre("DURUM", DURUM));
              }
              public void YedekAl()
              {
                  // Paths are built from the working directory, not from the |DataDirectory| used
                  // by the other methods, so both must point at the same folder for the backup to
                  // cover the live database.
                  string dosyaadres = Directory.GetCurrentDirectory();
                  string strKaynak = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dosyaadres + "\\Database1.mdb;Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
                  string strHedef = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dosyaadres + "\\Database.mdb;Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
                  string DosyaOku = dosyaadres + "\\Database1.mdb";
                  string DosyaYaz = dosyaadres + "\\Database.mdb";

                  JRO.JetEngine DM = new JRO.JetEngine();
                  // Writes a compacted copy of Database1.mdb to Database.mdb; the next two lines
                  // delete the original and rename the copy into its place, so the backup below is
                  // taken from the compacted file.
                  DM.CompactDatabase(strKaynak, strHedef);
                  File.Delete(DosyaOku);
                  File.Move(DosyaYaz, DosyaOku);
                  // The name carries the time to the second in yyyyMMddHHmmss form, so two backups
                  // in the same second collide and File.Copy throws; the Yedek folder must already
                  // exist.
                  String dosyaAdi = dosyaadres + "\\Yedek\\Yedek_Database_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".mdb";

                  String dosyaAdres =dosyaadres+"\\Database1.mdb";
                  File.Copy(dosyaAdres, dosyaAdi);


              }
              public void AyarlarGuncelle(string FIRMANO, string VERGINO, string ProgramYeri, string KayitYeri, string FIRMAADI, string BELGETARIH, string ADRES, string BarkodNo)
              {
                  // Updates the single settings row chosen by Id; the value for Id comes from the
                  // argument named BarkodNo.
                  string sql = "update Ayarlar set FIRMANO=@FIRMANO,VERGINO=@VERGINO,ProgramYeri=@ProgramYeri," + "KayitYeri=@KayitYeri,FIRMAADI =@FIRMAADI,BELGETARIH =@BELGETARIH,ADRES =@ADRES where Id=@Id";
                  mdbBASE.Isle(sql, Veritabani.Parametre("FIRMANO", FIRMANO), Veritabani.Parametre("VERGINO", VERGINO), Veritabani.Parametre("ProgramYeri", ProgramYeri), Veritabani.Parametre("KayitYeri", KayitYeri), Veritabani.Parametre("FIRMAADI", FIRMAADI), Veritabani.Parametre("BELGETARIH", BELGETARIH), Veritabani.Parametre("ADRES", ADRES), Veritabani.Parametre("Id", BarkodNo));
              }

              public DataRow FirmaAc(string Id)
              {
                  string sql = "Select * from Firmalar WHERE Id=@Id";
                  // Throws IndexOutOfRangeException when no company has this Id.
                  DataRow BirSatirCek = mdbBASE.SatirCek(sql, Veritabani.Parametre("Id", Id));
                  return BirSatirCek;
              }
              public void FirmaEkle(string FIRMAADI, string ADRES, string SEHIR, string ILCE)
              {
                  using OleDbConnection baglan = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=|DataDirectory|\\Database1.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                  baglan.Open();
                  OleDbCommand ekle = new OleDbCommand("INSERT INTO Firmalar (FIRMAADI,ADRES,SEHIR,ILCE) values (@FIRMAADI,@ADRES,@SEHIR,@ILCE)", baglan);
                  ekle.Parameters.Add("FIRMAADI", FIRMAADI); //tablodaki sütünlara veri eklıyoruk
                  ekle.Parameters.Add("ADRES", ADRES);
                  ekle.Parameters.Add("SEHIR", SEHIR);
                  ekle.Parameters.Add("ILCE", ILCE);

                  ekle.ExecuteNonQuery();
                  baglan.Close();
                  baglan.Dispose();
              }

              public void FirmaGuncelle(string FIRMAADI, string ADRES, string SEHIR, string ILCE,string ID)
              {
                  using OleDbConnection baglan = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=|DataDirectory|\\Database1.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                  baglan.Open();
                  // ID is added last to match the WHERE placeholder; all four other columns of
                  // that company row are overwritten.
                  OleDbCommand update = new OleDbCommand("UPDATE Firmalar SET FIRMAADI=@FIRMAADI,ADRES=@ADRES,SEHIR=@SEHIR,ILCE=@ILCE WHERE ID=@ID", baglan);
                  update.Parameters.Add("FIRMAADI", FIRMAADI); //tablodaki sütünlara veri eklıyoruk
                  update.Parameters.Add("ADRES", ADRES);
                  update.Parameters.Add("SEHIR", SEHIR);
                  update.Parameters.Add("ILCE", ILCE);
                  update.Parameters.Add("ID", ID); 
                  update.ExecuteNonQuery();
                  baglan.Close();
                  baglan.Dispose();
              }
	}								                            
}
