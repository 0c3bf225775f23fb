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
}
