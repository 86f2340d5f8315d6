/*
 * Helpers for a Windows Forms app: two ways to stop a second instance from running, plus reads of
 * the executing assembly's version and title and a small OS version code. One check compares
 * running processes by name. The other takes a named mutex and keeps it in a static field for the
 * life of the process. Both show a message and exit when another copy is found.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

namespace MobileBookMark
{
    public class AppliUtil
    {
        // 起動中であることを示すミューテックス。プロセスが終わるまで持ち続ける
        private static Mutex runningMutex;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppliUtil()
        {

        }
        /// <summary>
        /// C#アプリケーションの重複起動を回避する
        /// </summary>
        public void DuplicationCheck()
        {
            Process p = Process.GetCurrentProcess();
            // The current process is part of this result, so a count above one means another
            // process shares its name.
            Process[] ps = Process.GetProcessesByName(p.ProcessName);

            if (ps.Length > 1)
            {
                MessageBox.Show("すでに起動しています");
                // The second copy ends here, before its form is shown.
                Environment.Exit(0);

            }
        }
        /// <summary>
        /// C#アプリケーションの重複起動を回避する
        /// </summary>
        public void DuplicationCheckMutex()
        {
            bool acquired;
            // The mutex name is the product name, so any copies with the same product name
            // collide.
            Mutex mutex = new Mutex(false, Application.ProductName);
            // A zero timeout makes WaitOne return at once: true only if no other process holds the
            // mutex.
            acquired = mutex.WaitOne(0, false);
            if (acquired == false)
            {
                MessageBox.Show("すでに起動しています");
                mutex.Close();
                Environment.Exit(0);
            }
            else
            {
                // The mutex is kept, not released, so it marks this instance as running until
                // the process ends.
                runningMutex = mutex;
            }
        }
        /// <summary>
        /// アプリケーションのバージョンを取得
        /// </summary>
        public string GetAssemblyVersion()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Version ver = myAssembly.GetName().Version;

            // Four-part form such as 1.0.0.0.
            return ver.ToString();
        }
        /// <summary>
        /// アプリケーションのタイトルを取得
        /// </summary>
        public string GetAssemblyTitle()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute asmttl =
                (AssemblyTitleAttribute)AssemblyTitleAttribute.GetCustomAttribute(myAssembly, typeof(AssemblyTitleAttribute));

            return asmttl.Title;
        }
        /// <summary>
        /// OSのタイプを取得する
        /// </summary>
        public int GetOsType()
        {
            // Only major version 5 gives a non-negative result, its minor number (5.1 yields 1);
            // every other major yields -1.
            OperatingSystem osInfo = Environment.OSVersion;
            if (osInfo.Version.Major == 3)
            {
                return -1;
            }

            if (osInfo.Version.Major == 4)
            {
                return -1;
            }

            if (osInfo.Version.Major == 5)
            {
                return osInfo.Version.Minor;

            }
            return -1;
        }

    }



    /// <summary>
    /// Pairs a title with a URL as two public string fields.
    /// </summary>
    public struct COMMON_FORMAT
    {
        public string TITLE;
        public string URL;
    }
}
