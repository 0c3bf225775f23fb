/*
 * Defines the shared skeleton for every converter. Subclasses supply a page count and a conversion
 * step. The base class turns a page-range string into the list of pages to convert, wraps the
 * conversion so failures are recorded on the item instead of thrown, and releases memory
 * afterward. InitPageList must run before Convert, because the subclasses read the TotalPages and
 * Pagelist it fills in. The format helpers map a ConvertFormat to an output extension and to a
 * semicolon-separated list of accepted input patterns.
 */
namespace TxtConvert {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public abstract class AbstractConvert {
        /// <summary>
        /// Cleared at the start of each public Convert call and set again in its finally block, so
        /// it reads true after both success and failure.
        /// </summary>
        private bool m_IsFinished;

        public abstract int GetPageCount(ItemInfomation itemInfo);
        protected abstract void Convert(ItemInfomation itemInfo);
        /// <summary>
        /// Windows API. FlushMemory calls it after garbage collection with -1 for both sizes, which
        /// asks the system to trim the process working set.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="SetProcessWorkingSetSize")]
        protected static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        public bool IsFinished {
			[MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_IsFinished;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_IsFinished = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Convert(ItemInfomation itemInfo, ref string err) {
            IsFinished = false;
            try {
                Convert(itemInfo);
                return true;
            } catch (Exception ex) {
                err = ex.Message;
                itemInfo.Error = ex;
                LogHelper.WriteLog(ex.ToString());
                return false;
            } finally {
                IsFinished = true;
                // Runs after both success and failure, so memory held by the document libraries is
                // released after every item.
                FlushMemory();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string GetFileName(ItemInfomation itemInfo, string extension) {
            return System.IO.Path.ChangeExtension(itemInfo.FileConvertPath, extension);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPageList(ItemInfomation itemInfo, bool isGetMaxPage = true) {
            if (isGetMaxPage) {
                itemInfo.TotalPages = GetPageCount(itemInfo);
                itemInfo.TotalPagesStr = itemInfo.TotalPages.ToString();
            }
            List<int> pages = new List<int>();
            // No saved range means every page from 1 to TotalPages; with TotalPages 0 the list
            // stays empty.
            if (string.IsNullOrEmpty(itemInfo.PageRangSave)) {
                for (int page = 1; page <= itemInfo.TotalPages; page++) {
                    pages.Add(page);
                }
            } else {
                // Pages beyond the document are dropped rather than rejected; with TotalPages 5,
                // the range "2-4;7" gives 2, 3, 4.
                pages = FPageNum.GetPage(itemInfo.PageRangSave).FindAll(page => page <= itemInfo.TotalPages);
            }
            itemInfo.Pagelist = pages;
            itemInfo.MaxConvertPages = pages.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FlushMemory() {
            GC.Collect();
            // Lets finalizers of freed document objects run before the working set is trimmed.
            GC.WaitForPendingFinalizers();
            if (OperatingSystem.IsWindows()) {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFileExt(ConvertFormat format) {
            switch (format) {
                case ConvertFormat.Pdf2Txt: case ConvertFormat.Other2TXT: return ".txt";
                case ConvertFormat.Doc2Pdf: case ConvertFormat.Excel2Pdf: case ConvertFormat.PPT2Pdf: return ".pdf";
                default: return "";
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ChekFileExt(string ext, ConvertFormat format) {
            // Compares exact strings against the patterns from GetFileFormat. ext must include its
            // leading dot, as Path.GetExtension returns it, so ".DOCX" becomes "*.docx" and
            // matches for Doc2Pdf. A format without a pattern list yields false for every
            // extension.
            return Array.IndexOf(GetFileFormat(format).Split(';'), "*" + ext.ToLower()) >= 0;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFileFormat(ConvertFormat format) {
            switch (format) {
                case ConvertFormat.Pdf2Txt: return "*.pdf";
                case ConvertFormat.Doc2Pdf: return "*.doc;*.docx";
                case ConvertFormat.Excel2Pdf: return "*.xls;*.xlsx";
                case ConvertFormat.PPT2Pdf: return "*.ppt;*.pptx";
                case ConvertFormat.Other2TXT: return "*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx";
                default: return "";
            }
        }
    }
}
