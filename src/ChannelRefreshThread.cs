/*
 * Fetches the channel list for an array of YP settings on a below-normal-priority background
 * thread, with the shared IsBusy flag true while it runs. When the fetch finishes, the result text
 * goes to RefreshChannelsCompleteEvent on a Form's UI thread through Invoke; the event is raised
 * only when the delegate's Target is a Form.
 */
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace pcmp
{
	public static class ChannelRefreshThread
	{
		public static bool IsBusy = false;

		#region RefreshChannels
        public static event RefreshChannelCompleteEventHandler RefreshChannelsCompleteEvent;
				
        public static void StartRefreshChannels(Setting.YpSetting[] yparray)
		{
            // A null or empty array returns here without starting a thread, so IsBusy keeps its
            // previous value.
            if (yparray == null || yparray.Length == 0) return;

            Thread threadRefreshChannels = new Thread(
                new ParameterizedThreadStart(ThreadProc));

            threadRefreshChannels.Priority = ThreadPriority.BelowNormal;

            // Set before Start, so a worker that finishes at once is not followed by a stale true.
            IsBusy = true;

            threadRefreshChannels.Start(yparray);
		}

        private static void ThreadProc(object obj)
        {
            Setting.YpSetting[] yparray = (Setting.YpSetting[])obj;

            string msg = new ThreadGetIndexText().GetIndexTextResult(yparray);

            // Cleared before the event is raised, so a handler that starts another refresh sees
            // the flag as free.
            IsBusy = false;

            if (ChannelRefreshThread.RefreshChannelsCompleteEvent != null)
            {
                // For a multicast delegate, Target is the target of the last subscribed handler,
                // and Invoke then calls every handler on that Form's thread.
                Form f = ChannelRefreshThread.RefreshChannelsCompleteEvent.Target as Form;

                if (f != null)
                {
                    f.Invoke((MethodInvoker)delegate()
                    {
                        ChannelRefreshThread.RefreshChannelsCompleteEvent(msg);
                    });
                }
            }
        }
        #endregion
    }
}
