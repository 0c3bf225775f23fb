/*
 * Gives converters that take PDF input a page count read directly from the source file, with no
 * rendering step.
 */
namespace TxtConvert {
    using System.Runtime.CompilerServices;

    public abstract class PDFBase : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            return new Aspose.Pdf.Document(itemInfo.SourceFilePath).Pages.Count;
        }
    }
}
