/*
 * Downloads a URL's body as text in the given encoding, setting up the request from the shared
 * network settings for HTTP version, proxy and timeout. The outcome is always reported through the
 * HttpStatus out parameter. A successful call returns the text with a numeric status code. A
 * WebException returns null, with the server's status or the exception message. Other exceptions
 * propagate to the caller.
 */
using System.IO;
using System.Net;
using System.Threading;
using System.Text;

namespace pcmp
{
	public static class Net
	{
		/// <summary>
		/// 指定された URL より文字列を取得する
		/// </summary>
		/// <param name="url">ページURL</param>
		/// <param name="enc">ページのエンコード</param>
        public static string GetStringFromHttp(string url, Encoding enc, out HttpStatus httpStatus)
		{
            httpStatus = new HttpStatus();

            HttpWebRequest wreq = (HttpWebRequest)HttpWebRequest.Create(url);

            wreq.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            wreq.UserAgent = "Mozilla/4.0 (PeerCastMultiPlayer2)";
			

            // A value of 1 selects HTTP 1.0; 0 and any other value select 1.1.
            switch (Setting.Settings.GeneralSetting.NetworkSetting.HttpProtocol)
            {
                case 0:
                    wreq.ProtocolVersion = HttpVersion.Version11;
                    break;
                case 1:
                    wreq.ProtocolVersion = HttpVersion.Version10;
                    break;
                default:
                    wreq.ProtocolVersion = HttpVersion.Version11;
                    break;
            }

            // When UseProxy is false, the request keeps its default proxy.
            if (Setting.Settings.GeneralSetting.NetworkSetting.UseProxy)
            {
                if (Setting.Settings.GeneralSetting.NetworkSetting.UseIEProxy)
                    wreq.Proxy = WebRequest.GetSystemWebProxy();
                else
                    wreq.Proxy = new WebProxy(Setting.Settings.GeneralSetting.NetworkSetting.ProxyAddr);
            }

            // HttpWebRequest.Timeout is in milliseconds.
            wreq.Timeout = Setting.Settings.GeneralSetting.NetworkSetting.TimeOut;

            System.IO.Stream st = null;
            System.IO.StreamReader sr = null;
            HttpWebResponse res = null;
            string ret;
            try
            {
                res = (HttpWebResponse)wreq.GetResponse();

                st = res.GetResponseStream();
                sr = new System.IO.StreamReader(st, enc);

                ret = sr.ReadToEnd();

                httpStatus.StatusCode = ((int)res.StatusCode).ToString();
                httpStatus.StatusDesc = res.StatusDescription;
                
            }
            catch ( WebException e)
            {
                if (e.Response != null)
                {
                    // The error code joins the number and the enum name, so a 404 gives
                    // "404NotFound", while success gives only "200".
                    httpStatus.StatusCode = ((int)((HttpWebResponse)e.Response).StatusCode).ToString()+ ((HttpWebResponse)e.Response).StatusCode.ToString();
                    httpStatus.StatusDesc = ((HttpWebResponse)e.Response).StatusDescription;
                    // The error response holds its connection until it is closed.
                    e.Response.Close();
                }
                else
                {
                    // A WebException with no response, such as after a timeout or a failed name
                    // lookup, gives the code "none".
                    httpStatus.StatusCode = "none";
                    httpStatus.StatusDesc = e.Message;
                }
                                
                ret = null;
                
            }
            finally
            {
                // The finally block closes the response, stream and reader after both the success
                // path and the WebException path.
                if (res != null)
                    res.Close();
                if (st != null)
                    st.Close();
                if (sr != null)
                    sr.Close();
            }
			
            return ret;
		}
	}
    public class HttpStatus
    {
        public string StatusCode = string.Empty;
        public string StatusDesc = string.Empty;

        public HttpStatus()
        {
           
        }
    }
}
