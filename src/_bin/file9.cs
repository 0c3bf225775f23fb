namespace TxtConvert {
    using Aspose.Pdf;
    using System;
    using System.Runtime.CompilerServices;

    public class Pdf2Txt : PDFBase {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FileToTXT(Document pdf, ItemInfomation itemInfo) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
        }
    }
}
