/*
 * Appends timestamped lines to text files in the application's base directory. General messages go
 * to log.txt, exception messages to exceptlog.txt and play messages to playlog.txt. All writes go
 * through one private method that holds a shared lock, opens the file in append mode with UTF-16
 * encoding and returns false instead of throwing when writing fails.
 */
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
            WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg, System.IO.Path.Combine(tempPath, "playlog.txt"), true, encoder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LoadExceptLog(object msg) {
            return WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg.ToString(), System.IO.Path.Combine(tempPath, "exceptlog.txt"), true, encoder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteLog(string msg, bool isload = false) {
            if (isload) {
                LoadExceptLog(msg);
                return;
            }
            WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg, System.IO.Path.Combine(tempPath, "log.txt"), true, encoder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool WriteLog(string msg, string filePath, bool IsAppend, Encoding code) {
            // The lock serializes writers within this process, so threads do not collide while
            // opening the same file.
            lock (m_LockObject) {
                try {
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(filePath, IsAppend, code)) {
                        writer.WriteLine(msg);
                    }
                    return true;
                } catch (Exception) {
                    return false;
                }
            }

        }
    }
}
