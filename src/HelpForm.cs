/*
 * Help window; its constructor only builds the read-only, scrolling help text.
 */
using System.Windows.Forms;

namespace BrideNor
{
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            InitializeComponent();
        }
    }
}
