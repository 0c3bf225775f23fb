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
}
