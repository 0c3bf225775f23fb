namespace TxtConvert {
    using System;
    using System.Runtime.CompilerServices;

    public class Excel2Pdf : AbstractConvert {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetPageCount(ItemInfomation itemInfo) {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Convert(ItemInfomation itemInfo) {
        }
    }
}
