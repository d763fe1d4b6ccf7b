/*
 * Covers the Ekran menu and its helpers: adding barcodes from txtListe to SgkListesi, adding one
 * row typed into the grid, marking a row with Okunuyor, saving ARAMA and DETAY text, and updating
 * DURUM for one row or for all rows. A last test saves two PDF pages and merges them into one
 * file. Each test starts from Ortam.Hazirla's fresh data copy and clicks menu items through
 * Ortam.Tikla, which closes the message boxes they open.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Barcode.Classlar;
using iTextSharp.text.pdf;
using Xunit;

namespace Barcode.Tests
{
    public class EkranTests
    {
        [Fact]
        public void EkranEkle_AyniBarkodHayirsaBirKez_EvetseHerSatirBirKez_ListesiBarkodlariVerir()
        {
            Ortam.Hazirla();
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "8690000000011\r\n8690000000011\r\n";
                // With cmbAyniBarkod on Hayır the repeated barcode is stored once; with Evet the
                // same two lines add two more rows, giving three.
                Ortam.Kutu<ComboBox>(ekran, "cmbAyniBarkod").Text = "Hayır";
                Ortam.Tikla(ekran, "Ekran", "Ekle");
                Assert.Single(Ortam.Tablo("SgkListesi").Rows);
                Ortam.Kutu<ComboBox>(ekran, "cmbAyniBarkod").Text = "Evet";
                Ortam.Tikla(ekran, "Ekran", "Ekle");
                // The second tab-separated field is stored as FIRMATANIMLAYICINO for this row,
                // while the three earlier rows hold the text False there.
                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "8690000000022\tFTN-22\r\n";
                Ortam.Kutu<CheckBox>(ekran, "chkUrunler").Checked = true;
                Ortam.Tikla(ekran, "Ekran", "Ekle");

                Ortam.Tikla(ekran, "Ekran", "Ekran Listesi");
                DataTable liste = Ortam.Izgara(ekran);
                Assert.Equal(new[] { "False", "False", "False", "FTN-22" }, Ortam.Sutun(liste, "FIRMATANIMLAYICINO"));
                // The Ekran Listesi view shows exactly two columns.
                Assert.Equal(2, liste.Columns.Count);
            }
            Assert.Equal(new[] { "0", "0", "0", "0" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "DURUM"));
        }

        [Fact]
        public void EkranSatiri_EklenirOkunurCiktisiKaydedilir_DurumuTekYaDaTopluGuncellenir()
        {
            Ortam.Hazirla();
            Class1 Sinif = new Class1();
            // EkranKaydet is called directly, inside Ortam.Kapat, so any message box it opens is
            // closed and the call can return.
            Ortam.Kapat(() => Sinif.EkranKaydet("8690000000011", "False", "Hayır"));
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ortam.Kutu<ComboBox>(ekran, "cmbTablo").Text = "SgkListesi";
                Ortam.Kutu<Button>(ekran, "btnListele").PerformClick();
                // Values go into the grid's blank new row, and Satırı Ekle stores it; the table
                // then holds the earlier False row and the FTN-33 row.
                Ortam.Yaz(ekran, "BARKODNO", "8690000000033", "FIRMATANIMLAYICINO", "FTN-33", "Tipi", "ekran", "DURUM", "0");
                Ortam.Tikla(ekran, "Ekran", "Satırı Ekle");
                Assert.Equal(new[] { "False", "FTN-33" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "FIRMATANIMLAYICINO"));

                Ortam.Sec(ekran, "BARKODNO", "8690000000033");
                Ortam.Tikla(ekran, "Ekran", "Okunuyor");
                // Okunuyor sets DURUM to 1 for the selected row only.
                Assert.Equal(new[] { "0", "1" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "DURUM"));

                DataRow satir = Ortam.Izgara(ekran).Rows[1];
                satir["ARAMA"] = "<p>arama</p>";
                satir["DETAY"] = "<p>detay</p>";
                Ortam.Sec(ekran, "BARKODNO", "8690000000033");
                Ortam.Tikla(ekran, "Ekran", "Çıktıyı Kaydet");
                Ortam.Izgara(ekran).Rows[1]["ARAMA"] = "<p>arama 2</p>";
                // This second save sends new ARAMA text and an empty DETAY. The stored DETAY keeps
                // the first save's text, so an empty value does not overwrite it.
                Ortam.Izgara(ekran).Rows[1]["DETAY"] = "";
                Ortam.Sec(ekran, "BARKODNO", "8690000000033");
                Ortam.Tikla(ekran, "Ekran", "Çıktıyı Kaydet");
                Assert.Equal("<p>arama 2</p>", Ortam.Tablo("SgkListesi").Rows[1]["ARAMA"]);
                Assert.Equal("<p>detay</p>", Ortam.Tablo("SgkListesi").Rows[1]["DETAY"]);

                Ortam.Izgara(ekran).Rows[1]["DURUM"] = "2";
                Ortam.Sec(ekran, "BARKODNO", "8690000000033");
                // Durumu Güncelle writes only the selected row's DURUM, giving 0 and 2. Tüm
                // Durumları Güncelle below copies the selected value to every row, giving 3 and 3.
                Ortam.Tikla(ekran, "Ekran", "Durumu Güncelle");
                Assert.Equal(new[] { "0", "2" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "DURUM"));
                Ortam.Izgara(ekran).Rows[1]["DURUM"] = "3";
                Ortam.Sec(ekran, "BARKODNO", "8690000000033");
                Ortam.Tikla(ekran, "Ekran", "Tüm Durumları Güncelle");
                Assert.Equal(new[] { "3", "3" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "DURUM"));
            }
        }

        [Fact]
        public void EkranCiktiPdf_IkiSayfaKaydedilipBirlestirilir_CiktiDosyasiBirakilir()
        {
            string klasor = Ortam.Hazirla();
            PdfIslemleri Pdf = new PdfIslemleri();
            // Merging before any page has been saved throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => Pdf.EkranCiktiPdfBirlestir("869/0001", "Detay"));
            // Pages are saved through PdfSureci in a separate process run in the test folder. The
            // key 869/0001 ends up as pdf/8690001.pdf, with the slash removed.
            PdfSureci.Calistir(klasor, "<html><body><h1>Arama</h1></body></html>", "869/0001", "AramaSonuc");
            PdfSureci.Calistir(klasor, "<html><body><h1>Detay</h1></body></html>", "869/0001", "Detay");
            Pdf.EkranCiktiPdfBirlestir("869/0001", "Detay");
            // Merging a second time still yields two pages, so the pages are not appended again.
            Pdf.EkranCiktiPdfBirlestir("869/0001", "Detay");
            PdfReader birlesik = new PdfReader(Path.Combine(klasor, "pdf", "8690001.pdf"));
            Assert.Equal(2, birlesik.NumberOfPages);
            birlesik.Close();
        }
    }
}
