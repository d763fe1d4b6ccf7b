// Stand-in for System.Management (WMI), which this system lacks: "select * from Win32_DiskDrive"
// answers this machine's disks, the /sys/block entries that have a device, read at each Get.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string sorgu;

        public ManagementObjectSearcher(string queryString)
        {
            sorgu = queryString;
        }

        public List<ManagementObject> Get()
        {
            List<ManagementObject> diskler = new List<ManagementObject>();
            // In this stub, any query that does not name Win32_DiskDrive gives an empty list,
            // whereas WMI would run it.
            if (sorgu.IndexOf("Win32_DiskDrive", StringComparison.OrdinalIgnoreCase) < 0)
                return diskler;
            foreach (string blok in Directory.GetDirectories("/sys/block"))
            {
                string aygit = Path.Combine(blok, "device");
                if (!Directory.Exists(aygit))
                    continue;
                string veriYolu = Oku(aygit, "modalias").Split(':')[0].ToUpperInvariant();
                string model = Oku(aygit, "model");
                string pnp = veriYolu + "\\DISK&VEN_" + Oku(aygit, "vendor") + "&PROD_" + model + "\\" + Path.GetFileName(blok);
                ManagementObject disk = new ManagementObject();
                disk.Ozellikler["PNPDeviceID"] = pnp.ToUpperInvariant().Replace(' ', '_');
                disk.Ozellikler["Model"] = model;
                disk.Ozellikler["InterfaceType"] = veriYolu;
                diskler.Add(disk);
            }
            return diskler;
        }

        private static string Oku(string klasor, string dosya)
        {
            string yol = Path.Combine(klasor, dosya);
            return File.Exists(yol) ? File.ReadAllText(yol).Trim() : "";
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Ozellikler = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            // An unknown name throws KeyNotFoundException here; WMI throws ManagementException.
            get { return Ozellikler[propertyName]; }
        }
    }
}
