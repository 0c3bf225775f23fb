/*
 * Runs Program end to end on files from tests/data and reaches its private static members by
 * reflection. Convert follows the order Main uses: it sets m_ConvertFormat, calls AddFiles with
 * the source and output, optionally sets the new item's page range, then calls StartConvert. The
 * tests check the Status of the returned item and the file that was written, which they read back
 * with PdfPig or open as a zip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using TxtConvert;
using UglyToad.PdfPig;
using Xunit;

// Program keeps its list in static fields, and LibreOffice runs one conversion at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TxtConvert.Tests {
    public class ProgramTests {
        /// <summary>
        /// Only non-public static methods are searched. A missing name makes GetMethod return null,
        /// so the call fails with a NullReferenceException, and an overloaded name throws
        /// AmbiguousMatchException.
        /// </summary>
        internal static object CallPrivate(string name, params object[] args) {
            try {
                return typeof(Program).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            } catch (TargetInvocationException ex) {
                throw ex.InnerException;
            }
        }

        // A copy of a file of tests/data in a folder of its own, so that Program lists it afresh.
        internal static string CopyOfData(string name) {
            string folder = Directory.CreateTempSubdirectory("txtconvert").FullName;
            File.Copy(Path.Combine(AppContext.BaseDirectory, "data", name), Path.Combine(folder, name));
            return Path.Combine(folder, name);
        }

        // Converts as Main does after the licence: AddFiles, then StartConvert.
        internal static ItemInfomation Convert(ConvertFormat format, string source, string output, string pageRange = null) {
            // The static field is written before AddFiles runs, so the call sees this test's
            // format and not one that an earlier test left behind.
            typeof(Program).GetField("m_ConvertFormat", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, format);
            // The cast passes the array as a single argument, Main-style args, instead of letting
            // params spread its two strings over two parameters.
            CallPrivate("AddFiles", (object)new[] { source, output });
            // The list is static and keeps the items from earlier tests, so the item for this call
            // is taken from its end.
            List<ItemInfomation> items = (List<ItemInfomation>)typeof(Program).GetField("m_ConvertList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ItemInfomation item = items[items.Count - 1];
            if (pageRange != null) {
                // InitPageList gets the item only after PageRangSave is set. When no range is
                // given, the item keeps whatever pages AddFiles gave it.
                item.PageRangSave = pageRange;
                item.Converter.InitPageList(item);
            }
            Program.StartConvert();
            return item;
        }

        [Fact]
        public void MainRefusesWrongArgumentCountAndLogsIt() {
            string log = Path.Combine(AppContext.BaseDirectory, "log.txt");
            // Deleting the log first means the asserted text must come from this call; File.Delete
            // does nothing when the file is absent.
            File.Delete(log);
            CallPrivate("Main", (object)new[] { "only-one.pdf" });
            Assert.Contains("Invalid arguments", File.ReadAllText(log));
        }
    
        [Fact]
        public void PdfBecomesTextOfItsPagesInOrder() {
            string pdf = CopyOfData("two-pages.pdf");
            string output = Path.Combine(Path.GetDirectoryName(pdf), "out.txt");
            Assert.Equal(StatusType.Done, Convert(ConvertFormat.Pdf2Txt, pdf, output).Status);
            string text = File.ReadAllText(output);
            // The first page's text must be found and must come before the second page's text; the
            // whole output is passed as the failure message.
            Assert.True(text.IndexOf("Alpha first page") >= 0 && text.IndexOf("Alpha first page") < text.IndexOf("Bravo second page"), text);
            Assert.Equal(2, FPageNum.GetFilePageCount(pdf));
        }

        [Fact]
        public void PdfPageSelectionAndUnconvertibleItems() {
            string pdf = CopyOfData("two-pages.pdf");
            string output = Path.Combine(Path.GetDirectoryName(pdf), "page2.txt");
            // The range 2 keeps only the second page, so the first page's words must be absent.
            Assert.Equal(StatusType.Done, Convert(ConvertFormat.Pdf2Txt, pdf, output, "2").Status);
            Assert.DoesNotContain("Alpha", File.ReadAllText(output));
            Assert.Contains("Bravo second page", File.ReadAllText(output));

            string notPdf = Path.Combine(Path.GetDirectoryName(pdf), "notes.txt");
            File.WriteAllText(notPdf, "not a PDF");
            output = Path.Combine(Path.GetDirectoryName(pdf), "notes-out.txt");
            // A file that is not a PDF must end with Error status and leave no output file behind.
            Assert.Equal(StatusType.Error, Convert(ConvertFormat.Pdf2Txt, notPdf, output).Status);
            Assert.False(File.Exists(output));

            string other = CopyOfData("two-pages.pdf");
            // pdf is the path of a file, so this output path lies under a file rather than a
            // folder and cannot be written; the item must end with Error status.
            output = Path.Combine(pdf, "out.txt");
            Assert.Equal(StatusType.Error, Convert(ConvertFormat.Pdf2Txt, other, output).Status);
            Assert.False(File.Exists(output));
        }
    
        [Fact]
        public void WordExcelAndPowerPointBecomeText() {
            // Each pair holds a source file in tests/data and a phrase that its text output must
            // contain.
            foreach (string[] file in new[] { new[] { "two-pages.docx", "Alpha first page" }, new[] { "sheet.xlsx", "Charlie" }, new[] { "slides.pptx", "Echo slide words" } }) {
                string source = CopyOfData(file[0]);
                string output = Path.ChangeExtension(source, ".txt");
                Assert.Equal(StatusType.Done, Convert(ConvertFormat.Other2TXT, source, output).Status);
                Assert.Contains(file[1], File.ReadAllText(output));
            }
        }
    
        [Fact]
        public void OfficeFilesBecomePdfsOfTheSelectedPages() {
            string docx = CopyOfData("two-pages.docx");
            string output = Path.ChangeExtension(docx, ".pdf");
            // Only page 2 is selected, so the PDF must have one page, holding the second page's
            // text.
            Assert.Equal(StatusType.Done, Convert(ConvertFormat.Doc2Pdf, docx, output, "2").Status);
            using (PdfDocument pdf = PdfDocument.Open(output)) {
                Assert.Equal(1, pdf.NumberOfPages);
                Assert.Contains("Bravo", pdf.GetPage(1).Text);
                Assert.DoesNotContain("Alpha", pdf.GetPage(1).Text);
            }
            foreach (string[] file in new[] { new[] { "sheet.xlsx", "Charlie" }, new[] { "slides.pptx", "Echo" } }) {
                string source = CopyOfData(file[0]);
                output = Path.ChangeExtension(source, ".pdf");
                // The format is chosen from the extension: Excel2Pdf for the sheet and PPT2Pdf for
                // the slides.
                Assert.Equal(StatusType.Done, Convert(file[0].EndsWith(".xlsx") ? ConvertFormat.Excel2Pdf : ConvertFormat.PPT2Pdf, source, output).Status);
                using (PdfDocument pdf = PdfDocument.Open(output)) {
                    Assert.Contains(file[1], pdf.GetPage(1).Text);
                }
            }
        }
    
        [Fact]
        public void TextFileBecomesWordDocument() {
            string folder = Directory.CreateTempSubdirectory("txtconvert").FullName;
            string text = Path.Combine(folder, "notes.txt");
            File.WriteAllText(text, "First line of notes\n第二行 second line\n");
            // TxtToWord is called directly, without AddFiles or StartConvert. The .docx is then
            // opened as a zip, and its word/document.xml must hold both lines, including the
            // non-ASCII characters.
            CallPrivate("TxtToWord", text, Path.Combine(folder, "notes.docx"));
            using (ZipArchive docx = ZipFile.OpenRead(Path.Combine(folder, "notes.docx")))
            using (StreamReader reader = new StreamReader(docx.GetEntry("word/document.xml").Open())) {
                string xml = reader.ReadToEnd();
                Assert.Contains("First line of notes", xml);
                Assert.Contains("第二行", xml);
                Assert.Contains("second line", xml);
            }
        }
    }
}
