/*
 * Works the Ürünler, Ayarlar and Firmalar menus and the grid's Temizle, Yedek Al and Bakım tools
 * against a fresh data copy. Rows are written in two ways: Ortam.Yaz types into the grid's blank
 * new row, or the test edits the bound DataTable directly. Ortam.Sec then picks the row a menu
 * item acts on. Results are read back through Islemler or Ortam.Tablo, not from the grid.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Barcode.Classlar;
using Xunit;

namespace Barcode.Tests
{
    public class UrunlerTests
    {
        [Fact]
        public void UrunlerMenusu_EklerArarAcarGunceller_Siler()
        {
            Ortam.Hazirla();
            Islemler Islem = new Islemler();
            using (AnaEkran ekran = Ortam.Ekran())
            {
                DataGridView izgara = Ortam.Kutu<DataGridView>(ekran, "dataGridView1");
                Ortam.Kutu<ComboBox>(ekran, "cmbTablo").Text = "Urunler";
                Ortam.Kutu<Button>(ekran, "btnListele").PerformClick();
                // Ekle reads the typed cells from the blank new row. The stored DERINLIK and
                // MODELNO below show which grid columns carry those fields.
                Ortam.Yaz(ekran, "BARKODNO", "8690000000011", "URUNADI", "Kalça Protezi", "REFNO", "R-1", "DERINLIK", "Üretici adresi", "MODELNO", "Marka");
                Ortam.Tikla(ekran, "Ürünler", "Ekle");
                DataRow urun = Islem.UrunAc("8690000000011");
                Assert.Equal("Kalça Protezi", urun["URUNADI"]);
                Assert.Equal("Üretici adresi", urun["DERINLIK"]);
                Assert.Equal("Marka", urun["MODELNO"]);
                // After Ekle the grid holds the stored row plus a fresh blank row, whose BARKODNO
                // is DBNull.
                Assert.Equal(new object[] { "8690000000011", DBNull.Value }, izgara.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BARKODNO"].Value));
                Ortam.Yaz(ekran, "BARKODNO", "8690000000099", "REFNO", "R-9");
                Ortam.Tikla(ekran, "Ürünler", "Ekle");
                // Three rows: the two products and the blank new row.
                Assert.Equal(3, izgara.Rows.Count);

                // The edit is made only on the bound DataTable and reaches the database through
                // Güncelle for the selected row. R-9 stays as it was.
                Ortam.Izgara(ekran).Rows[0]["REFNO"] = "R-2";
                Ortam.Sec(ekran, "BARKODNO", "8690000000011");
                Ortam.Tikla(ekran, "Ürünler", "Güncelle");
                Assert.Equal(new[] { "R-2", "R-9" }, Ortam.Sutun(Ortam.Tablo("Urunler"), "REFNO"));

                // A search for r-2 finds R-2, so matching ignores case. A search for R-3 matches
                // nothing and leaves an empty grid.
                Ortam.Kutu<TextBox>(ekran, "txtAra").Text = "r-2";
                Ortam.Tikla(ekran, "Ürünler", "Ara");
                Assert.Single(Ortam.Izgara(ekran).Rows);
                Ortam.Kutu<TextBox>(ekran, "txtAra").Text = "R-3";
                Ortam.Tikla(ekran, "Ürünler", "Ara");
                Assert.Empty(Ortam.Izgara(ekran).Rows);

                Ortam.Kutu<TextBox>(ekran, "txtBarkod").Text = "8690000000011";
                Ortam.Tikla(ekran, "Ürünler", "Aç");
                Assert.Equal("Kalça Protezi", Ortam.Izgara(ekran).Rows[0]["URUNADI"]);

                Ortam.Sec(ekran, "BARKODNO", "8690000000011");
                Ortam.Tikla(ekran, "Ürünler", "Sil");
                Assert.Equal(new[] { "8690000000099" }, Ortam.Sutun(Ortam.Tablo("Urunler"), "BARKODNO"));
            }
            // Once the screen is disposed, no handle on Database1.mdb may stay open, so every menu
            // path above must close its connection.
            Assert.Equal(0, Ortam.AcikDosya());
        }

        [Fact]
        public void AyarlarMenusu_IlkSatiriAcarVeGunceller()
        {
            Ortam.Hazirla();
            using (AnaEkran ekran = Ortam.Ekran())
            {
                // Aç loads the settings into the grid. The row with Id 1 is then saved by Güncelle
                // and read back through AyarlarAc.
                Ortam.Tikla(ekran, "Ayarlar", "Aç");
                DataRow ayar = Ortam.Izgara(ekran).Rows[0];
                ayar["FIRMAADI"] = "Medikal A.Ş.";
                ayar["BELGETARIH"] = "2026-12-01";
                Ortam.Sec(ekran, "Id", "1");
                Ortam.Tikla(ekran, "Ayarlar", "Güncelle");
                Assert.Equal("Medikal A.Ş.", new Islemler().AyarlarAc()["FIRMAADI"]);
                Assert.Equal("2026-12-01", new Islemler().AyarlarAc()["BELGETARIH"]);
            }
        }

        [Fact]
        public void FirmalarMenusu_EklerAcarGunceller()
        {
            Ortam.Hazirla();
            new Islemler().FirmaEkle("Firma 0", "", "", "");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ortam.Kutu<ComboBox>(ekran, "cmbTablo").Text = "Firmalar";
                Ortam.Kutu<Button>(ekran, "btnListele").PerformClick();
                Ortam.Yaz(ekran, "FIRMAADI", "Firma A", "SEHIR", "Ankara");
                Ortam.Tikla(ekran, "Firmalar", "Ekle");
                // Row 0 is Firma 0, added before the screen opened, so row 1 is the new firm; its
                // ID is kept to select it later.
                string Id = Ortam.Izgara(ekran).Rows[1]["ID"].ToString();

                Ortam.Izgara(ekran).Rows[1]["SEHIR"] = "İzmir";
                Ortam.Sec(ekran, "ID", Id);
                Ortam.Tikla(ekran, "Firmalar", "Güncelle");
                Assert.Equal("İzmir", new Islemler().FirmaAc(Id)["SEHIR"]);

                Ortam.Sec(ekran, "ID", Id);
                Ortam.Tikla(ekran, "Firmalar", "Aç");
                // Aç shows only the selected firm.
                Assert.Equal(new[] { "Firma A" }, Ortam.Sutun(Ortam.Izgara(ekran), "FIRMAADI"));
            }
        }

        [Fact]
        public void Temizle_SeciliTabloyuBosaltir()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            Ortam.UrunEkle("8690000000022", "R-2");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ortam.Kutu<ComboBox>(ekran, "cmbTablo").Text = "Urunler";
                // Temizle empties the table chosen in cmbTablo; the grid keeps only its blank new
                // row.
                Ortam.Kutu<Button>(ekran, "btnTemizle").PerformClick();
                Assert.Single(Ortam.Izgara(ekran).Rows);
            }
            Assert.Empty(Ortam.Tablo("Urunler").Rows);
        }

        [Fact]
        public void YedekAlVeBakim_VeriyiKorur_YedegiYedekKlasorunaKoyar()
        {
            string klasor = Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                // Yedek Al shows exactly one message box and leaves one Yedek_Database_*.mdb in
                // Yedek, with the data unchanged.
                Assert.Equal(1, Ortam.Tikla(ekran, "Araçlar", "Yedek Al"));
                Assert.Single(Directory.GetFiles(Path.Combine(klasor, "Yedek"), "Yedek_Database_*.mdb"));
                Assert.Equal("R-1", new Islemler().UrunAc("8690000000011")["REFNO"]);

                // Bakım also shows one message box and keeps the data. The assert below checks
                // that no Database.mdb is left in the folder.
                Assert.Equal(1, Ortam.Tikla(ekran, "Araçlar", "Bakım"));
                Assert.Equal("R-1", new Islemler().UrunAc("8690000000011")["REFNO"]);
                Assert.False(File.Exists(Path.Combine(klasor, "Database.mdb")));
            }
        }
    }
}
