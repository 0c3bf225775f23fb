// Stand-in for Aspose.Pdf (a paid package that cannot be had here): only the members TxtConvert calls.
// PDFs are read, cut and written by PdfPig. No licence is accepted.
namespace Aspose.Pdf {
    using System;
    using System.IO;

    public class License {
        public void SetLicense(Stream stream) {
            throw new InvalidOperationException("Aspose.Pdf: no licence is available, every licence is refused.");
        }
    }

    public class Document {
    }
}
