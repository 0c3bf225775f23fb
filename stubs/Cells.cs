// Stand-in for Aspose.Cells (a paid package that cannot be had here): only the members TxtConvert calls.
// Documents are converted by LibreOffice (soffice --headless --convert-to). No licence is accepted.
namespace Aspose.Cells {
    using System;
    using System.IO;

    public class License {
        public void SetLicense(Stream stream) {
            throw new InvalidOperationException("Aspose.Cells: no licence is available, every licence is refused.");
        }
    }

    public class Workbook {
        private readonly string m_FileName;

        public Workbook(string fileName) {
            m_FileName = fileName;
        }

        /// <summary>
        /// The saveFormat argument is ignored and PDF is always written; Aspose writes the format
        /// asked for.
        /// </summary>
        public void Save(Stream stream, SaveFormat saveFormat) {
            stream.Write(LibreOffice.Convert(m_FileName, "pdf"));
        }
    }

    public enum SaveFormat {
        Pdf,
    }
}
