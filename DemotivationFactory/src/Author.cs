/*
 * Dialog that shows the author's name and icon and closes through its OK button.
 */
using System.Windows.Forms;

namespace Author
{
    public partial class Author : Form
    {
        public Author()
        {
            InitializeComponent();
        }
    }
}
