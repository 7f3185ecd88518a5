namespace pcmp.Setting
{
    /// <summary>
    /// ツールチップ文字列、を作成するときに利用される説明ソース
    /// </summary>
    public enum IndexTextSource
    {
        /// <summary>詳細＆フリップ文字列</summary>
        Both = 0 ,
        /// <summary>http://ip-address/index.txtの説明</summary>
        Http = 1 ,
        /// <summary>pcp://ip-address/interactive?cmd=viewxml</summary>
        PCRaw
    }
}
