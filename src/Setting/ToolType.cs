namespace pcmp.Setting
{
    /// <summary>
    /// 外部ツールの種類(ToolSetting.Type)
    /// </summary>
    public static class ToolType
    {
        public const int exe = 0;
        public const int script = 1;
    }
}
