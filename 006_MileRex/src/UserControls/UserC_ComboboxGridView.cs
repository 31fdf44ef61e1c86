using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls
{
    /// <summary>
    /// Emissivity entry of the temperature parameter panels: a box for the emissivity (0.00 to
    /// 1.00, two decimals) that the panels read and write through numericUpDown_Temp_Emissivty.
    /// fm is the main form the panel belongs to.
    /// </summary>
    public class UserC_ComboboxGridView : UserControl
    {
        public FormMain fm;
        public NumericUpDown numericUpDown_Temp_Emissivty;

        public UserC_ComboboxGridView()
        {
            this.numericUpDown_Temp_Emissivty = new NumericUpDown();
            this.SuspendLayout();
            this.numericUpDown_Temp_Emissivty.Dock = DockStyle.Fill;
            this.numericUpDown_Temp_Emissivty.Name = "numericUpDown_Temp_Emissivty";
            this.numericUpDown_Temp_Emissivty.DecimalPlaces = 2;
            this.numericUpDown_Temp_Emissivty.Increment = 0.01M;
            this.numericUpDown_Temp_Emissivty.Minimum = 0M;
            this.numericUpDown_Temp_Emissivty.Maximum = 1M;
            this.numericUpDown_Temp_Emissivty.Value = 0.95M;
            this.Controls.Add(this.numericUpDown_Temp_Emissivty);
            this.Name = "UserC_ComboboxGridView";
            this.Size = new Size(150, 21);
            this.ResumeLayout(false);
        }
    }
}
