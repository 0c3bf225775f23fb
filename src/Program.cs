/*
 * Command-line entry point that converts one file, given an input path and an output path. It
 * first loads the document library licenses from the embedded key. Input ending in .txt goes
 * straight to the Words library; everything else goes through a queue. AddFiles builds an
 * ItemInfomation, LoadDocumentPages picks the converter and fills the page list, and StartConvert
 * runs every Ready item after checking the source, its type and the output folder. Conversion
 * problems are logged; exceptions that reach Main are logged and rethrown with a general message.
 */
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
        /// <summary>
        /// Defaults to text extraction from Office files. Main switches it to Pdf2Txt for PDF input
        /// before any item is added.
        /// </summary>
        private static ConvertFormat m_ConvertFormat = ConvertFormat.Other2TXT;
        /// <summary>
        /// Source paths already queued; AddFiles uses it to skip duplicates.
        /// </summary>
        private static List<string> m_FileNameList = new List<string>();
        private static List<ItemInfomation> m_ConvertList = new List<ItemInfomation>();
        private static object m_LockObject = new object();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main(string[] args) {
            try {
                // Exactly two arguments are required. GetFullPath throws on an empty output path,
                // and the catch below turns that into a logged failure.
                if (args.Length != 2 || System.IO.Path.GetFullPath(args[1].ToLower()) == "") {
                    LogHelper.WriteLog("Invalid arguments: expected an input file and an output path.", false);
                    return;
                }
                // One stream holds the key and is rewound before each SetLicense call, so every
                // library reads it from the start.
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
                string sourcePath = System.IO.Path.GetFullPath(args[0]);
                string outPath = System.IO.Path.GetFullPath(args[1]);
                if (!System.IO.File.Exists(sourcePath)) {
                    LogHelper.WriteLog("Source file does not exist.", false);
                    return;
                }
                string extension = System.IO.Path.GetExtension(sourcePath).ToLower();
                // Text input bypasses the converter queue. The Words library loads it and saves it
                // to outPath in the format implied by outPath's extension.
                if (extension == ".txt") {
                    TxtToWord(sourcePath, outPath);
                } else {
                    if (extension == ".pdf") {
                        m_ConvertFormat = ConvertFormat.Pdf2Txt;
                    }
                    // AddFiles expects a two-element array holding the source path, then the
                    // output path.
                    AddFiles(new string[] { sourcePath, outPath });
                    StartConvert();
                }
            } catch (Exception ex) {
                LogHelper.WriteLog(ex.ToString(), false);
                // The original exception was logged just above; the one thrown here carries only a
                // general message.
                throw new Exception("Conversion failed.");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void TxtToWord(string filePath, string outPath) {
            new Aspose.Words.Document(filePath).Save(outPath);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AbstractConvert CreateConvert(ConvertFormat format) {
            switch (format) {
                case ConvertFormat.Pdf2Txt: return new Pdf2Txt();
                case ConvertFormat.Other2TXT: return new Other2TXT();
                case ConvertFormat.Doc2Pdf: return new Doc2Pdf();
                case ConvertFormat.Excel2Pdf: return new Excel2Pdf();
                case ConvertFormat.PPT2Pdf: return new PPT2Pdf();
                default: return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddFiles(string[] filePaths) {
            // A source that is already queued is ignored, so the list holds each source path once.
            if (m_FileNameList.Contains(filePaths[0])) {
                return;
            }
            m_FileNameList.Add(filePaths[0]);
            ItemInfomation item = new ItemInfomation();
            item.SourceFilePath = filePaths[0];
            item.FileConvertPath = filePaths[1];
            item.DisplayFileName = System.IO.Path.GetFileName(filePaths[0]);
            // Taken from the current count, so it equals the position the item gets when it is
            // appended below.
            item.FileIndex = m_ConvertList.Count;
            LoadDocumentPages(item);
            m_ConvertList.Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadDocumentPages(ItemInfomation item) {
            // Each call replaces the shared m_Convert, and the item keeps its own reference in
            // Converter.
            m_Convert = CreateConvert(m_ConvertFormat);
            item.Converter = m_Convert;
            try {
                // If page counting fails, the error is logged and kept in item.Error, but the item
                // is still queued as Ready with an empty Pagelist, so Run will try to convert it.
                m_Convert.InitPageList(item);
            } catch (Exception ex) {
                item.Error = ex;
                LogHelper.WriteLog(item.SourceFilePath + ": " + ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartConvert() {
            // The lock makes concurrent StartConvert calls run one after another. Run moves the
            // items it converts out of Ready, so a later call's FindAll does not pick them up
            // again.
            lock (m_LockObject) {
                Run(m_ConvertList.FindAll(item => item.Status == StatusType.Ready).ToArray());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Run(params ItemInfomation[] itemInfos) {
            // Items are converted one at a time on the calling thread; a failed item is marked
            // Error and the loop continues with the next.
            foreach (ItemInfomation item in itemInfos) {
                string err = "";
                if (!IsFileInfoVaild(item)) {
                    item.Status = StatusType.Error;
                    continue;
                }
                // Status passes through Start before the result is set, so listeners see the item
                // begin.
                item.Status = StatusType.Start;
                item.Status = item.Converter.Convert(item, ref err) ? StatusType.Done : StatusType.Error;
                if (item.Status == StatusType.Error) {
                    LogHelper.WriteLog(item.SourceFilePath + ": " + err);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsFileInfoVaild(ItemInfomation itemInfo) {
            string err = "";
            if (!System.IO.File.Exists(itemInfo.SourceFilePath)) {
                err = "Source file does not exist.";
            } else if (!itemInfo.Converter.ChekFileExt(System.IO.Path.GetExtension(itemInfo.SourceFilePath), m_ConvertFormat)) {
                err = "This file type cannot be converted.";
            } else if (IsDirHaveRight(System.IO.Path.GetDirectoryName(itemInfo.FileConvertPath), ref err)) {
                return true;
            }
            LogHelper.WriteLog(itemInfo.SourceFilePath + ": " + err);
            return false;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDirHaveRight(string path, ref string err) {
            try {
                System.IO.Directory.CreateDirectory(path);
                string probe = System.IO.Path.Combine(path, System.IO.Path.GetRandomFileName());
                System.IO.File.WriteAllText(probe, "");
                System.IO.File.Delete(probe);
                return true;
            } catch (Exception ex) {
                err = "Cannot write in " + path + ": " + ex.Message;
                return false;
            }
        }
    }
}
