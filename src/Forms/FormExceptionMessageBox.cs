/*
 * Dialog showing an exception's message and stack trace, set after InitializeComponent so the
 * label and read-only text box exist.
 */
using System;
using System.Windows.Forms;

namespace pcmp.Forms
{
    /// <summary>
    /// 捕捉されなかった例外を表示する
    /// </summary>
    public partial class FormExceptionMessageBox : Form
    {
        public FormExceptionMessageBox(string message, string stackTrace)
        {
            InitializeComponent();

            labelMessage.Text = message;
            textBoxStackTrace.Text = stackTrace;
        }
    }
}
