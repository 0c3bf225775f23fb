/*
 * Converts a Word document to a PDF holding only the chosen pages. It renders the whole document
 * to an in-memory PDF, deletes the pages not in Pagelist and saves the result.
 */
namespace TxtConvert {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class Doc2Pdf : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            // The count is taken from the rendered PDF, so it is the number of pages after layout,
            // and each call renders the whole document.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Words.Document(itemInfo.SourceFilePath).Save(stream, Aspose.Words.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            return new Aspose.Pdf.Document(stream).Pages.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<int> GetUnConvertPageList(ItemInfomation itemInfo, List<int> pageList) {
            List<int> pages = new List<int>();
            for (int page = 1; page <= itemInfo.TotalPages; page++) {
                if (!pageList.Contains(page)) {
                    pages.Add(page);
                }
            }
            return pages;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Words.Document(itemInfo.SourceFilePath).Save(stream, Aspose.Words.SaveFormat.Pdf);
            // Rewinds the stream, which the save left at its end, so the PDF reader starts from
            // the first byte.
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            Aspose.Pdf.Document pdf = new Aspose.Pdf.Document(stream);
            // Deletes every page not in Pagelist, so the saved file holds the selected pages in
            // their original order. This depends on InitPageList having run with the same
            // TotalPages.
            pdf.Pages.Delete(GetUnConvertPageList(itemInfo, itemInfo.Pagelist).ToArray());
            pdf.Save(GetFileName(itemInfo, ".pdf"));
        }
    }
}
