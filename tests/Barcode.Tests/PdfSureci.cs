using System;
using System.Diagnostics;
using System.IO;
using Barcode.Classlar;
using Xunit;

namespace Barcode.Tests
{
    /// <summary>
    /// EkranCiktiPdfKaydet starts bin/wkhtmltopdf.exe beside the running exe. Under dotnet test
    /// that exe is the test host's, so the PDF test saves each page in a process of this test
    /// exe, beside which the build puts bin/wkhtmltopdf.exe, as it does beside Barcode.exe.
    /// </summary>
    public static class PdfSureci
    {
        public static void Main(string[] args)
        {
            new PdfIslemleri().EkranCiktiPdfKaydet(args[0], args[1], args[2]);
        }

        public static void Calistir(string klasor, params string[] args)
        {
            ProcessStartInfo bilgi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Barcode.Tests.exe") + "\" \"" + string.Join("\" \"", args) + "\"");
            bilgi.WorkingDirectory = klasor;
            bilgi.UseShellExecute = false;
            using (Process surec = Process.Start(bilgi))
            {
                surec.WaitForExit();
                Assert.Equal(0, surec.ExitCode);
            }
        }
    }
}
