namespace TxtConvert {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public abstract class AbstractConvert {
        private bool m;

        public abstract int GetPageCount(ItemInfomation itemInfo);
        protected abstract void Convert(ItemInfomation itemInfo);
        [DllImport("kernel32.dll", EntryPoint="SetProcessWorkingSetSize")]
        protected static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        public bool IsFinished {
			[MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Convert(ItemInfomation itemInfo, ref string err) {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string GetFileName(ItemInfomation itemInfo, string extension) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPageList(ItemInfomation itemInfo, bool isGetMaxPage = true) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void FlushMemory() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFileExt(ConvertFormat format) {
            return null;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ChekFileExt(string ext, ConvertFormat format) {
            return true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFileFormat(ConvertFormat format) {
            return null;
        }
    }
}
