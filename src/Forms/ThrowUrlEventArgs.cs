/*
 * Event payload pairing a URL string with a Channel; both stay writable after construction.
 */
using System;

namespace pcmp.Forms
{
    public class ThrowUrlEventArgs : EventArgs
    {
        string url;
        Channel channel;
        /// <summary>
        /// Stores both arguments unchecked, so either may be null.
        /// </summary>
        public ThrowUrlEventArgs(string url, Channel channel)
        {
            Url = url;
            Channel = channel;
        }
        public string Url { get => url; set => url = value; }
        public Channel Channel { get => channel; set => channel = value; }
    }
}
