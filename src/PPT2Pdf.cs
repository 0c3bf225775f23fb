/*
 * Converts a presentation to a PDF holding only the selected pages. It renders the whole
 * presentation to memory, deletes the unselected pages and saves the result.
 */
namespace TxtConvert {
    using System;
    using System.Runtime.CompilerServices;

    public class PPT2Pdf : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Slides.Presentation(itemInfo.SourceFilePath).Save(stream, Aspose.Slides.Export.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            return new Aspose.Pdf.Document(stream).Pages.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Slides.Presentation(itemInfo.SourceFilePath).Save(stream, Aspose.Slides.Export.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            Aspose.Pdf.Document pdf = new Aspose.Pdf.Document(stream);
            // The deleted pages are the complement of Pagelist within 1..TotalPages, as in the
            // Word and spreadsheet converters.
            pdf.Pages.Delete(Doc2Pdf.GetUnConvertPageList(itemInfo, itemInfo.Pagelist).ToArray());
            pdf.Save(GetFileName(itemInfo, ".pdf"));
        }
    }
}
