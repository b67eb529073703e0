/*
 * Borderless busy-indicator form that only shows a loading image.
 */
using System.Windows.Forms;

namespace Talranex
{
    public partial class Loader : Form
    {
        public Loader()
        {
            InitializeComponent();
        }
    }
}
