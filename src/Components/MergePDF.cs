using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace MellazaImage.Components
{
    /// <summary>
    /// Joins PDF files into one: every page of each file, in the order the files are given, is
    /// written into DestinationFile.
    /// </summary>
    public class MergePDF
    {
        private string[] sourceFiles;

        public string DestinationFile = "";

        public MergePDF(string[] files)
        {
            sourceFiles = files;
        }

        public void Execute()
        {
            Document document = new Document();
            PdfCopy copy = new PdfCopy(document, new FileStream(DestinationFile, FileMode.Create));
            document.Open();
            foreach (string file in sourceFiles)
            {
                PdfReader reader = new PdfReader(file);
                for (int pageNumber = 1; pageNumber <= reader.NumberOfPages; pageNumber++)
                {
                    copy.AddPage(copy.GetImportedPage(reader, pageNumber));
                }
                copy.FreeReader(reader);
                reader.Close();
            }
            // Closing the document closes the copy and its file.
            document.Close();
        }
    }
}
