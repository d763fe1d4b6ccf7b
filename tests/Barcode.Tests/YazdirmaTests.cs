/*
 * Covers the Yazdırma menu. Its items turn a barcode and a count into label rows in
 * Yazdirilacaklar and a running total in YazdirmaListesi. They can also read rows from a workbook
 * sheet, or build a PDF list from pasted barcodes. Each test adds products with Ortam.UrunEkle,
 * clicks items through Ortam.Tikla, and then reads both tables back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Barcode.Tests
{
    public class YazdirmaTests
    {
        /// <summary>
        /// Always uses barcode 8690000000011 and requires each click to close exactly one message
        /// box. An empty LotNo leaves the lot to come from the product.
        /// </summary>
        private static void Ekle(AnaEkran ekran, string Oge, string Adet, string Tipi, string LotNo = "")
        {
            Ortam.Kutu<TextBox>(ekran, "txtBarkod").Text = "8690000000011";
            Ortam.Kutu<TextBox>(ekran, "txtAdet").Text = Adet;
            Ortam.Kutu<TextBox>(ekran, "txtLotNo").Text = LotNo;
            Ortam.Kutu<ComboBox>(ekran, "cmbTipi").Text = Tipi;
            Assert.Equal(1, Ortam.Tikla(ekran, "Yazdırma", Oge));
        }

        [Fact]
        public void ListeyeEkle_HerAdetIcinEtiketYazar_BosSktUrununkudur_AdetleriToplar()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1", "LOT-1", "2030-01-31");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                // A count of 2 writes two rows. Each takes REFNO and SONKULLANIMTARIHI from the
                // product, the lot typed in the form, and Etiket as DURUM.
                Ekle(ekran, "Listeye Ekle", "2", "Etiket", "L-9");
                DataTable etiketler = Ortam.Tablo("Yazdirilacaklar");
                Assert.Equal(2, etiketler.Rows.Count);
                foreach (DataRow etiket in etiketler.Rows)
                {
                    Assert.Equal("R-1", etiket["REFNO"]);
                    Assert.Equal("L-9", etiket["LOTNO"]);
                    Assert.Equal("2030-01-31", etiket["SONKULLANIMTARIHI"]);
                    Assert.Equal("Etiket", etiket["DURUM"]);
                }

                Ekle(ekran, "Listeye Ekle", "3", "Etiket");
                // With no lot typed, row 4, the last of the 2 + 3 rows, takes the product's LOT-1.
                // YazdirmaListesi keeps one row whose ADET sums 2 and 3 to 5.
                Assert.Equal("LOT-1", Ortam.Tablo("Yazdirilacaklar").Rows[4]["LOTNO"]);
                Assert.Equal(5, Ortam.Tablo("Yazdirilacaklar").Rows.Count);
                Assert.Equal(new[] { "5" }, Ortam.Sutun(Ortam.Tablo("YazdirmaListesi"), "ADET"));
            }
        }

        [Fact]
        public void ListeyeVeAdetleEkle_SayiOlmayanAdetteDurur_BaglantiyiKapatir_SonrakiYazmalarYazilir()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Assert.Throws<FormatException>(() => Ekle(ekran, "Listeye Ekle", "iki", "Etiket"));
                Assert.Throws<FormatException>(() => Ekle(ekran, "Adetle Ekle", "iki", "Etiket"));
                // A count of iki makes both items throw FormatException, and AcikDosya then shows
                // no handle left open. The Cihaz Durumu add that follows proves the data file can
                // still be written.
                Assert.Equal(0, Ortam.AcikDosya());
                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "8690000000011\r\n";
                Ortam.Tikla(ekran, "Cihaz Durumu", "Ekle");
            }
            Assert.Equal(new[] { "8690000000011" }, Ortam.Sutun(Ortam.Tablo("CihazDurumu"), "BARKODNO"));
        }

        [Fact]
        public void ListeyeEkle_PdfTipiTekSatirKalir()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ekle(ekran, "Listeye Ekle", "3", "Pdf");
                // For type Pdf the count does not matter: two adds still leave a single Pdf row.
                Ekle(ekran, "Listeye Ekle", "2", "Pdf");
            }
            Assert.Equal(new[] { "Pdf" }, Ortam.Sutun(Ortam.Tablo("Yazdirilacaklar"), "DURUM"));
        }

        [Fact]
        public void AdetleEkle_YalnizBarkodVeRefNoIleEtiketYazar()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            using (AnaEkran ekran = Ortam.Ekran())
                Ekle(ekran, "Adetle Ekle", "2", "Etiket");
            DataTable etiketler = Ortam.Tablo("Yazdirilacaklar");
            Assert.Equal(new[] { "R-1", "R-1" }, Ortam.Sutun(etiketler, "REFNO"));
            Assert.Equal(new[] { "8690000000011", "8690000000011" }, Ortam.Sutun(etiketler, "BARKODNO"));
            Assert.Equal(new[] { "", "" }, Ortam.Sutun(etiketler, "URUNADI"));
            Assert.Equal(new[] { "2" }, Ortam.Sutun(Ortam.Tablo("YazdirmaListesi"), "ADET"));
        }

        [Fact]
        public void ExceldenEkle_SayfaninRefNoVeAdetlerindenEtiketYazar_BosHucrelerUrununkudur_BosAdetSifirdir()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1", "LOT-1", "2030-01-31");
            Ortam.UrunEkle("8690000000022", "R-2", "LOT-2", "2031-05-01");
            Ortam.UrunEkle("8690000000033", "R-3");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ortam.Kutu<TextBox>(ekran, "txtSayfa").Text = "Yazdir";
                // The Yazdir sheet is read with one message box. The Hatali sheet then throws
                // FormatException, and AcikDosya confirms the failed import kept no handle open.
                Assert.Equal(1, Ortam.Tikla(ekran, "Yazdırma", "Excel'den Ekle", "Liste.xlsx"));
                Ortam.Kutu<TextBox>(ekran, "txtSayfa").Text = "Hatali";
                Assert.Throws<FormatException>(() => Ortam.Tikla(ekran, "Yazdırma", "Excel'den Ekle", "Liste.xlsx"));
                Assert.Equal(0, Ortam.AcikDosya());
            }
            DataRow[] etiketler = Ortam.Tablo("Yazdirilacaklar").Rows.Cast<DataRow>().ToArray();
            // skt is built from a serial day the same way as the stored value: converted, printed,
            // and stripped of its midnight time text.
            string skt = DateTime.FromOADate(47848).ToString().Replace("00:00:00", "");
            // R-1 gives two labels with the sheet's L-XLS lot and date. R-2 gives one label whose
            // lot and date come from the product. R-3 gives no label, but YazdirmaListesi still
            // gets a row with ADET 0.
            Assert.Equal(new[] { "R-1", "R-1", "R-2" }, etiketler.Select(r => r["REFNO"]));
            Assert.Equal(new[] { "L-XLS", "L-XLS", "LOT-2" }, etiketler.Select(r => r["LOTNO"]));
            Assert.Equal(new[] { skt, skt, "2031-05-01" }, etiketler.Select(r => r["SONKULLANIMTARIHI"]));
            Assert.Equal(new[] { "2", "1", "0" }, Ortam.Sutun(Ortam.Tablo("YazdirmaListesi"), "ADET"));
            // KATEGORI of all three products reads 0 after the imports.
            Assert.Equal(new[] { "0", "0", "0" }, Ortam.Sutun(Ortam.Tablo("Urunler"), "KATEGORI"));
        }

        [Fact]
        public void PdfListesineEkle_BarkodBasinaTekPdfSatiri_UrunlerIsaretliyseHepsi()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            Ortam.UrunEkle("8690000000022", "R-2");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "8690000000011\r\n8690000000099\r\n";
                Ortam.Tikla(ekran, "Yazdırma", "Pdf Listesine Ekle");
                Ortam.Tikla(ekran, "Yazdırma", "Pdf Listesine Ekle");
                // Two clicks still give one row for 8690000000011. With chkUrunler clear,
                // 8690000000099, which is not in Urunler, is skipped.
                Assert.Equal(new[] { "8690000000011" }, Ortam.Sutun(Ortam.Tablo("Yazdirilacaklar"), "BARKODNO"));

                Ortam.Kutu<CheckBox>(ekran, "chkUrunler").Checked = true;
                // With chkUrunler ticked the click adds 8690000000022 from Urunler, not the pasted
                // unknown barcode, and does not repeat the existing row.
                Ortam.Tikla(ekran, "Yazdırma", "Pdf Listesine Ekle");
            }
            DataTable pdfler = Ortam.Tablo("Yazdirilacaklar");
            Assert.Equal(new[] { "8690000000011", "8690000000022" }, Ortam.Sutun(pdfler, "BARKODNO"));
            Assert.Equal(new[] { "Pdf", "Pdf" }, Ortam.Sutun(pdfler, "DURUM"));
        }
    }
}
