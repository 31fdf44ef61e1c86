/*
 * Shows a fixed-size window whose constructor only builds the designer layout: a tree beside two
 * preview panels.
 */
using System.Windows.Forms;

namespace MileRex
{
    public partial class FormTemplate : Form
    {
        public FormTemplate()
        {
            InitializeComponent();
        }
    }
}
