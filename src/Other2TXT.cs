/*
 * Extracts text from Word, spreadsheet or presentation files by rendering them to PDF in memory
 * and passing that PDF to Pdf2Txt's page-by-page text writer.
 */
namespace TxtConvert {
    using System;
    using System.Runtime.CompilerServices;

    public class Other2TXT : OtherConvertBase {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
            new Pdf2Txt().FileToTXT(GetPDFDocument(itemInfo), itemInfo);
        }
    }
}
