/*
 * Drives the Cihaz Durumu menu: barcodes pasted into txtListe are added and listed into the grid,
 * then edited in memory and saved back for the selected row only.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Barcode.Tests
{
    public class CihazDurumuTests
    {
        [Fact]
        public void CihazDurumu_YeniBarkodlarEklenir_GuncelleYalnizSeciliCihaziDegistirir()
        {
            Ortam.Hazirla();
            using (AnaEkran ekran = Ortam.Ekran())
            {
                // The list holds 8690000000011 twice, yet the listing shows it once, so a repeated
                // barcode is dropped on add.
                Ortam.Kutu<TextBox>(ekran, "txtListe").Text = "8690000000011\r\n8690000000022\r\n8690000000011\r\n";
                Ortam.Tikla(ekran, "Cihaz Durumu", "Ekle");
                Ortam.Tikla(ekran, "Cihaz Durumu", "Listele");
                Assert.Equal(new[] { "8690000000011", "8690000000022" }, Ortam.Sutun(Ortam.Izgara(ekran), "BARKODNO"));

                DataRow cihaz = Ortam.Izgara(ekran).Rows[0];
                cihaz["DURUM"] = "1";
                cihaz["TITUBB"] = "Kayıtlı";
                cihaz["BAKANLIK"] = "Onaylı";
                cihaz["KURUM"] = "Hastane";
                // Only the selected row is saved by Güncelle; the second row keeps DURUM 0 and
                // empty text columns, as the asserts below require.
                Ortam.Sec(ekran, "BARKODNO", "8690000000011");
                Ortam.Tikla(ekran, "Cihaz Durumu", "Güncelle");
            }
            DataTable cihazlar = Ortam.Tablo("CihazDurumu");
            Assert.Equal(new[] { "1", "0" }, Ortam.Sutun(cihazlar, "DURUM"));
            Assert.Equal(new[] { "Kayıtlı", "" }, Ortam.Sutun(cihazlar, "TITUBB"));
            Assert.Equal(new[] { "Onaylı", "" }, Ortam.Sutun(cihazlar, "BAKANLIK"));
            Assert.Equal(new[] { "Hastane", "" }, Ortam.Sutun(cihazlar, "KURUM"));
        }
    }
}
