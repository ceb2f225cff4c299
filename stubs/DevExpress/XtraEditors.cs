// Stand-in for DevExpress.XtraEditors, which no registry serves here: plain Windows Forms classes
// with just the members that SEPAConvSDD calls.
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class LabelControl : Label
    {
        public LayoutControl StyleController { get; set; }
    }

    public class SimpleButton : Button
    {
        public LayoutControl StyleController { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True }
}
