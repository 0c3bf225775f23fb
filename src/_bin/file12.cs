namespace TxtConvert {
    using Aspose.Cells;
    using Aspose.Pdf;
    using Aspose.Slides;
    using Aspose.Words;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;

    internal class Program {
        public static string Key =  "<ASPOSE_LICENSE_BASE64>"  ;
        private static AbstractConvert m_Convert;
        private static ConvertFormat m_ConvertFormat = ConvertFormat.Other2TXT;
        private static List<string> m_FileNameList = new List<string>();
        private static List<ItemInfomation> m_ConvertList = new List<ItemInfomation>();
        private static object m_LockObject = new object();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main(string[] args) {
            try {
                if (args.Length != 2 || System.IO.Path.GetFullPath(args[1].ToLower()) == "") {
                    LogHelper.WriteLog("Invalid arguments: expected an input file and an output path.", false);
                    return;
                }
                Stream licenseStream = new MemoryStream(System.Convert.FromBase64String(Key));
                licenseStream.Seek(0L, SeekOrigin.Begin);
                new Aspose.Pdf.License().SetLicense(licenseStream);
                Aspose.Words.License wordsLicense = new Aspose.Words.License();
                licenseStream.Seek(0L, SeekOrigin.Begin);
                wordsLicense.SetLicense(licenseStream);
                Aspose.Cells.License cellsLicense = new Aspose.Cells.License();
                licenseStream.Seek(0L, SeekOrigin.Begin);
                cellsLicense.SetLicense(licenseStream);
                Aspose.Slides.License slidesLicense = new Aspose.Slides.License();
                licenseStream.Seek(0L, SeekOrigin.Begin);
                slidesLicense.SetLicense(licenseStream);
                string sourcePath = System.IO.Path.GetFullPath(args[0].ToLower());
                string outPath = System.IO.Path.GetFullPath(args[1].ToLower());
                string[] filePaths = new string[] { sourcePath, outPath };
                if (!System.IO.File.Exists(sourcePath)) {
                    LogHelper.WriteLog("Source file does not exist.", false);
                    return;
                }
                string extension = System.IO.Path.GetExtension(sourcePath);
                if (extension == ".txt") {
                    TxtToWord(sourcePath, outPath);
                } else {
                    if (extension == ".pdf") {
                        m_ConvertFormat = ConvertFormat.Pdf2Txt;
                    }
                    AddFiles(filePaths);
                    StartConvert();
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex.ToString(), false);
                throw new Exception("Conversion failed.");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void TxtToWord(string filePath, string outPath) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AbstractConvert CreateConvert(ConvertFormat format) {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddFiles(string[] filePaths) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadDocumentPages(ItemInfomation item) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartConvert() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Run(params ItemInfomation[] itemInfos) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsFileInfoVaild(ItemInfomation itemInfo) {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDirHaveRight(string path, ref string err) {
            return true;
        }
    }
}
