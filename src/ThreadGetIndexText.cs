using System;
using System.Diagnostics;
using System.Text;

using pcmp.Setting;

namespace pcmp
{
    /// <summary>
    /// 更新スレッドで各YPのindex.txtを取得し、結果の要約を返す
    /// </summary>
    public class ThreadGetIndexText
    {
        /// <summary>
        /// 有効なYPを取得する。要約は1行1YPで、最後の改行は呼び出し側で取り除かれる。
        /// </summary>
        public string GetIndexTextResult(YpSetting[] yparray)
        {
            StringBuilder result = new StringBuilder();

            foreach (YpSetting yp in yparray)
            {
                if (!yp.EnableYP) continue;

                try
                {
                    yp.GetIndexText();
                }
                catch (Exception ex)
                {
                    // 一つのYPの失敗で他のYPの更新を止めない
                    Trace.WriteLine(string.Format("YP取得エラー({0}:{1})", yp.YpName, ex.Message));
                    yp.GetError = true;
                }

                if (yp.GetError)
                    result.AppendFormat("{0} : 取得エラー({1})\r\n", yp.YpName, yp.LastHttpStatus.StatusCode);
                else
                    result.AppendFormat("{0} : {1}ch{2}\r\n", yp.YpName, yp.ChannelCount, yp.GetFromPCRaw ? "(PCRaw)" : string.Empty);
            }

            if (result.Length == 0) result.Append("更新したYPはありません\r\n");

            return result.ToString();
        }
    }
}
