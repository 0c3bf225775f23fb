// Stand-in for Aspose.Pdf (a paid package that cannot be had here): only the members TxtConvert calls.
// PDFs are read, cut and written by PdfPig. No licence is accepted.
namespace Aspose.Pdf {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using UglyToad.PdfPig;
    using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
    using UglyToad.PdfPig.Writer;

    public class License {
        /// <summary>
        /// Real Aspose.Pdf reads a licence from the stream and accepts a valid one, but this stub
        /// never reads the stream and always throws.
        /// </summary>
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

        public void Save(string outputFileName) {
            File.WriteAllBytes(outputFileName, Pages.Build());
        }
    }

    public class PageCollection {
        private readonly PdfDocument m_Pdf;
        private readonly List<int> m_Kept; // the pages not deleted, by their numbers in the file

        internal PageCollection(PdfDocument pdf) {
            m_Pdf = pdf;
            m_Kept = Enumerable.Range(1, pdf.NumberOfPages).ToList();
        }

        public int Count => m_Kept.Count;

        public Page this[int index] => new Page(m_Pdf.GetPage(m_Kept[index - 1]));

        public void Delete(int[] pages) {
            foreach (int page in pages.OrderByDescending(page => page)) {
                m_Kept.RemoveAt(page - 1);
            }
        }

        internal byte[] Build() {
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder()) {
                foreach (int page in m_Kept) {
                    builder.AddPage(m_Pdf, page);
                }
                return builder.Build();
            }
        }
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
