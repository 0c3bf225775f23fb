namespace TxtConvert
{
    /// <summary>
    /// 转换文件类型
    /// </summary>
    public enum FileTypeDefine
    {
        /// <summary>
        /// UnKnow comes first, so it has value 0 and is what an unset FileTypeDefine field holds.
        /// Members have implicit values in declaration order, so only append new ones after Caj;
        /// inserting shifts every later number.
        /// </summary>
        UnKnow,
        Excel,
        Image,
        Pdf,
        PPT,
        Txt,
        Word,
        Html,
        /// <summary>
        /// 电子书
        /// </summary>
        EPub,
        Mobi,
        Caj,
    }

    /// <summary>
    /// 转换类型
    /// </summary>
    public enum ConvertFormat
    {
        /// <summary>
        /// PDF转Word
        /// </summary>
        Pdf2Word,

        /// <summary>
        /// PDF转Excel
        /// </summary>
        Pdf2Excel,

        /// <summary>
        /// PDF转ppt
        /// </summary>
        Pdf2PPT,

        /// <summary>
        /// PDF转Html
        /// </summary>
        Pdf2Html,

        /// <summary>
        /// PDF转Txt
        /// </summary>
        Pdf2Txt,

        /// <summary>
        /// PDF转Img
        /// </summary>
        Pdf2Img,

        /// <summary>
        /// Img转Pdf
        /// </summary>
        Img2Pdf,

        /// <summary>
        /// Doc转Pdf
        /// </summary>
        Doc2Pdf,

        /// <summary>
        /// Excel转Pdf
        /// </summary>
        Excel2Pdf,

        /// <summary>
        /// PPT转Pdf
        /// </summary>
        PPT2Pdf,

        /// <summary>
        /// PDF拆分
        /// </summary>
        PdfSplit,

        /// <summary>
        /// PDF合并
        /// </summary>
        PdfMerge,

        /// <summary>
        /// PDF压缩
        /// </summary>
        PdfCompress,

        /// <summary>
        /// Values here are implicit too: PdfDecode is 13, and adding a member above it renumbers it
        /// and everything after, which breaks any code that stores or casts these as integers.
        /// </summary>
        PdfDecode,

        /// <summary>
        /// PDF提取图片
        /// </summary>
        PdfGetImg,
        /// <summary>
        /// 其它转Word
        /// </summary>
        Other2Word,
        /// <summary>
        /// 其它转 TXT
        /// </summary>
        Other2TXT,
        /// <summary>
        /// 其它转Excel
        /// </summary>
        Other2Excel,
        /// <summary>
        /// 其它转HTML
        /// </summary>
        Other2HTML,
        /// <summary>
        /// 其它转图片
        /// </summary>
        Other2Img,
        /// <summary>
        /// 其它转PPT
        /// </summary>
        Other2PPT,
    }

    /// <summary>
    /// Start is value 0, so a default StatusType reads as Start, not Ready.
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// 开始
        /// </summary>
        Start,

        /// <summary>
        /// 暂停
        /// </summary>
        Pause,

        /// <summary>
        /// 删除
        /// </summary>
        Delete,

        /// <summary>
        /// 完成
        /// </summary>
        Done,

        /// <summary>
        /// 准备
        /// </summary>
        Ready,

        /// <summary>
        /// 错误
        /// </summary>
        Error,
    }

    /// <summary>
    /// 转换模式
    /// </summary>
    public enum ConvertPattern
    {
        /// <summary>
        /// 高速模式
        /// </summary>
        Speed,
        /// <summary>
        /// 兼容模式
        /// </summary>
        Compatible
    }
}
