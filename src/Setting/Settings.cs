using System;

namespace pcmp.Setting
{
    /// <summary>
    /// 読み込んだ設定を保持する
    /// </summary>
    public static class Settings
    {
        #region 設定

        public static YpSetting[] YpSettings;
        public static FavSetting[] FavSettings;
        public static NGSetting[] NGSettings;
        public static PlayerSetting[] PlayerSettings;
        public static TabSetting[] TabSettings;
        public static GeneralSetting GeneralSetting;
        public static ApplicationSetting ApplicationSetting;

        #endregion

        #region 読み込み

        /// <summary>
        /// ファイルが無い場合はYPなし(一覧やタブが読むため空の配列)
        /// </summary>
        public static void LoadYpSetting()
        {
            YpSettings = YpSetting.Load();
            if (YpSettings == null) YpSettings = new YpSetting[0];
        }

        public static void LoadFavSetting()
        {
            FavSettings = FavSetting.Load();
        }

        public static void LoadNGSetting()
        {
            NGSettings = NGSetting.Load();
        }

        /// <summary>
        /// ファイルが無い場合は既定値を使う
        /// </summary>
        public static void LoadGeneralSetting()
        {
            GeneralSetting = GeneralSetting.Load();
            if (GeneralSetting == null) GeneralSetting = new GeneralSetting();
        }

        public static void LoadPlayerSetting()
        {
            PlayerSettings = PlayerSetting.Load();
        }

        public static void LoadApplicationSetting()
        {
            ApplicationSetting = ApplicationSetting.Load();
        }

        /// <summary>
        /// ファイルが無い場合は既定のタブを使う
        /// </summary>
        public static void LoadTabSetting()
        {
            TabSettings = TabSetting.Load();
            if (TabSettings == null) TabSettings = TabSetting.CreateDefault();
        }

        #endregion

        /// <summary>
        /// YP名から設定を探す。無ければnull。
        /// </summary>
        public static YpSetting FindYpSetting(string ypName)
        {
            if (YpSettings == null) return null;
            foreach (YpSetting ys in YpSettings)
            {
                if (ys.YpName == ypName) return ys;
            }
            return null;
        }
    }
}
