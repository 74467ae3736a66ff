/*
 * Dialog that shows the program's description and closes through its OK button.
 */
using System.Windows.Forms;

namespace Author
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
