/*
 * Shows the executing assembly's name and version in labels, filling them only after
 * InitializeComponent has created those controls.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace pcmp.Forms
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            labelProductName.Text = name.Name;
            labelVersion.Text = "バージョン " + name.Version.ToString();
        }
    }
}
