namespace TxtConvert {
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public static class FPageNum {
        public class myReverserClass : IComparer {
            [MethodImpl(MethodImplOptions.NoInlining)]
            int IComparer.Compare(object x, object y) {
                return 0;
            }
        }
        private static string strLan =  "zh-cn"  ;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<int> GetPage(string pageRange) {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string analyzeInterval(int iNum, int icountNum, int iIntervalNum) {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string analyzeOddEven(int iNum, bool oddEven) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string strMergeNum(string strPages, bool semicolonUse = true) {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string strPageMerge(string mergeStr) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string strRemoveTrim(string sOld, bool semicolonUse = true) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyNumber(string sOld, bool semicolonUse) {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string numberDeduction(string numberText, string strTips, int maxPageCount) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFilePageCount(string filePath) {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SBCToDBC(string input) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool verifyValidate(string accessibleName, string enterNumber, int pageCount, ref string err) {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string PageSort(string pageRange) {
            return null;
        }
    }
}
