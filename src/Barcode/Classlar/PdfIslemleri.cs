/*
 * Turns a saved web page into a PDF and joins two PDFs for one barcode into one file.
 * EkranCiktiPdfKaydet makes the page's relative asset links absolute, writes the page to a local
 * HTML file and runs wkhtmltopdf from the bin folder beside the executable to produce the page
 * PDF. EkranCiktiPdfBirlestir then needs that file and the AramaSonuc PDF for the same barcode to
 * exist already, and copies their pages into a single PDF named after the barcode, using
 * get_pageCount to know how many pages to take from each file.
 */
using System;
using System.IO;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Diagnostics;
using System.Text.RegularExpressions;
namespace Barcode.Classlar
{
    class PdfIslemleri
    {
        public void EkranCiktiPdfKaydet(string metin,string Barkod,string sayfa)
        {
           // A local HTML file cannot resolve relative links, so the asset folders are pointed at
           // the remote host.
           metin= metin.Replace("../Styles", "http://titubb.titck.gov.tr/Styles");
            metin = metin.Replace("/js", "http://titubb.titck.gov.tr/js");
            metin = metin.Replace("../Scripts", "http://titubb.titck.gov.tr/Scripts");
            metin = metin.Replace("../images", "http://titubb.titck.gov.tr/images");
            metin = metin.Replace("../Skins", "http://titubb.titck.gov.tr/Skins");
            metin = metin.Replace("../images/", "http://titubb.titck.gov.tr/images/");
            metin = metin.Replace("/WebResource.axd", "http://titubb.titck.gov.tr/WebResource.axd");
            // These two replacements turn the compatibility meta header into a content-type header
            // declaring UTF-8, so the converter reads the text with that charset.
            metin = metin.Replace("IE=9; charset=UTF-8", "text/html; charset=UTF-8");
            metin = metin.Replace("X-UA-Compatible", "content-type");
                         string HtmlUrl = ("proje" + sayfa + ".html");
            // Slashes are removed so the barcode can be used in a file name: Barkod "12/34" with
            // sayfa "Detay" gives pdf/1234Detay.pdf.
            string PdfUrl = "pdf/"  + Barkod.Replace("/", "") + sayfa + ".pdf";
            // Opening and closing this writer creates or empties the file, so the append below
            // leaves only this page's text in it.
            StreamWriter sw = new StreamWriter(HtmlUrl);
            sw.Close();
            StreamWriter File = System.IO.File.AppendText(HtmlUrl);
            File.WriteLine(metin);
            File.Close();
            System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();
	    procStartInfo.FileName =Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\bin" + "\\wkhtmltopdf.exe";
            procStartInfo.Arguments = " --margin-left 0mm --margin-right 0mm --margin-top 0mm --margin-bottom 0mm --zoom 1 \"" + HtmlUrl + "\" \"" + PdfUrl + "\"";
            procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            var proc = System.Diagnostics.Process.Start(procStartInfo);
            // Waiting makes sure the PDF is finished before a caller tries to merge it.
            proc.WaitForExit();
            proc.Dispose();
            proc.Close();
        
        
        }

        public void EkranCiktiPdfBirlestir(string Barkod,string sayfa)
        {
            // Array order sets page order in the output: the search result pages come first, then
            // the page PDF.
            string[] pdfs = {"pdf/"+Barkod.Replace("/", "")+"AramaSonuc"+".pdf","pdf/"+Barkod.Replace("/", "")+sayfa+".pdf"
        };
            PdfReader reader = null;
            Document sourceDocument = null;
            PdfCopy pdfCopyProvider = null;
            PdfImportedPage importedPage;

            string outputPdfPath ="pdf/"+ Barkod.Replace("/", "")  + ".pdf";
            sourceDocument = new Document();
            // FileMode.Create replaces any earlier merged file for the same barcode.
            System.IO.FileStream outputStream = new System.IO.FileStream(outputPdfPath, System.IO.FileMode.Create);
            pdfCopyProvider = new PdfCopy(sourceDocument, outputStream);
           

            //Open the output file
            sourceDocument.Open();

            try
            {
                //Loop through the files list
                for (int f = 0; f < pdfs.Length; f++)
                {
                    int pages = get_pageCount(pdfs[f]);

                    reader = new PdfReader(pdfs[f]);
                    //Add pages of current file
                    for (int i = 1; i <= pages; i++)
                    {
                        // iTextSharp numbers pages from 1, which is why the loop runs from 1 up to
                        // the count inclusive.
                        importedPage = pdfCopyProvider.GetImportedPage(reader, i);
                        pdfCopyProvider.AddPage(importedPage);
                    }
                    reader.Close();
                }
                //At the end save the output file
                sourceDocument.Close();
            }
            catch (Exception ex)
            {
                //Release the open input before passing the error on
                if (reader != null) reader.Close();
                throw ex;
            }
            finally
            {
                //Close the output file whether or not the merge went through; closing the document doesn't
                outputStream.Close();
            }
           
        }

        int get_pageCount(string file)
        {
            using (StreamReader sr = new StreamReader(System.IO.File.OpenRead(file)))
            {
                // Counts page objects by matching "/Type /Page" followed by any character but 's',
                // so "/Type /Pages" tree nodes are skipped; "/Type/Page>>" counts once.
                Regex regex = new Regex(@"/Type\s*/Page[^s]");
                MatchCollection matches = regex.Matches(sr.ReadToEnd());

                return matches.Count;
            }
        }
    }
}
