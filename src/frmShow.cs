using System.Windows.Forms;

namespace BelbeRia
{
    /// <summary>
    /// 显示某条检索结果出处的整个文本
    /// </summary>
    public partial class frmShow : Form
    {
        public frmShow()
        {
            InitializeComponent();
        }
    }
}
