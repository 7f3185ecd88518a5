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
            return Path.Combine(Application.StartupPath, "Config", file);
        }

        /// <summary>
        /// 設定ファイルを消し、終了確認の出ない一般設定を保存する
        /// </summary>
        public static GeneralSetting Reset()
        {
            string dir = Path.Combine(Application.StartupPath, "Config");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            GeneralSetting general = new GeneralSetting();
            general.ShowExitDialog = false;
            general.Save();
            Settings.LoadGeneralSetting();
            return general;
        }

        public static void DoEvents()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static T GetField<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
