/*
 * Renders Word, spreadsheet or presentation files to an in-memory PDF document, choosing the
 * library by the source file's extension. Subclasses then work with the pages of a single PDF
 * model. The page count is that of the rendered PDF, and every call to GetPageCount or
 * GetPDFDocument renders the file again.
 */
namespace TxtConvert {
    using Aspose.Pdf;
    using System.Runtime.CompilerServices;

    public abstract class OtherConvertBase : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            return GetPDFDocument(itemInfo).Pages.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Document GetPDFDocument(ItemInfomation itemInfo) {
            // Any extension other than the Word or spreadsheet ones falls through to the
            // presentation library, so an unexpected extension is handed to that library.
            switch (GetConvertFomart(itemInfo)) {
                case ConvertFormat.Doc2Pdf: return DocToPDF(itemInfo);
                case ConvertFormat.Excel2Pdf: return ExcelToPDF(itemInfo);
                default: return PptToPDF(itemInfo);
            }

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
            // Each renderer saves into a memory stream and rewinds it before the PDF library reads
            // it. Without the rewind the reader would start at the end of the data.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Slides.Presentation(itemInfo.SourceFilePath).Save(stream, Aspose.Slides.Export.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            return new Document(stream);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Document DocToPDF(ItemInfomation itemInfo) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Words.Document(itemInfo.SourceFilePath).Save(stream, Aspose.Words.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            return new Document(stream);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Document ExcelToPDF(ItemInfomation itemInfo) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            new Aspose.Cells.Workbook(itemInfo.SourceFilePath).Save(stream, Aspose.Cells.SaveFormat.Pdf);
            stream.Seek(0L, System.IO.SeekOrigin.Begin);
            return new Document(stream);
        }
    }
}
