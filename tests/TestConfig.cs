/*
 * Shared test helpers. Reset deletes the Config folder beside the test binary and saves and loads
 * general settings with the exit dialog and balloons turned off. It also clears process-wide state
 * left by earlier tests. DoEvents pumps WinForms messages without a message loop, and Raise and
 * GetField reach non-public members of forms through reflection.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using pcmp.Setting;

namespace pcmp.Tests
{
    /// <summary>
    /// テスト用の設定。Config フォルダは実行ファイルの隣(テストの出力フォルダ)にある。
    /// </summary>
    internal static class TestConfig
    {
        public static string ConfigPath(string file)
        {
            // The same Config folder that Reset deletes and the settings loaders read.
            return Path.Combine(Application.StartupPath, "Config", file);
        }

        /// <summary>
        /// 設定ファイルを消し、終了確認と通知の出ない一般設定を保存する
        /// </summary>
        public static GeneralSetting Reset()
        {
            string dir = Path.Combine(Application.StartupPath, "Config");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            GeneralSetting general = new GeneralSetting();
            general.ShowExitDialog = false;
            general.ShowYpBalloon = false;
            general.ShowNewBalloon = false;
            general.Save();
            // Loading the saved file makes Settings.GeneralSetting reflect these values. Tests
            // then change that loaded object.
            Settings.LoadGeneralSetting();
            // フォームを作ったスレッドに残る WinForms の同期コンテキストでは、Mono の同期 HTTP 要求が
            // 自分自身を待って止まる(プログラムでは更新は別スレッドで動く)
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            // 前のテストの FormMain が登録したログ出力と更新完了ハンドラを外す
            System.Diagnostics.Trace.Listeners.Clear();
            // Setting the static event's backing field to null removes all of its handlers at
            // once.
            typeof(ChannelRefreshThread).GetField("RefreshChannelsCompleteEvent", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            return general;
        }

        public static void DoEvents(int count = 20)
        {
            for (int i = 0; i < count; i++)
            {
                // Each round handles pending messages, raises Idle and sleeps 10 ms. The default
                // 20 rounds take about 200 ms.
                Application.DoEvents();
                // メッセージループが無いので、初回アイドル時の処理をここで起こす
                Application.RaiseIdle(System.EventArgs.Empty);
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 保護されたイベントメソッド(OnKeyDown など)を呼ぶ
        /// </summary>
        public static void Raise(object target, string method, object args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new[] { args });
        }

        public static T GetField<T>(object target, string name)
        {
            // Public is included so that fields with any access level are found by name.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
