using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls
{
    /// <summary>
    /// Emissivity entry of the temperature parameter panels: a box for the emissivity (0.00 to
    /// 1.00, two decimals) that the panels read and write through numericUpDown_Temp_Emissivty,
    /// and a button that drops down the emissivity table (System→Emissivity) as fm's
    /// editRadiance holds it; clicking a row takes its default emissivity into the box.
    /// fm is the main form the panel belongs to.
    /// </summary>
    public class UserC_ComboboxGridView : UserControl
    {
        public FormMain fm;
        public NumericUpDown numericUpDown_Temp_Emissivty;
        private Button button_table;
        private DataGridView dataGridView_table;
        private ToolStripDropDown dropDown_table;

        public UserC_ComboboxGridView()
        {
            this.numericUpDown_Temp_Emissivty = new NumericUpDown();
            this.button_table = new Button();
            this.dataGridView_table = new DataGridView();
            this.dropDown_table = new ToolStripDropDown();
            this.SuspendLayout();
            this.numericUpDown_Temp_Emissivty.Dock = DockStyle.Fill;
            this.numericUpDown_Temp_Emissivty.Name = "numericUpDown_Temp_Emissivty";
            this.numericUpDown_Temp_Emissivty.DecimalPlaces = 2;
            this.numericUpDown_Temp_Emissivty.Increment = 0.01M;
            this.numericUpDown_Temp_Emissivty.Minimum = 0M;
            this.numericUpDown_Temp_Emissivty.Maximum = 1M;
            this.numericUpDown_Temp_Emissivty.Value = 0.95M;
            this.button_table.Dock = DockStyle.Right;
            this.button_table.Name = "button_table";
            this.button_table.Size = new Size(21, 21);
            this.button_table.Text = "▼";
            this.button_table.Click += new EventHandler(this.button_table_Click);
            this.dataGridView_table.AllowUserToAddRows = false;
            this.dataGridView_table.BindingContext = new BindingContext();
            this.dataGridView_table.Name = "dataGridView_table";
            this.dataGridView_table.ReadOnly = true;
            this.dataGridView_table.RowHeadersVisible = false;
            this.dataGridView_table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_table.Size = new Size(480, 160);
            this.dataGridView_table.CellClick += new DataGridViewCellEventHandler(this.dataGridView_table_CellClick);
            this.dropDown_table.Items.Add(new ToolStripControlHost(this.dataGridView_table));
            this.Controls.Add(this.numericUpDown_Temp_Emissivty);
            this.Controls.Add(this.button_table);
            this.Name = "UserC_ComboboxGridView";
            this.Size = new Size(150, 21);
            this.ResumeLayout(false);
        }

        private void button_table_Click(object sender, EventArgs e)
        {
            dropDown_table.Show(this, 0, this.Height);
            fm.editRadiance.dataBind(dataGridView_table);
        }

        private void dataGridView_table_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            numericUpDown_Temp_Emissivty.Value = Convert.ToDecimal(dataGridView_table["DefaultEms", e.RowIndex].Value);
            dropDown_table.Close();
        }
    }
}
