// Stand-in for Aspose.Words (a paid package that cannot be had here): only the members TxtConvert calls.
// Documents are converted by LibreOffice (soffice --headless --convert-to). No licence is accepted.
namespace Aspose.Words {
    using System;
    using System.IO;

    public class License {
        public void SetLicense(Stream stream) {
            throw new InvalidOperationException("Aspose.Words: no licence is available, every licence is refused.");
        }
    }

    public class Document {
        private readonly string m_FileName;

        public Document(string fileName) {
            m_FileName = fileName;
        }

        /// <summary>
        /// The saveFormat argument is ignored and PDF is always written, unlike Aspose.
        /// </summary>
        public void Save(Stream stream, SaveFormat saveFormat) {
            stream.Write(LibreOffice.Convert(m_FileName, "pdf"));
        }

        public void Save(string fileName) {
            File.WriteAllBytes(fileName, LibreOffice.Convert(m_FileName, Path.GetExtension(fileName).TrimStart('.')));
        }
    }

    public enum SaveFormat {
        Pdf,
    }
}
