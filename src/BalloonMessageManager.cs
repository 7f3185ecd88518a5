/*
 * Builds notification items from channels and queues them under a lock, so one thread can add
 * while another drains the same shared queue.
 */
using System;
using System.Collections.Generic;

namespace pcmp
{
    /// <summary>
    /// 吹き出しで通知するメッセージのキュー。更新スレッドが積み、FormMainのタイマーが取り出す。
    /// </summary>
    public class BalloonMessageManager
    {
        private readonly Queue<BalloonMessageItem> _queue = new Queue<BalloonMessageItem>();

        public Queue<BalloonMessageItem> Queue
        {
            get { return _queue; }
        }

        /// <summary>
        /// チャンネルの通知を積む
        /// </summary>
        public void AddChannel(Channel channel, string title)
        {
            BalloonMessageItem item = new BalloonMessageItem();
            item.Title = title;
            item.Text = channel.ChannelName + " " + channel.Desc;
            item.Channel = channel;
            item.Sound = channel.Sound;

            // Queue<T> is not thread-safe, so whoever reads through the Queue property has to lock
            // on this same queue object.
            lock (_queue)
            {
                _queue.Enqueue(item);
            }
        }
    }
}
