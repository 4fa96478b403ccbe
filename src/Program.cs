/*
 * Lets only one copy of the viewer run at a time by holding a named mutex while the main form
 * runs. Main creates the mutex without owning it and then tries to take it without waiting. Only
 * the first process gets it and shows the form. It releases the mutex once the form closes. Any
 * other process shows a message and exits.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace TDView
{
    static class Program
    {
         //多重起動を禁止するミューテックス名
        private static string strAppConstName = "TDView";

        static Mutex mutexObject;
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // On NT-family Windows 5.0 or later, the "Global\" prefix makes the mutex name visible
            // across all sessions on the machine, so a second copy started by another logged-on
            // user is also refused.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
              Environment.OSVersion.Version.Major >= 5)
                //Windows 2000(5.0),XP(5.1),XP(5.2)それ以降であれば
                //同じユーザ内だけでなく、どのユーザ間でも排他整合性を取れるようにする
                strAppConstName = "Global\\" + strAppConstName;

            //ミューテックス作成
            try
            {
                // Passing false means the mutex is not owned on creation; ownership is taken only
                // by the zero-timeout WaitOne below.
                mutexObject = new Mutex(false, strAppConstName);
            }
            catch (ApplicationException)
            {
                // If creating the mutex throws ApplicationException, the code shows the same
                // refusal message and exits without running the form.
                MessageBox.Show(
                    "すでに起動しています。2つ同時には起動できません。",
                    "多重起動禁止");
                return;
            }
            //自分が最初のインスタンスかどうか調べる
            //＊タイムアウト0ミリ秒を指定して、ミューテックスが解放されるのを
            //  待ち、待った結果を返す。戻り値が非ゼロ(true)なら、ミューテックスを取得。
            //  戻り値がゼロ(false)なら、他のインスタンス。
            if (mutexObject.WaitOne(0, false))
            {
                //最初のインスタンスだった場合の処理
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Run blocks until the main form closes, so the mutex stays held for the whole
                // session and is released on the same thread that acquired it.
                Application.Run(new Form1());

                //ミューテックス解放
                mutexObject.ReleaseMutex();

            }
            else
            {
                //２番目以降のインスタンスだった場合はメッセージを出して終了
                MessageBox.Show(
                    "すでに起動しています。2つ同時には起動できません。",
                    "多重起動禁止");
            }
            // Reached on both paths, so the handle is closed whether or not this process owned the
            // mutex.
            mutexObject.Close();
        }
    }
}
