// Stand-in for Aspose.Slides (a paid package that cannot be had here): only the members TxtConvert calls.
// Documents are converted by LibreOffice (soffice --headless --convert-to). No licence is accepted.
namespace Aspose.Slides {
    using System;
    using System.IO;

    public class License {
        public void SetLicense(Stream stream) {
            throw new InvalidOperationException("Aspose.Slides: no licence is available, every licence is refused.");
        }
    }

    public class Presentation {
        private readonly string m_FileName;

        public Presentation(string fileName) {
            m_FileName = fileName;
        }

        /// <summary>
        /// The saveFormat argument is ignored and PDF is always written; Aspose writes the format
        /// asked for.
        /// </summary>
        public void Save(Stream stream, Export.SaveFormat saveFormat) {
            stream.Write(LibreOffice.Convert(m_FileName, "pdf"));
        }
    }
}

namespace Aspose.Slides.Export {
    public enum SaveFormat {
        Pdf,
    }
}
