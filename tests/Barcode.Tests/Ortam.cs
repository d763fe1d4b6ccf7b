using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Barcode.Classlar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Barcode.Tests
{
    /// <summary>
    /// What the tests share: a fresh copy of the shipped data file, the program's own calls to
    /// fill and read it, and the closing of the message boxes that the calls open.
    /// </summary>
    internal static class Ortam
    {
        /// <summary>
        /// Copies the shipped Database1.mdb into a folder of its own, with pdf/ and Yedek/, and
        /// points DataDirectory and the current folder there, as the program's start does.
        /// </summary>
        public static string Hazirla()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "barcode-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(klasor, "pdf"));
            Directory.CreateDirectory(Path.Combine(klasor, "Yedek"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database1.mdb"), Path.Combine(klasor, "Database1.mdb"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veri", "Liste.xlsx"), Path.Combine(klasor, "Liste.xlsx"));
            AppDomain.CurrentDomain.SetData("DataDirectory", klasor);
            Directory.SetCurrentDirectory(klasor);
            return klasor;
        }

        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buf, int bufsiz);

        /// <summary>
        /// How many handles this process holds open on the current folder's data file, read from
        /// /proc/self/fd: a connection left open keeps one, as it keeps the file locked in Jet.
        /// </summary>
        public static int AcikDosya()
        {
            string dosya = Path.GetFullPath("Database1.mdb");
            byte[] hedef = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd => Encoding.UTF8.GetString(hedef, 0, Math.Max(0, readlink(fd, hedef, hedef.Length))) == dosya);
        }

        public static void UrunEkle(string Barkod, string RefNo, string LotNo = "LOT-1", string SonKullanma = "2030-01-31")
        {
            new Islemler().UrunEkle("Ürün " + Barkod, RefNo, "İthalatçı", "Üretici", SonKullanma, LotNo, "Steril", "CE", "Üretici adresi", "İthalatçı adresi", "Marka", "S-1", "1", "GMDN-" + Barkod, "Tek", Barkod, "2024-01-01");
        }

        /// <summary>
        /// The Jet Excel connection string of the test workbook Liste.xlsx.
        /// </summary>
        public static string CalismaKitabi()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetFullPath("Liste.xlsx") + ";Extended Properties=\"Excel 8.0;HDR=YES\"";
        }

        public static DataTable Tablo(string Ad)
        {
            return new Islemler().Listele(Ad);
        }

        public static string[] Sutun(DataTable tablo, string sutun)
        {
            return tablo.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[sutun])).ToArray();
        }

        /// <summary>
        /// Runs Is, closing every MessageBox it opens and answering an open-file dialog with the
        /// full path of Dosya, a file of the current folder (Mono's dialog takes a bare name from
        /// the last folder it used): a Windows Forms timer on this thread ticks inside the box's
        /// own loop. Returns how many message boxes were closed.
        /// </summary>
        public static int Kapat(Action Is, string Dosya = null)
        {
            int Kapanan = 0;
            Timer zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += delegate
            {
                foreach (Form kutu in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (kutu.GetType().Name == "MessageBoxForm")
                    {
                        kutu.Close();
                        Kapanan++;
                    }
                    else if (kutu.GetType().Name == "DialogForm")
                    {
                        kutu.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFullPath(Dosya);
                        Button ac = kutu.Controls.OfType<Button>().First(b => b.Text == "Open");
                        kutu.BeginInvoke((Action)ac.PerformClick);
                    }
                }
            };
            zamanlayici.Start();
            try
            {
                Is();
            }
            finally
            {
                zamanlayici.Dispose();
            }
            return Kapanan;
        }

        public static AnaEkran Ekran()
        {
            AnaEkran ekran = new AnaEkran();
            ekran.Show();
            return ekran;
        }

        public static T Kutu<T>(Form ekran, string ad) where T : Control
        {
            return (T)ekran.Controls.Find(ad, true).Single();
        }

        public static int Tikla(AnaEkran ekran, string Menu, string Oge, string Dosya = null)
        {
            MenuStrip serit = ekran.Controls.OfType<MenuStrip>().Single();
            ToolStripMenuItem ust = serit.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == Menu);
            ToolStripItem oge = ust.DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == Oge);
            return Kapat(oge.PerformClick, Dosya);
        }

        public static DataTable Izgara(AnaEkran ekran)
        {
            return (DataTable)Kutu<DataGridView>(ekran, "dataGridView1").DataSource;
        }

        /// <summary>
        /// Types column and value pairs into the cells of the grid's blank last row, which stays
        /// the current row.
        /// </summary>
        public static void Yaz(AnaEkran ekran, params string[] SutunDeger)
        {
            DataGridView izgara = Kutu<DataGridView>(ekran, "dataGridView1");
            DataGridViewRow satir = izgara.Rows[izgara.Rows.Count - 1];
            for (int i = 0; i < SutunDeger.Length; i += 2)
            {
                izgara.CurrentCell = satir.Cells[SutunDeger[i]];
                izgara.BeginEdit(true);
                izgara.EditingControl.Text = SutunDeger[i + 1];
            }
        }

        /// <summary>
        /// Makes the grid's row whose cell Sutun holds Deger the current row.
        /// </summary>
        public static void Sec(AnaEkran ekran, string Sutun, string Deger)
        {
            DataGridView izgara = Kutu<DataGridView>(ekran, "dataGridView1");
            DataGridViewRow satir = izgara.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[Sutun].Value) == Deger);
            izgara.CurrentCell = satir.Cells[Sutun];
        }
    }
}
