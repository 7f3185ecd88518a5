// TEMPORARY placeholder: replaced by the real dialog.
using System.Windows.Forms;

namespace pcmp.Forms
{
    public class FormSetting : Form
    {

    }
}
