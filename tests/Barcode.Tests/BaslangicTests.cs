/*
 * Checks start-up and shared pieces of the program: the private Program.Kontrol check reached
 * through reflection, the serial form's disk list, the permissions form's grid fed from the
 * Moduller table, the report factory's wiring to its site, and the refusal to open a data file
 * that is not there. Tests that touch data call Ortam.Hazirla first, so each one works on its own
 * copy of Database1.mdb.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Barcode.Classlar;
using Xunit;

namespace Barcode.Tests
{
    public class BaslangicTests
    {
        [Fact]
        public void Kontrol_BuBilgisayariReddeder_SerialAlmaDiskleriListeler()
        {
            // Kontrol is private and static, so it is looked up by name on Barcode.Program and
            // invoked with no target and no arguments; the test expects this machine to fail the
            // check.
            MethodInfo kontrol = typeof(AnaEkran).Assembly.GetType("Barcode.Program").GetMethod("Kontrol", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.False((bool)kontrol.Invoke(null, null));

            using (SerialAlma form = new SerialAlma())
            {
                form.Show();
                TextBox diskler = Ortam.Kutu<TextBox>(form, "txtDiskler");
                // Expected disks are the /sys/block entries that have a device subfolder; entries
                // without one are left out. Each must appear in the box as a backslash, its
                // upper-cased name and a line break, so sda gives \SDA followed by a newline.
                string[] bloklar = Directory.GetDirectories("/sys/block").Where(b => Directory.Exists(Path.Combine(b, "device"))).ToArray();
                Assert.NotEmpty(bloklar);
                foreach (string blok in bloklar)
                    Assert.Contains("\\" + Path.GetFileName(blok).ToUpperInvariant() + Environment.NewLine, diskler.Text);
                Assert.True(diskler.ReadOnly);
            }
        }

        [Fact]
        public void Yetkiler_ModullerSatirlariniIzgaradaGosterir()
        {
            Ortam.Hazirla();
            Veritabani Dbase = new Veritabani();
            Dbase.Isle("INSERT INTO Moduller (AnaModul, Sayfa, Site) VALUES ('Ürünler', 'UrunListesi', 1)");
            Dbase.Isle("INSERT INTO Moduller (AnaModul, Sayfa, Site) VALUES ('Ayarlar', 'Firmalar', 0)");
            using (Yetkiler form = new Yetkiler())
            {
                form.Show();
                DataGridViewRow[] satirlar = Ortam.Kutu<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().ToArray();
                Assert.Equal(new[] { "Ürünler", "Ayarlar" }, satirlar.Select(r => r.Cells["anaModulDataGridViewTextBoxColumn"].Value));
                // The Site column comes back as bools, so the inserted 1 and 0 show as true and
                // false.
                Assert.Equal(new object[] { true, false }, satirlar.Select(r => r.Cells["Site"].Value));
            }
        }

        [Fact]
        public void CachedZimmer_RaporuKendiSiteIleKurar_BolumleriCozulur()
        {
            CachedZimmer fabrika = new CachedZimmer();
            // Adding the factory to a Container gives it a Site, and the created report must share
            // that same object.
            new Container().Add(fabrika);
            Zimmer rapor = (Zimmer)fabrika.CreateReport();
            Assert.Same(fabrika.Site, rapor.Site);
            object[] bolumler = { rapor.Section1, rapor.Section2, rapor.Section3, rapor.Section4, rapor.Section5 };
            Assert.All(bolumler, Assert.NotNull);
            // Distinct over the five sections proves they are five separate objects, not one
            // instance reused.
            Assert.Equal(5, bolumler.Distinct().Count());
        }

        [Fact]
        public void OlmayanVeriDosyasiAcilmaz()
        {
            string klasor = Ortam.Hazirla();
            File.Delete(Path.Combine(klasor, "Database1.mdb"));
            // Opening a table after the file is deleted must throw, and the check after it shows
            // the call did not create a new file in its place.
            Assert.Throws<FileNotFoundException>(() => new Islemler().Listele("Urunler"));
            Assert.False(File.Exists(Path.Combine(klasor, "Database1.mdb")));
        }
    }
}
