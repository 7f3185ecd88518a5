/*
 * Hosts a dockable document tab that wraps an extended web browser, with a toolbar whose buttons
 * and address box drive navigation and whose state follows the browser's events. The constructor
 * builds the designer controls first, then adds one quick-link entry per configured YP and wires
 * the browser events. The fixed quick links open pages of the host's web interface, built from the
 * configured host address. YP entries navigate to the address stored in each menu item's Tag.
 */
using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using pcmp.Setting;

namespace pcmp.Forms
{
    public partial class FormBrowser : DockContent
    {

        public FormBrowser()
        {
            // Must run first, because InitializeLinks and InitializeBrowser use controls created
            // here.
            InitializeComponent();
            InitializeLinks();
            InitializeBrowser();
        }

        private void InitializeLinks()
        {
            // The designer puts eight fixed entries in the drop-down (a disabled header, six page
            // links and a separator), so anything from index 8 on is a YP link from an earlier
            // call. Removing index 8 repeatedly clears those links, so 11 items means three
            // removals, and the list can be rebuilt without duplicates.
            while (this.toolStripButtonQuickLinks.DropDown.Items.Count > 8)
            {
                this.toolStripButtonQuickLinks.DropDown.Items.RemoveAt(8);
            }
            // With no YP settings loaded, only the eight fixed entries remain.
            if (Settings.YpSettings != null)
            {
                foreach (YpSetting ypst in Settings.YpSettings)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Text = ypst.YpName;
                    // The address goes in Tag so that the one shared item_Click handler can read
                    // it back for whichever item was clicked.
                    item.Tag = ypst.YpAddr;
                    item.Click += new EventHandler(item_Click);
                    this.toolStripButtonQuickLinks.DropDown.Items.Add(item);
                }
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            // The as string cast yields null when Tag is not a string.
            webbrowser.Navigate(((ToolStripMenuItem)sender).Tag as string);
        }

        private void Application_Idle(object sender, EventArgs e)
        {
        }

        private void InitializeBrowser()
        {
            this.webbrowser.CanGoBackChanged += new EventHandler(webbrowser_CanGoBackChanged);
            this.webbrowser.CanGoForwardChanged += new EventHandler(webbrowser_CanGoForwardChanged);
            this.webbrowser.Navigated += new WebBrowserNavigatedEventHandler(webbrowser_Navigated);
            // The designer creates the back and forward buttons disabled, and these subscriptions
            // keep them in step with the browser history from then on.
            this.webbrowser.DocumentTitleChanged += new EventHandler(webbrowser_DocumentTitleChanged);
        }

        private void webbrowser_DocumentTitleChanged(object sender, EventArgs e)
        {
            // A page with an empty title falls back to its full URL, so the tab never shows blank
            // text.
            if (this.webbrowser.Document.Title.Length == 0)
            {
                this.TabText = this.webbrowser.Document.Url.AbsoluteUri;
            }
            else
                this.TabText = this.webbrowser.Document.Title;
        }

        public void NavigateUrl(string url)
        {
            // Null or empty input is ignored rather than passed to the browser.
            if (!String.IsNullOrEmpty(url))
                this.webbrowser.Navigate(url);
        }

        private void webbrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Runs after every completed navigation, including back, forward and clicked links, so
            // the address box shows where the browser actually is rather than only what was typed.
            this.toolStripComboBoxAddress.Text = this.webbrowser.Url.AbsoluteUri;
        }

        private void webbrowser_CanGoForwardChanged(object sender, EventArgs e)
        {
            this.toolStripButtonGoForward.Enabled = this.webbrowser.CanGoForward;
        }

        private void webbrowser_CanGoBackChanged(object sender, EventArgs e)
        {
            this.toolStripButtonGoback.Enabled = this.webbrowser.CanGoBack;
        }

        private void toolStripComboBoxAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks Enter as handled so the combo box does not process it further, and the
                // typed text goes to the browser unchanged.
                e.SuppressKeyPress = true;
                webbrowser.Navigate(this.toolStripComboBoxAddress.Text);
            }
        }

        private void menuItemOpenInfo_Click(object sender, EventArgs e)
        {
            webbrowser.Navigate(String.Format("http://{0}/html/ja/index.html", Settings.GeneralSetting.NetworkSetting.HostAddr));
        }

        private void menuItemOpenRelay_Click(object sender, EventArgs e)
        {
            webbrowser.Navigate(String.Format("http://{0}/html/ja/relays.html", Settings.GeneralSetting.NetworkSetting.HostAddr));
        }

        private void menuItemOpenBroadcast_Click(object sender, EventArgs e)
        {
            webbrowser.Navigate(String.Format("http://{0}/html/ja/broadcast.html", Settings.GeneralSetting.NetworkSetting.HostAddr));
        }

        private void menuItemOpenConnection_Click(object sender, EventArgs e)
        {
            webbrowser.Navigate(String.Format("http://{0}/html/ja/connections.html", Settings.GeneralSetting.NetworkSetting.HostAddr));
        }

        private void menuItemOpenLog_Click(object sender, EventArgs e)
        {
            webbrowser.Navigate(String.Format("http://{0}/html/ja/viewlog.html", Settings.GeneralSetting.NetworkSetting.HostAddr));
        }

        private void menuItemOpenConfig_Click(object sender, EventArgs e)
        {
            webbrowser.Navigate(String.Format("http://{0}/html/ja/settings.html", Settings.GeneralSetting.NetworkSetting.HostAddr));
        }

        private void toolStripButtonGoback_Click(object sender, EventArgs e)
        {
            webbrowser.GoBack();
        }

        private void toolStripButtonGoForward_Click(object sender, EventArgs e)
        {
            webbrowser.GoForward();
        }

        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            webbrowser.Stop();
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            webbrowser.Refresh();
        }

        private void toolStripButtonQuickLinks_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the button part opens the same drop-down as its arrow.
            this.toolStripButtonQuickLinks.DropDown.Show();
        }

        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            // The designer sets HideOnClose, so this hides the tab rather than disposing it.
            this.Close();
        }
    }
}
