// Stand-in for the ExtendedWebBrowser2 control library, which cannot be had here. pcmp calls only
// WebBrowser's own members, so this is a plain WebBrowser. Mono here has no browser engine: the
// control stays blank and Navigate does nothing.
using System.Windows.Forms;

namespace ExtendedWebBrowser2
{
    public class ExtendedWebBrowser : WebBrowser
    {
    }
}
