namespace TxtConvert {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class Doc2Pdf : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<int> GetUnConvertPageList(ItemInfomation itemInfo, List<int> pageList) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
        }
    }
}
