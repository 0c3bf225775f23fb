/*
 * Writes the text of the selected PDF pages to a .txt file named after FileConvertPath. Other2TXT
 * uses the same writer for documents it first renders to PDF.
 */
namespace TxtConvert {
    using Aspose.Pdf;
    using System;
    using System.Runtime.CompilerServices;

    public class Pdf2Txt : PDFBase {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            return base.GetPageCount(itemInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FileToTXT(Document pdf, ItemInfomation itemInfo) {
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(GetFileName(itemInfo, ".txt"))) {
                foreach (int page in itemInfo.Pagelist) {
                    Aspose.Pdf.Text.TextAbsorber absorber = new Aspose.Pdf.Text.TextAbsorber();
                    pdf.Pages[page].Accept(absorber);
                    writer.WriteLine(absorber.Text);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
            FileToTXT(new Document(itemInfo.SourceFilePath), itemInfo);
        }
    }
}
