/*
 * Gathers Win32 constants and shared enums: window message IDs, DrawText format flags, the
 * EnumWindows callback signature, and the channel enums, where ChannelState is a flag set whose
 * New (1) and Broadcasting (2) can combine to 3 and ChannelDiff runs from None (-1) to New (2).
 */
using System;

namespace pcmp
{
    #region WindowsMessage

    public enum WindowsMessages : int
    {
        /// <summary>
        /// Sent when the Windows session is ending; WM_COPYDATA carries a data block from another
        /// process.
        /// </summary>
        WM_QUERYENDSESSION = 0x0011,
        WM_COPYDATA = 0x4a,
    }

    #endregion

    #region DrawText

    [Flags]
    public enum DrawTextFlags : uint
    {
        /// <summary>
        /// DT_TOP and DT_LEFT are 0, so they are what applies when no vertical or horizontal
        /// alignment bit is set, and they cannot be tested for with a mask.
        /// </summary>
        DT_TOP = 0x00000000,
        DT_LEFT = 0x00000000,
        DT_CENTER = 0x00000001,
        DT_RIGHT = 0x00000002,
        /// <summary>
        /// DT_VCENTER takes effect only together with DT_SINGLELINE.
        /// </summary>
        DT_VCENTER = 0x00000004,
        DT_BOTTOM = 0x00000008,
        DT_WORDBREAK = 0x00000010,
        DT_SINGLELINE = 0x00000020,
        DT_EXPANDTABS = 0x00000040,
        DT_TABSTOP = 0x00000080,
        DT_NOCLIP = 0x00000100,
        DT_EXTERNALLEADING = 0x00000200,
        DT_CALCRECT = 0x00000400,
        DT_NOPREFIX = 0x00000800,
        DT_INTERNAL = 0x00001000,
        DT_EDITCONTROL = 0x00002000,
        DT_PATH_ELLIPSIS = 0x00004000,
        DT_END_ELLIPSIS = 0x00008000,
        DT_MODIFYSTRING = 0x00010000,
        DT_RTLREADING = 0x00020000,
        DT_WORD_ELLIPSIS = 0x00040000,
        DT_NOFULLWIDTHCHARBREAK = 0x00080000,
        DT_HIDEPREFIX = 0x00100000,
        DT_PREFIXONLY = 0x00200000,
    }

    #endregion

    #region EnumWindowsProc

    // プロセス状況取得用
    internal delegate bool EnumWindowsProcDelegate( IntPtr hWnd , int lParam );

    #endregion

    #region channel Status

    /// <summary>
    /// Channel Status
    /// </summary>
    [Flags]
    public enum ChannelState : int
    {
        /// <summary>
        /// Broadcasting
        /// </summary>
        Broadcasting = 0x02 ,

        /// <summary>
        /// チャンネルが増えた
        /// </summary>
        New = 0x01
    }

    /// <summary>
    /// おおざっぱにチャンネルの状態を表す
    /// </summary>
    public enum ChannelDiff : int
    {
        /// <summary>There is not changing.</summary>
        None = -1 ,
        
        /// <summary>Broadcasting. but no more listener</summary>
        Up = 0 ,

        /// <summary>
        /// Down of channel status.
        /// That is, finished or no more broadcasting.
        /// </summary>
        Down = 1 ,

        /// <summary>New broadcasting</summary>
        New = 2
    }

    #endregion
}
