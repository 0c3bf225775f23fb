// Part of the Aspose stand-in: hands a Word, Excel, PowerPoint or text file to LibreOffice
// (soffice --headless --convert-to) and gives back the converted file. A failed conversion throws.
namespace Aspose {
    using System;
    using System.Diagnostics;
    using System.IO;

    internal static class LibreOffice {
        internal static byte[] Convert(string fileName, string extension) {
            string folder = Directory.CreateTempSubdirectory("soffice").FullName;
            try {
                ProcessStartInfo start = new ProcessStartInfo("soffice", new[] { "--headless", "--convert-to", extension, "--outdir", folder, Path.GetFullPath(fileName) });
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                using (Process process = Process.Start(start)) {
                    string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    string converted = Path.Combine(folder, Path.GetFileNameWithoutExtension(fileName) + "." + extension);
                    if (!File.Exists(converted)) {
                        throw new InvalidOperationException("LibreOffice could not convert " + fileName + " to " + extension + ": " + output);
                    }
                    return File.ReadAllBytes(converted);
                }
            } finally {
                Directory.Delete(folder, true);
            }
        }
    }
}
