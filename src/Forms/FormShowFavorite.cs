/*
 * Shows a list of newly found favorite channels in a topmost window. ShowFavorites refills the
 * list, stores each Channel in its item's Tag, plays at most one notification sound and shows the
 * window. Double-clicking an item passes that Channel to the owning FormChannelList to play. When
 * the user closes the window it is hidden instead, so the same instance can be shown again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace pcmp.Forms
{
    /// <summary>
    /// 新着のお気に入りチャンネルを表示する。ダブルクリックで再生する。
    /// </summary>
    public partial class FormShowFavorite : Form
    {
        /// <summary>
        /// The window that plays a channel on double-click; it is set once in the constructor.
        /// </summary>
        private FormChannelList channelList;

        public FormShowFavorite(FormChannelList channelList)
        {
            InitializeComponent();

            this.channelList = channelList;
        }

        /// <summary>
        /// 新着のお気に入りを表示する。空なら何もしない。
        /// </summary>
        public void ShowFavorites(List<Channel> channels)
        {
            // On null or empty input the previous items stay and the window is not shown.
            if (channels == null || channels.Count == 0) return;

            listViewFavorites.Items.Clear();
            foreach (Channel ch in channels)
            {
                ListViewItem item = new ListViewItem(ch.ChannelName);
                item.SubItems.Add(ch.Detail);
                item.SubItems.Add(ch.YPName);
                item.Tag = ch;
                listViewFavorites.Items.Add(item);
            }

            // お気に入りに設定された通知音を鳴らす
            foreach (Channel ch in channels)
            {
                if (string.IsNullOrEmpty(ch.Sound)) continue;
                try
                {
                    new System.Media.SoundPlayer(ch.Sound).Play();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(string.Format("通知音を再生できませんでした : {0} ({1})", ch.Sound, ex.Message));
                }
                // Stops after the first channel that has a sound, whether or not it played, so one
                // sound plays at most.
                break;
            }

            Show();
        }

        private void listViewFavorites_DoubleClick(object sender, EventArgs e)
        {
            if (listViewFavorites.SelectedItems.Count == 0) return;
            // The Tag holds the Channel stored by ShowFavorites.
            channelList.PlayChannel(listViewFavorites.SelectedItems[0].Tag as Channel);
        }

        /// <summary>
        /// 閉じても破棄せず隠す(次の更新で再表示する)
        /// </summary>
        private void FormShowFavorite_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only closes started by the user are cancelled; other reasons, such as the
                // application exiting, let the form close.
                e.Cancel = true;
                Hide();
            }
        }
    }
}
