namespace pcmp
{
    /// <summary>
    /// 更新完了時に送られるデリゲート型
    /// </summary>
    public delegate void RefreshChannelCompleteEventHandler( string msg );
}
namespace pcmp.Forms
{
    /// <summary>
    /// URLをナビゲートする際に送られるデリゲート型
    /// </summary>
    public delegate void NavigateUrlEventHandler( string url );

    public delegate void ChangeListnerRelayStatEventHandler( int ch , int lis , int rel );
}
namespace pcmp.Setting
{
    /// <summary>
    /// None is declared last, so default(MatchStatus) and an uninitialised field are Favorite, not
    /// None.
    /// </summary>
    public enum MatchStatus
    {
        /// <summary>
        /// 通知する
        /// </summary>
        Favorite ,

        /// <summary>
        /// むしする
        /// </summary>
        NG ,

        /// <summary>
        /// 状態にかかわらず検索しない
        /// </summary>
        None ,
    }

}
