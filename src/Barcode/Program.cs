/*
 * Decides at startup which form to open, based on the disks the machine reports through WMI. Main
 * calls Kontrol, which reads each disk's PNPDeviceID from Win32_DiskDrive and compares it,
 * together with today's date, against a built-in list of IDs and cutoff dates; a match opens
 * AnaEkran, otherwise SerialAlma opens. txtKontrol and Kontrol_CPU_Model apply the same kind of
 * fixed-list test to other lists or to processor IDs. SunucuKontrol checks each disk ID against a
 * SQL Server table instead. DnsTest reports whether a host name can be resolved. HardDrive holds
 * the WMI values that Kontrol_CPU_Model gathers.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;

namespace Barcode
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded COM apartment, which this
        /// attribute sets for the entry point.
        /// </summary>
        [STAThread]
        static void Main()
        {
            RegistryKey rKey = Registry.CurrentUser;


            // Both rendering settings must be applied before the first form or control is created,
            // so they come before Kontrol and Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only one form ever runs: if Kontrol finds a matching disk the main screen opens,
            // otherwise SerialAlma opens, and the application ends when that form closes.
            if (Kontrol())
                Application.Run(new AnaEkran());
            else
                Application.Run(new SerialAlma());
        }
        /// <summary>
        /// Returns true as soon as any reported disk matches one of the listed PNPDeviceIDs while
        /// today is on or before that entry's cutoff date; most entries share the cutoff in tarih2,
        /// and a few have their own. Returns false if no disk matches or WMI reports no disks.
        /// </summary>
        private static bool txtKontrol()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");

            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                // The date values are rebuilt for each disk, and today's date has no time part, so
                // a cutoff day still counts as valid for the whole of that day.
                DateTime tarih = DateTime.Today;
                DateTime tarih2 = new DateTime(2018, 2, 12);
                // Each clause pairs an exact, case-sensitive string comparison with a date bound,
                // and the clauses are OR-ed, so one matching disk is enough. A disk whose
                // PNPDeviceID is null makes ToString throw, and nothing in this method catches it.
                if ((wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKWDC_WD10EURX-73C57Y0____________________01.01A01\4&15828421&0&0.1.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST31000524AS____________________________JC4B____\5&31893000&0&1.1.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKKINGSTON_SH103S3120G____________________521ABBF0\4&62C5D10&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKWDC_WD1600BEKT-08PVMT1__________________02.01A02\4&1BFC452C&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKFUJITSU_MHZ2160BJ_G1____________________0084001F\4&22A1C084&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST31000524AS____________________________JC4B____\5&17EF7B8E&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_ST320LT0&PROD_07-9ZV142\4&10121CBD&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_HITACHI&PROD_HTS725016A9A364\4&398487B7&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_SAMSUNG&PROD_MZ7TE128HMGR-000\4&90E12BD&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_HGST&PROD_HTS725032A7E6355\4&26181155&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKHGST_HTS725032A7E635__OPAL______________GHB6B8Y0\4&26181155&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST980812AS______________________________3.BHD___\5&9229EE0&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKC300-MTFDBAK128MAG______________________0006____\4&2BB979A2&0&0.0.0111" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_SAMSUNG&PROD_MZ7PD128HCFV-000\4&1332F77B&0&000000" && tarih <= new DateTime(2015, 11, 15)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_INTEL&PROD_SSDSC2BF180A4H\4&30A854FD&0&010000" && tarih <= new DateTime(2015, 11, 15)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKC300-MTFDBAK128MAG______________________0006____\4&2BB979A2&0&0.0.0" && tarih <= new DateTime(2016, 3, 17)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKHITACHI_HTS723232A7A364_________________EC2ZB70B\4&183B99BF&0&0.0.0" && tarih <= new DateTime(2016, 3, 17)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKSAMSUNG_HD322GJ_________________________1AR10001\5&28C79684&0&1.0.0" && tarih <= new DateTime(2016, 3, 19)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKSAMSUNG_HD502HJ_________________________1AJ10001\5&31893000&0&1.0.0" && tarih <= new DateTime(2016, 3, 19)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKSANDISK_SDSSDHP256G_____________________X2306RL_\5&53BDAF1&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SD\DISK&SAMSUNG&MBG4GC&0.3\4&3847A9E3&0&83374E06" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"USBSTOR\DISK&VEN_SANDISK&PROD_CRUZER_BLADE&REV_1.26\4C532000070223116123&0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST3160815AS_____________________________4.CCC___\4&311B949&0&0.0.0" && tarih <= new DateTime(2015, 2, 28)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST9320423AS_____________________________0006HPM1\4&A90EDEC&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_INTEL&PROD_SSDSC2BF180A4H\4&B7BE277&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_INTEL&PROD_SSDSC2BF180A4H\4&B7BE277&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_SAMSUNG&PROD_SSD_PM851_MSATA\4&A753762&0&010000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKKINGSTON_SH103S3120G____________________521ABBF0\5&564A359&0&0.0.0" && tarih <= tarih2))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Works the same way as txtKontrol but with its own ID list and a later shared cutoff, and
        /// its result alone decides which form Main opens. The loop stops at the first disk whose
        /// clause evaluates to true.
        /// </summary>
        private static bool Kontrol()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                DateTime tarih = DateTime.Today;
                DateTime tarih2 = new DateTime(2018, 7, 30);
                if ((wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKTOSHIBA_MK2035GSS_______________________DK020M__\4&34CF4277&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKSANDISK_SDSSDHP256G_____________________X2306RL_\5&53BDAF1&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SD\DISK&SAMSUNG&MBG4GC&0.3\4&3847A9E3&0&847A4F29" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"USBSTOR\DISK&VEN_SANDISK&PROD_CRUZER_BLADE&REV_1.26\4C532000070223116123&0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKWDC_WD10EURX-73C57Y0____________________01.01A01\4&15828421&0&0.1.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST31000524AS____________________________JC4B____\5&31893000&0&1.1.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKKINGSTON_SH103S3120G____________________521ABBF0\4&62C5D10&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKWDC_WD1600BEKT-08PVMT1__________________02.01A02\4&1BFC452C&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKFUJITSU_MHZ2160BJ_G1____________________0084001F\4&22A1C084&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_ST320LT0&PROD_07-9ZV142\4&10121CBD&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_HITACHI&PROD_HTS725016A9A364\4&398487B7&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_SAMSUNG&PROD_MZ7TE128HMGR-000\4&90E12BD&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_HGST&PROD_HTS725032A7E6355\4&26181155&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKHGST_HTS725032A7E635__OPAL______________GHB6B8Y0\4&26181155&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST980812AS______________________________3.BHD___\5&9229EE0&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST3160815AS_____________________________4.CCC___\4&311B949&0&0.0.0" && tarih <= new DateTime(2015, 2, 28)) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST9320423AS_____________________________0006HPM1\4&A90EDEC&0&0.0.0" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_INTEL&PROD_SSDSC2BF180A4H\4&B7BE277&0&000000" && tarih <= tarih2) ||
                    (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_SAMSUNG&PROD_SSD_SM841_MSATA\4&A753762&0&010000" && tarih <= tarih2) ||
                  (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_ST500LM0&PROD_ST500LM000-1EJ16\4&22AE7B97&0&000000" && tarih <= tarih2) ||
                (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_ST500LM0&PROD_ST500LM000-1EJ16\4&22AE7B97&0&000000" && tarih <= tarih2) ||
                (wmi_HD["PNPDeviceID"].ToString() == @"IDE\DISKST500DM002-1BD142_______________________KC47____\5&1CF660F1&0&0.0.0" && tarih <= tarih2) ||
                (wmi_HD["PNPDeviceID"].ToString() == @"SCSI\DISK&VEN_SAMSUNG&PROD_SSD_PM851_MSATA\4&A753762&0&010000" || tarih <= new DateTime(2017, 9, 15)))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// For each disk, opens a new connection and looks for a Lisanslar row with that disk's
        /// PNPDeviceID and Durum = 1. The result is true only when such a row's SonKullanimTarihi
        /// is today or later and its Versiyon is exactly "3". Any exception, such as a failed
        /// connection or a bad date value, makes the method return false.
        /// </summary>
        private static bool SunucuKontrol()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    SqlConnection baglanti = new SqlConnection("Data Source=licence-db.example;Initial Catalog=LicenceDb;Persist Security Info=True;User ID=YOUR_DB_USER;Password=YOUR_DB_PASSWORD;");
                    baglanti.Open();
                    string Komut = "Select * from Lisanslar where PNPDeviceID=@PNPDeviceID and Durum=1";
                    SqlCommand cmd = new SqlCommand(Komut, baglanti);
                    // The ID is passed as a parameter, so quotes or backslashes in the PNPDeviceID
                    // become part of the value rather than part of the SQL text.
                    cmd.Parameters.AddWithValue("@PNPDeviceID", wmi_HD["PNPDeviceID"].ToString());
                    SqlDataReader reader = null;
                    reader = cmd.ExecuteReader();
                    // Only the first matching row is read; any further rows with the same ID are
                    // ignored.
                    if (reader.Read())
                    {
                        // Convert.ToDateTime throws on a DBNull value, and the catch below turns
                        // that into a false result.
                        DateTime SonKullanim = Convert.ToDateTime(reader["SonKullanimTarihi"]);
                        String Versiyon = reader["Versiyon"].ToString();
                        DateTime BugunTarih = DateTime.Today;
                        if (BugunTarih <= SonKullanim)
                        {
                            // Example: if the expiry date is still ahead and Versiyon is "2", the
                            // user is asked to update, and the loop moves on to the next disk
                            // instead of returning.
                            if (Versiyon == "3")
                                return true;
                            else
                                MessageBox.Show("Lütfen Güncelleme Yapınız!");
                        }  
                    }
                    reader.Close();
                    baglanti.Close();
                    baglanti.Dispose();
                }
                // Reached when no disk had a valid licence row with version "3", including when
                // WMI reports no disks.
                return false;

            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Gathers one HardDrive entry per disk (Model, InterfaceType and PNPDeviceID) and one per
        /// processor (ProcessorId only) into a single list. Returns true if any processor ID equals
        /// one of the listed strings while today is on or before a fixed cutoff. Disk entries have
        /// a null Cpu, so they never match.
        /// </summary>
        private static bool Kontrol_CPU_Model()
        {
            // Hard drive model nos 
            ArrayList hddModelNo = new ArrayList();

            // Wmi objesi 
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");

            // Harddrive model nolarını bulmak için döngü oluşturuluyor 
            foreach (ManagementObject share in searcher.Get())
            {
                // The disk's Model, InterfaceType or PNPDeviceID being null would make ToString
                // throw here, and this method has no try block.
                HardDrive hdd = new HardDrive();
                hdd.Model = share["Model"].ToString();
                hdd.Type = share["InterfaceType"].ToString();
                hdd.SerialNo = share["PNPDeviceID"].ToString();
                // Oluşan bu hd objesi bizim daha sonra kontrollerimizde ulaşmak için kullanacağımız ArrayListe ekleniyor.
                hddModelNo.Add(hdd);
            }

            // Cpu idyi almak için yeni bir wmi objesi oluşturuluyor 
            searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_Processor");

            // Cpu modeli bulmak için döngü oluşturuluyor 
            foreach (ManagementObject share in searcher.Get())
            {
                /*
                 * Hard diskimiz için önemli olan Değer Model değeriyken bunda cpuid tir. 
                 */
                HardDrive hdd = new HardDrive();
                // Only Cpu is set, so Model, Type and SerialNo stay null for processor entries.
                hdd.Cpu = share["ProcessorId"].ToString();


                // Oluşan bu hd objesi bizim daha sonra kontrollerimizde ulaşmak için kullanacağımız ArrayListe ekleniyor.
                hddModelNo.Add(hdd);
            }


            // hddModel comes from the outer entry only, so the outcome for each entry does not
            // depend on the inner loop's item.
            foreach (HardDrive hd in hddModelNo)
            {
                DateTime tarih = DateTime.Today;
                DateTime tarih2 = new DateTime(2015, 2, 4);
                String hddModel = hd.Cpu;

                foreach (HardDrive hdd in hddModelNo)
                {
                    if ((hddModel == "BFEBFBFF000206A7" ||
                        hddModel == "178BFBFF00100F63" ||
                        hddModel == "BFEBFBFF000206A7" ||
                        hddModel == "BF51FB0400FF06EB" ||
                        hddModel == "BFEBFBFF000206A7-SanDisk SDSSDHP256G ATA Device") && tarih <= tarih2)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true if the host name resolves through DNS. Any failure returns false, such as
        /// no network or no DNS server; a successful result is discarded.
        /// </summary>
        public static bool DnsTest() // Internet Kontrolü
        {
            try
            {
                System.Net.IPHostEntry myEntry = System.Net.Dns.GetHostByName("www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }
      

        /// <summary>
        /// Plain holder for WMI values. Every property starts as null, so each entry carries only
        /// the values its loop set.
        /// </summary>
        class HardDrive
        {
            private string model = null;
            private string type = null;
            private string serialNo = null;
            private string cpu = null;

            public string Model
            {
                get { return model; }
                set { model = value; }
            }
            public string Type
            {
                get { return type; }
                set { type = value; }
            }
            public string SerialNo
            {
                get { return serialNo; }
                set { serialNo = value; }
            }
            public string Cpu
            {
                get { return cpu; }
                set { cpu = value; }
            }
        }

    }
}
