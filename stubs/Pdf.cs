// Stand-in for Aspose.Pdf (a paid package that cannot be had here): only the members TxtConvert calls.
// PDFs are read, cut and written by PdfPig. No licence is accepted.
namespace Aspose.Pdf {
    using System;
    using System.IO;
    using UglyToad.PdfPig;
    using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

    public class License {
        public void SetLicense(Stream stream) {
            throw new InvalidOperationException("Aspose.Pdf: no licence is available, every licence is refused.");
        }
    }

    public class Document {
        public Document(string filename) {
            Pages = new PageCollection(PdfDocument.Open(filename));
        }

        public Document(Stream input) {
            MemoryStream copy = new MemoryStream();
            input.CopyTo(copy);
            Pages = new PageCollection(PdfDocument.Open(copy.ToArray()));
        }

        public PageCollection Pages { get; }
    }

    public class PageCollection {
        private readonly PdfDocument m_Pdf;

        internal PageCollection(PdfDocument pdf) {
            m_Pdf = pdf;
        }

        public int Count => m_Pdf.NumberOfPages;

        public Page this[int index] => new Page(m_Pdf.GetPage(index));
    }

    public class Page {
        private readonly UglyToad.PdfPig.Content.Page m_Page;

        internal Page(UglyToad.PdfPig.Content.Page page) {
            m_Page = page;
        }

        public void Accept(Text.TextAbsorber absorber) {
            absorber.Text = ContentOrderTextExtractor.GetText(m_Page);
        }
    }
}

namespace Aspose.Pdf.Text {
    public class TextAbsorber {
        public string Text { get; internal set; }
    }
}
