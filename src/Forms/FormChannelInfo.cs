/*
 * Dockable panel that shows the selected list item's channel and turns clicks into events. Link
 * clicks raise OnNewWindow with a URL, and the play button raises OnPlayChannel with the stream
 * URL; both carry the current channel.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace pcmp.Forms
{
    /// <summary>
    /// 選択中のチャンネルの情報を表示する
    /// </summary>
    public partial class FormChannelInfo : DockContent
    {
        /// <summary>リンクがクリックされたときに発生する</summary>
        public event EventHandler<ThrowUrlEventArgs> OnNewWindow;
        /// <summary>再生ボタンが押されたときに発生する</summary>
        public event EventHandler<ThrowUrlEventArgs> OnPlayChannel;

        /// <summary>
        /// Set only by ShowChannelInfo and read by every click handler.
        /// </summary>
        private Channel channel = null;

        public FormChannelInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 一覧の項目(Tagはチャンネル)を表示する
        /// </summary>
        public void ShowChannelInfo(ListViewItem item)
        {
            // The field is replaced before the check, so a tag that is not a Channel clears it
            // while the labels keep their old text.
            channel = item.Tag as Channel;
            if (channel == null) return;

            linkLabelChannelName.Text = channel.ChannelName;
            labelDesc.Text = channel.Desc;
            labelPlaying.Text = channel.Playing;
            labelComment.Text = channel.Comment;
            labelStatus.Text = string.Format("{0}  {1}  {2}  {3}  {4}",
                channel.Status, channel.BitRate, channel.Type, channel.Time, channel.YPName);
            linkLabelContactUrl.Text = channel.ContactUrl;
            linkLabelChatUrl.Text = channel.ChatUrl;
            linkLabelStatUrl.Text = channel.StatUrl;
            // The button starts disabled and is enabled only once a channel has been shown.
            buttonPlay.Enabled = true;
        }

        public void ApplySetting()
        {
        }

        private void ThrowUrl(string url)
        {
            // A null or empty URL raises nothing, and the event is also skipped when no handler is
            // attached.
            if (string.IsNullOrEmpty(url)) return;
            if (OnNewWindow != null) OnNewWindow(this, new ThrowUrlEventArgs(url, channel));
        }

        private void linkLabelChannelName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (channel != null) ThrowUrl(channel.ContactUrl);
        }

        private void linkLabelUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shared by the contact, chat and stat links, with the label's own text used as the
            // URL.
            ThrowUrl(((LinkLabel)sender).Text);
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            if (channel == null) return;
            if (OnPlayChannel != null) OnPlayChannel(this, new ThrowUrlEventArgs(channel.StreamUrl, channel));
        }
    }
}
