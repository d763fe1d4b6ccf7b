/*
 * Covers the SGK, Medula and İhale menus and the matching Class1 imports. These fill SgkListesi,
 * MedulaListesi and IhaleEtiket from lines pasted into txtListe or from sheets of the copied
 * workbook Liste.xlsx, which Ortam.CalismaKitabi and the file dialog answered by Ortam.Tikla point
 * to. The chkUrunler box decides whether barcodes missing from Urunler are taken. Repeated adds
 * are checked so they do not duplicate rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Barcode.Tests
{
    public class ListelerTests
    {
        [Fact]
        public void SgkMenusu_YalnizUrunleriEkler_234IleBaslayaniAtlar_OnayiSifirlar_Siler()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                // Of the three lines, 8690000000011 is a known product and is added. The 234 line
                // is skipped, and '8690000000099 is not in Urunler, so with chkUrunler clear it is
                // left out.
                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "8690000000011\r\n2340000000000\r\n'8690000000099\r\n";
                Ortam.Tikla(ekran, "SGK", "Ekle");
                Assert.Equal(new[] { "8690000000011" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "BARKODNO"));
                Ortam.Kutu<CheckBox>(ekran, "chkUrunler").Checked = true;
                Ortam.Tikla(ekran, "SGK", "Ekle");
                // With chkUrunler ticked, the unknown barcode is added with its leading quote
                // stripped, and 8690000000011 is not repeated.
                Assert.Equal(new[] { "8690000000011", "8690000000099" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "BARKODNO"));
                Assert.Equal(new[] { "ONAYSIZ", "ONAYSIZ" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "SGKONAY"));

                Ortam.Kutu<ComboBox>(ekran, "cmbTablo").Text = "SgkListesi";
                Ortam.Kutu<Button>(ekran, "btnListele").PerformClick();
                Ortam.Sec(ekran, "BARKODNO", "8690000000011");
                // Onayı Sıfırla sets SGKONAY to 0 for the selected row only.
                Ortam.Tikla(ekran, "SGK", "Onayı Sıfırla");
                Assert.Equal(new[] { "0", "ONAYSIZ" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "SGKONAY"));

                string Id = Ortam.Tablo("SgkListesi").Rows[1]["ID"].ToString();
                new Class1().SgkListesiSil(Id, "ekran");
                // SgkListesiSil with type ekran leaves both rows in place, while the menu's Sil
                // below removes the selected row.
                Assert.Equal(2, Ortam.Tablo("SgkListesi").Rows.Count);
                Ortam.Sec(ekran, "BARKODNO", "8690000000099");
                Ortam.Tikla(ekran, "SGK", "Sil");
                Assert.Equal(new[] { "8690000000011" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "BARKODNO"));
            }
        }

        [Fact]
        public void SgkKaydetXLS_SayfadakiUrunleriBirKezEkler()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            Class1 Sinif = new Class1();
            // The run closes exactly one message box. The False import adds only the product found
            // in Urunler, and the True import adds 8690000000099 without repeating the first.
            Assert.Equal(1, Ortam.Kapat(() => Sinif.SgkKaydetXLS("Sgk", Ortam.CalismaKitabi(), "False")));
            Assert.Equal(new[] { "8690000000011" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "BARKODNO"));
            Ortam.Kapat(() => Sinif.SgkKaydetXLS("Sgk", Ortam.CalismaKitabi(), "True"));
            Assert.Equal(new[] { "8690000000011", "8690000000099" }, Ortam.Sutun(Ortam.Tablo("SgkListesi"), "BARKODNO"));
        }

        [Fact]
        public void MedulaMenusu_GmdnUrundenYaDaIkinciAlandan_SahislarHerSatirda()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            using (AnaEkran ekran = Ortam.Ekran())
            {
                // For the known barcode, GMDN comes from the product, GMDN-8690000000011, and the
                // x in the second field is ignored. For the unknown barcode it comes from the
                // second field, GMDN-X.
                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "8690000000011\tx\r\n8690000000099\tGMDN-X\r\n";
                Ortam.Tikla(ekran, "Medula", "Ekle");
                Ortam.Kutu<CheckBox>(ekran, "chkUrunler").Checked = true;
                Ortam.Tikla(ekran, "Medula", "Ekle");
                Assert.Equal(new[] { "8690000000011", "8690000000099" }, Ortam.Sutun(Ortam.Tablo("MedulaListesi"), "BARKODNO"));
                Assert.Equal(new[] { "GMDN-8690000000011", "GMDN-X" }, Ortam.Sutun(Ortam.Tablo("MedulaListesi"), "GMDN"));

                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "12345678901\r\n12345678901\r\n";
                // Şahıs Ekle adds both lines, duplicate included, so the table ends with four
                // rows, all ONAYSIZ.
                Ortam.Tikla(ekran, "Medula", "Şahıs Ekle");
            }
            Assert.Equal(new[] { "ONAYSIZ", "ONAYSIZ", "ONAYSIZ", "ONAYSIZ" }, Ortam.Sutun(Ortam.Tablo("MedulaListesi"), "MEDULAONAY"));
        }

        [Fact]
        public void MedulaKaydetXLS_UrunuListeyeAlirVeOnaysizIsaretler()
        {
            Ortam.Hazirla();
            Ortam.UrunEkle("8690000000011", "R-1");
            Ortam.Kapat(() => new Class1().MedulaKaydetXLS("Medula", Ortam.CalismaKitabi()));
            Assert.Equal(new[] { "8690000000011" }, Ortam.Sutun(Ortam.Tablo("MedulaListesi"), "BARKODNO"));
            // The import also sets the product's own MEDULAONAY in Urunler to ONAYSIZ.
            Assert.Equal(new[] { "ONAYSIZ" }, Ortam.Sutun(Ortam.Tablo("Urunler"), "MEDULAONAY"));
        }

        [Fact]
        public void IhaleMenusu_SayfaninEtiketleriniBirKezEkler()
        {
            Ortam.Hazirla();
            using (AnaEkran ekran = Ortam.Ekran())
            {
                Ortam.Kutu<TextBox>(ekran, "txtSayfa").Text = "Ihale";
                Ortam.Tikla(ekran, "İhale", "Excel'den Etiket Ekle", "Liste.xlsx");
                // Running the import twice still leaves two labels, numbered 1 and 2 in SiraNo.
                Ortam.Tikla(ekran, "İhale", "Excel'den Etiket Ekle", "Liste.xlsx");
            }
            DataTable etiketler = Ortam.Tablo("IhaleEtiket");
            Assert.Equal(new[] { "8690000000011", "8690000000022" }, Ortam.Sutun(etiketler, "Barkod"));
            Assert.Equal(new[] { "1", "2" }, Ortam.Sutun(etiketler, "SiraNo"));
            // The expected date is built like the stored one: the serial day is turned into a
            // DateTime, printed, and its midnight time text is cut out.
            string tarih = DateTime.FromOADate(46023).ToString().Replace("00:00:00", "");
            Assert.Equal(new[] { tarih, tarih }, Ortam.Sutun(etiketler, "IhaleTarihi"));
        }
    }
}
