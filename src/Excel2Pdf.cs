/*
 * Converts a spreadsheet to a PDF holding only the selected pages. It follows the same
 * render-then-delete steps as Doc2Pdf, but renders through the spreadsheet library.
 */
namespace TxtConvert {
    using System;
    using System.Runtime.CompilerServices;

    public class Excel2Pdf : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            // Counts pages by rendering the whole workbook to PDF in memory, so each call does a
            // full render.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Cells.Workbook(itemInfo.SourceFilePath).Save(stream, Aspose.Cells.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            return new Aspose.Pdf.Document(stream).Pages.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Cells.Workbook(itemInfo.SourceFilePath).Save(stream, Aspose.Cells.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            Aspose.Pdf.Document pdf = new Aspose.Pdf.Document(stream);
            // Uses the complement helper on Doc2Pdf to find the pages to delete.
            pdf.Pages.Delete(Doc2Pdf.GetUnConvertPageList(itemInfo, itemInfo.Pagelist).ToArray());
            pdf.Save(GetFileName(itemInfo, ".pdf"));
        }
    }
}
