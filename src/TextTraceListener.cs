/*
 * Sends Trace output into a TextBox and stamps each Write or WriteLine call with the month, day
 * and time in brackets. Calls from worker threads are marshalled onto the text box's UI thread
 * with Invoke, which blocks the caller until the text is appended.
 */
using System;
using System.Windows.Forms;

namespace pcmp
{
    public class TextTraceListener : System.Diagnostics.TraceListener
    {
        #region Field

        /// <summary>
        /// Set once in the constructor; every write goes to this control.
        /// </summary>
        private TextBox _textbox = null;

        #endregion

        #region Constructor

        public TextTraceListener(TextBox textbox)
        {
            _textbox = textbox;
        }

        #endregion

        #region Override Method

        public override void Write(string message)
        {
            if(_textbox.InvokeRequired)
            {
                // メソッドを停止して、実行を委譲する
                _textbox.Invoke(new MethodInvoker(
                                delegate
                                {
                                    WriteToTextBox(message);
                                })
                            );
            } else {
                // UIスレッド上で実行する
                WriteToTextBox (message);
            }
        }

        private void WriteToTextBox(string message)
        {
            // Moves the caret to the end so that appended text lands after the existing output.
            _textbox.SelectionStart = _textbox.TextLength;
            // Write stamps every call, so several Write calls that form one line each get their
            // own prefix.
            _textbox.AppendText(System.DateTime.Now.ToString("[MM-dd HH:mm:ss]"));
            _textbox.AppendText(message);
        }

        public override void WriteLine(string message)
        {
            if(_textbox.InvokeRequired)
            {
                // メソッドを停止して、実行を委譲する
                _textbox.Invoke(new MethodInvoker(
                                delegate
                                {
                                    WriteLineToTextBox(message);
                                })
                            );
            } else {
                // UIスレッド上で実行する
                WriteLineToTextBox (message);
            }
        }

        private void WriteLineToTextBox(string message)
        {
            _textbox.SelectionStart = _textbox.TextLength;
            _textbox.AppendText(System.DateTime.Now.ToString("[MM-dd HH:mm:ss]"));
            _textbox.AppendText(message);
            // CRLF is the line break a Windows TextBox displays.
            _textbox.AppendText("\r\n");
        }

        #endregion
    }
}
