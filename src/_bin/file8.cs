namespace TxtConvert {
    using Aspose.Pdf;
    using System.Runtime.CompilerServices;

    public abstract class OtherConvertBase : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Document GetPDFDocument(ItemInfomation itemInfo) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ConvertFormat GetConvertFomart(ItemInfomation itemInfo) {
            switch (System.IO.Path.GetExtension(itemInfo.SourceFilePath).ToLower()) {
                case ".doc": case ".docx": return ConvertFormat.Doc2Pdf;
                case ".xls": case ".xlsx": return ConvertFormat.Excel2Pdf;
                default: return ConvertFormat.PPT2Pdf;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Document PptToPDF(ItemInfomation itemInfo) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Document DocToPDF(ItemInfomation itemInfo) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Document ExcelToPDF(ItemInfomation itemInfo) {
            return null;
        }
    }
}
