namespace TxtConvert {
    using System;
    using System.Runtime.CompilerServices;
    using System.Text;

    public class LogHelper {
        private static Encoding encoder = Encoding.Unicode;
        private static object m_LockObject = new object();
        private static string tempPath = AppDomain.CurrentDomain.BaseDirectory;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WritePlayLog(string msg) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LoadExceptLog(object msg) {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteLog(string msg, bool isload = false) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool WriteLog(string msg, string filePath, bool IsAppend, Encoding code) {
            return true;

        }
    }
}
