/*
 * Parses, normalizes and validates page-range text such as "1-3;5". strRemoveTrim tidies the input
 * first: it turns full-width characters into ASCII, removes whitespace and joins the pieces with a
 * single separator. GetPage then expands the ranges into a sorted list without duplicates, and
 * strMergeNum compresses such a list back into ranges. verifyValidate and numberDeduction build on
 * these to check user input against a page count, which GetFilePageCount obtains by opening the
 * file.
 */
namespace TxtConvert {
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public static class FPageNum {
        /// <summary>
        /// Compares in the reverse of the default order, so sorting with it gives descending
        /// results.
        /// </summary>
        public class myReverserClass : IComparer {
            [MethodImpl(MethodImplOptions.NoInlining)]
            int IComparer.Compare(object x, object y) {
                return Comparer.Default.Compare(y, x);
            }
        }
        private static string strLan =  "zh-cn"  ;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<int> GetPage(string pageRange) {
            SortedSet<int> pages = new SortedSet<int>();
            // Both comma and semicolon separate items, and empty items are skipped, so "1,,3;"
            // yields the items 1 and 3.
            foreach (string item in strRemoveTrim(pageRange).Split(new char[] { ',', ';' }, System.StringSplitOptions.RemoveEmptyEntries)) {
                string[] ends = item.Split('-');
                // Only the first and last pieces of a dash split are used, so "3" is the single
                // page 3 and the middle piece of "1-2-5" is ignored. A non-numeric piece makes
                // int.Parse throw.
                int first = int.Parse(ends[0]);
                int last = int.Parse(ends[ends.Length - 1]);
                // Reversed bounds are accepted: "5-3" adds 3, 4 and 5.
                for (int page = System.Math.Min(first, last); page <= System.Math.Max(first, last); page++) {
                    pages.Add(page);
                }
            }
            // The SortedSet has already removed duplicates and ordered the pages, so "5,1-3,2"
            // gives 1, 2, 3, 5.
            return new List<int>(pages);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string analyzeInterval(int iNum, int icountNum, int iIntervalNum) {
            List<int> pages = new List<int>();
            for (int page = iNum; page <= icountNum; page += iIntervalNum) {
                pages.Add(page);
            }
            return string.Join(",", pages);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string analyzeOddEven(int iNum, bool oddEven) {
            // oddEven true selects the odd pages from 1 and false the even pages from 2; with 5
            // pages, true gives "1,3,5".
            return analyzeInterval(oddEven ? 1 : 2, iNum, 2);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string strMergeNum(string strPages, bool semicolonUse = true) {
            // Sorts and deduplicates the pages, merges consecutive runs, then re-joins them with
            // the chosen separator; "5,3,1,2" becomes "1-3;5" by default.
            return strRemoveTrim(strPageMerge(PageSort(strPages)), semicolonUse);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string strPageMerge(string mergeStr) {
            List<string> merged = new List<string>();
            string[] pages = mergeStr.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < pages.Length; i++) {
                int first = int.Parse(pages[i]);
                int last = first;
                // Advances through the sorted list while the next page continues the run, so
                // "1,2,3,5" merges to "1-3,5".
                while (i + 1 < pages.Length && int.Parse(pages[i + 1]) == last + 1) {
                    last++;
                    i++;
                }
                merged.Add(first == last ? first.ToString() : first + "-" + last);
            }
            return string.Join(",", merged);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string strRemoveTrim(string sOld, bool semicolonUse = true) {
            // Full-width conversion runs before whitespace removal, so the ideographic space, once
            // turned into an ordinary space, is removed too.
            string tidied = System.Text.RegularExpressions.Regex.Replace(SBCToDBC(sOld), @"\s", "");
            return string.Join(semicolonUse ? ";" : ",", tidied.Split(new char[] { ',', ';' }, System.StringSplitOptions.RemoveEmptyEntries));

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyNumber(string sOld, bool semicolonUse) {
            // Accepts only positive numbers without leading zeros, alone or as a-b ranges,
            // separated by comma or semicolon. "1-3;5" passes, while "0" and "3-" fail.
            return System.Text.RegularExpressions.Regex.IsMatch(strRemoveTrim(sOld, semicolonUse), @"^[1-9]\d*(-[1-9]\d*)?([,;][1-9]\d*(-[1-9]\d*)?)*$");

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string numberDeduction(string numberText, string strTips, int maxPageCount) {
            // Empty input, or input equal to the hint text, means all pages.
            if (string.IsNullOrEmpty(numberText) || numberText == strTips) {
                return "1-" + maxPageCount;
            }
            // Pages above maxPageCount are dropped before merging; with a maximum of 4, "2-6"
            // becomes "2-4". If no page remains, the result is empty.
            return strMergeNum(string.Join(",", GetPage(numberText).FindAll(page => page <= maxPageCount)));

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFilePageCount(string filePath) {
            ItemInfomation item = new ItemInfomation();
            item.SourceFilePath = filePath;
            switch (System.IO.Path.GetExtension(filePath).ToLower()) {
                case ".pdf": return new Pdf2Txt().GetPageCount(item);
                case ".doc": case ".docx": case ".xls": case ".xlsx": case ".ppt": case ".pptx": return new Other2TXT().GetPageCount(item);
                default: return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SBCToDBC(string input) {
            char[] chars = input.ToCharArray();
            for (int i = 0; i < chars.Length; i++) {
                if (chars[i] == '\u3000') {
                    chars[i] = ' ';
                } else if (chars[i] >= '\uFF01' && chars[i] <= '\uFF5E') {
                    // Full-width ASCII forms U+FF01 to U+FF5E lie 0xFEE0 above their ASCII
                    // counterparts; for example, full-width '１' (U+FF11) becomes '1' (U+0031).
                    chars[i] = (char)(chars[i] - 0xFEE0);
                }
            }
            return new string(chars);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool verifyValidate(string accessibleName, string enterNumber, int pageCount, ref string err) {
            if (strRemoveTrim(enterNumber ?? "") == "") {
                err = accessibleName + "不能为空";
                return false;
            }
            if (!VerifyNumber(enterNumber, true)) {
                err = accessibleName + "格式不正确，请输入如 1-3;5 的页码范围";
                return false;
            }
            List<int> pages = GetPage(enterNumber);
            if (pages[pages.Count - 1] > pageCount) {
                err = accessibleName + "超出文件总页数 " + pageCount;
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string PageSort(string pageRange) {
            return string.Join(",", GetPage(pageRange));
        }
    }
}
