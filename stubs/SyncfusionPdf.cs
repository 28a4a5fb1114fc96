// Stand-in for the two Syncfusion.Pdf types frmDersler calls (a paid library that is not served):
// loads a PDF, saves it whole and compressed and lets the file go, doing the work through iTextSharp.
using System.IO;
using iTextSharp.text.pdf;

namespace Syncfusion.Pdf
{
    public class PdfCompressionOptions
    {
        public bool CompressImages { get; set; }
        public int ImageQuality { get; set; }
        public bool OptimizeFont { get; set; }
        public bool RemoveMetadata { get; set; }
    }

    public class PdfFileStructure
    {
        public bool IncrementalUpdate { get; set; } = true;
    }
}

namespace Syncfusion.Pdf.Parsing
{
    public class PdfLoadedDocument
    {
        private readonly PdfReader reader;

        public PdfLoadedDocument(string dosya)
        {
            reader = new PdfReader(dosya);
        }

        public PdfCompressionOptions CompressionOptions { get; set; }

        public PdfFileStructure FileStructure { get; } = new PdfFileStructure();

        public void Save(Stream hedef)
        {
            // PdfStamper in append mode keeps the original bytes; otherwise the whole file is written again.
            PdfStamper stamper = new PdfStamper(reader, hedef, '\0', FileStructure.IncrementalUpdate);
            stamper.Writer.CloseStream = false;
            if (CompressionOptions != null) stamper.SetFullCompression();
            stamper.Close();
        }

        public void Close(bool completely)
        {
            reader.Close();
        }
    }
}
