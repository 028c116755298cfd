/*
 * Static timing log. Start stores a running Stopwatch in a shared dictionary under a
 * caller-supplied key or under the calling method's name plus its declaring type's GUID, read from
 * StackFrame(1). Stop looks the stopwatch up, stops and removes it, and writes the elapsed time to
 * a Shift-JIS text file in the current directory. Each Start must be paired with a Stop from the
 * same method or with the same key. Failures are shown in message boxes instead of being thrown.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows;
using System.IO;

namespace Common
{
    public class StopWatches
    {
        private static Dictionary<string, Stopwatch> swList = new Dictionary<string, Stopwatch>();

        /// <summary>
        /// The timestamp is fixed when the type is first initialized, so one process writes a
        /// single log file.
        /// </summary>
        private static string logName = "StopWatchLog" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";
        private static StreamWriter writer = new StreamWriter(logName, false, System.Text.Encoding.GetEncoding("shift_jis"));
        /// <summary>
        /// Kept in a static field so the writer stays referenced; the finalizer closes the file
        /// when the object is collected.
        /// </summary>
        private static SWFinalizer f = new SWFinalizer(writer);
        /// <summary>
        /// Starts at 1; Start increments and Stop decrements before writing, so an outermost pair
        /// writes "*" and a pair nested inside it writes "**".
        /// </summary>
        private static int nest = 1;
        
        public static void Start(string key)
        {
            nest++;
            try
            {
                StackFrame frame = new StackFrame(1);

                Stopwatch sw = new Stopwatch();
                // A key that is still running shows this message, and then Add throws; that throw
                // is caught and the first stopwatch keeps running.
                if (swList.ContainsKey(key))
                {
                    MessageBox.Show(string.Format("{0}でのストップウォッチが終了しない間にストップが呼ばれており、マルチスレッドでないので予定外", key));
                }
                swList.Add(key, sw);//出来るだけstart直前にストップウォッチ作る。

                sw.Start();
            }
            catch (Exception e)
            {
                MessageBox.Show("StopWatchesStartErroor:" + key + "," + e.Message + " start");
            }
        }
        public static void Start()
        {
            nest++;
            string methodName = null;
            try
            {
               StackFrame frame = new StackFrame(1);

                Stopwatch sw = new Stopwatch();
                // Appending the type GUID keeps same-named methods of different classes apart,
                // while overloads in one class share a key.
                methodName = frame.GetMethod().Name + frame.GetMethod().DeclaringType.GUID;
                if (swList.ContainsKey(methodName))
                {
                    string name = frame.GetMethod().DeclaringType.ToString() + "." + frame.GetMethod().Name;
                    MessageBox.Show(string.Format("メソッド{0}が終了しない間に同一メソッドが呼ばれており、マルチスレッドでないので予定外", name));
                    // Nested re-entry is also written to the log, indented with spaces by the
                    // current depth.
                    writer.WriteLine(new string(' ', nest) + string.Format("メソッド{0}が終了しない間に同一メソッドが呼ばれており、マルチスレッドでないので予定外", name));
                }
                swList.Add(methodName, sw);//出来るだけstart直前にストップウォッチ作る。

                sw.Start();
            }
            catch (Exception e)
            {
                MessageBox.Show("StopWatchesStartErroor:" + methodName + "," + e.Message);
            }
        }
        public static void Stop()
        {
            nest--;
            string methodName = null;
            try
            {
                StackFrame frame = new StackFrame(1);
                methodName = frame.GetMethod().Name + frame.GetMethod().DeclaringType.GUID;

                // A Stop with no matching Start throws KeyNotFoundException, which is caught and
                // shown; nest has already been decremented.
                Stopwatch sw = swList[methodName];
                sw.Stop();
                System.Reflection.MethodBase methodInfo = frame.GetMethod();
                Type className = methodInfo.DeclaringType;
                string methodName2 = methodInfo.Name;
                swList.Remove(methodName);//スレッド毎にストップウォッチオブジェクトを利用する。綺麗に掃除
                // Flushing after each line keeps the log current even if the writer is never
                // closed.
                writer.WriteLine(new string('*', nest) + string.Format("{0}の所要時間＝{1}", className + "." + methodName2, sw.Elapsed));
                writer.Flush();
            }
            catch (Exception e)
            {
                MessageBox.Show("StopWatchesStopErroor:" + methodName + "," + e.Message);
            }
        }
        public static void Stop(string key)
        {
            nest--;
            try
            {
                StackFrame frame = new StackFrame(1);

                Stopwatch sw = swList[key];
                sw.Stop();
                System.Reflection.MethodBase methodInfo = frame.GetMethod();
                Type className = methodInfo.DeclaringType;
                string methodName2 = methodInfo.Name;
                swList.Remove(key);//スレッド毎にストップウォッチオブジェクトを利用する。綺麗に掃除
                // Keyed timings are logged under the key, not under the calling method's name.
                writer.WriteLine(new string('*', nest) + string.Format("{0}の所要時間＝{1}", key, sw.Elapsed));
                writer.Flush();
            }
            catch (Exception e)
            {
                MessageBox.Show("StopWatchesStopErroor:" + key + "," + e.Message + " stop");
            }
        }

    }
    /// <summary>
    /// Closes the shared log writer when this object is finalized, ignoring any exception from
    /// Close.
    /// </summary>
    public class SWFinalizer
    {
        StreamWriter writer;
        public SWFinalizer(StreamWriter sw)
        {
            writer = sw;
        }
        ~SWFinalizer()
        {
            try
            {
                writer.Close();
            }
            catch (Exception)
            {
            }

        }
    }

}
