/*
 * Docking window whose constructor adds a TextTraceListener over its log text box to the shared
 * Trace listeners.
 */
using System;
using System.Diagnostics;
using WeifenLuo.WinFormsUI.Docking;

namespace pcmp.Forms
{
    /// <summary>
    /// トレース出力を表示するログウィンドウ
    /// </summary>
    public partial class FormLogging : DockContent
    {
        public FormLogging()
        {
            InitializeComponent();

            Trace.Listeners.Add(new TextTraceListener(textBoxLog));
        }
    }
}
