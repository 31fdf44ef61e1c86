/*
 * Shows a nine-column read-only grid in a drop-down panel under a combo box in place of the native
 * list, and copies a number from the clicked cell into an attached NumericUpDown. The constructor
 * builds everything once: InitializeComponent creates the grid and its columns, and
 * DrawDataGridView configures the grid and places it with a cancel strip in a ToolStripDropDown.
 * WndProc opens that drop-down on a left click or double-click. The grid's Click handler reads the
 * cell, updates numUpDown when one is attached, and closes the drop-down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace MileRex.Component
{
    public class ComboBoxDataGridView : ComboBox
    {
        public ComboBoxDataGridView()
        {
            DrawDataGridView();
        }

        [Browsable(true), Description("设置DataGridView属性"), Category("N8")]
        public DataGridView DataGridView
        {
            get
            {
                return dataGridView;
            }
        }

        /// <summary>
        /// Set by PopupGridView from the grid's current cell; it stays 0 until a cell has been
        /// clicked.
        /// </summary>
        [Category("selectRowIndex"), Description("选中当前单元格行号"), Localizable(true)]
        public int selectRowIndex
        {
            set
            {
                _selectRowIndex = value;
            }
            get
            {
                return _selectRowIndex;
            }
        }

        [Category("selectColumnIndex"), Description("选中当前单元格列号"), Localizable(true)]
        public int selectColumnIndex
        {
            set
            {
                _selectColumnIndex = value;
            }
            get
            {
                return _selectColumnIndex;
            }
        }

        private System.Windows.Forms.NumericUpDown _numUpDown;

        /// <summary>
        /// Optional target: when null, clicking a cell only records the indices and closes the
        /// drop-down.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numUpDown
        {
            get { return _numUpDown; }
            set { _numUpDown = value; }
        }

        /// <summary>
        /// Write-only. The host's AutoSize is taken from m_blPopupAutoSize inside the constructor,
        /// so it reflects the field's value at that moment.
        /// </summary>
        [Category("N8"), Description("下拉表格尺寸是否为自动"), Browsable(true)]
        public bool PopupGridAutoSize { set { m_blPopupAutoSize = value; } }

        [Category("N8"), Description("分割符号"), Browsable(true)]
        public string SeparatorChar{ set { m_Separator = value; } }

        private string m_sDefaultColumn;

        /// <summary>
        /// An unset or null value reads back as an empty string.
        /// </summary>
        [Category("N8"), Description("设置默认值"), Browsable(true)]
        public string DefaultColumn
        {
            get
            {
                if (m_sDefaultColumn == null)
                    return string.Empty;
                return m_sDefaultColumn;
            }
            set { m_sDefaultColumn = value; }
        }

        /// <summary>
        /// Created by InitializeComponent; DrawDataGridView takes dataGridView_new as the popup
        /// grid. The columns are added to it in the order declared here, giving indices 0 to 8.
        /// </summary>
        private DataGridView dataGridView_new;
        private DataGridViewTextBoxColumn dgv_showEmissivity_EmissionCode;
        private DataGridViewTextBoxColumn dgv_showEmissivity_Name_L20060;
        private DataGridViewTextBoxColumn dgv_showEmissivity_Type_L20061;
        private DataGridViewTextBoxColumn dgv_showEmissivity_Temperature1_L20062;
        private DataGridViewTextBoxColumn dgv_showEmissivity_Temperature2_L20063;
        private DataGridViewTextBoxColumn dgv_showEmissivity_Ems1_L20064;
        private DataGridViewTextBoxColumn dgv_showEmissivity_Ems2_L20065;
        private DataGridViewTextBoxColumn dgv_showEmissivity_DefaultEms_L20066;
        private DataGridViewTextBoxColumn dgv_showEmissivity_Owner;

        /// <summary>
        /// Must run from the constructor before any click or window message, because ShowDropDown,
        /// PopupGridView and btnCancle_Click all use the dropDown and dataGridViewHost created
        /// here.
        /// </summary>
        private void DrawDataGridView()
        {
            InitializeComponent();
            dataGridView = dataGridView_new;
            dataGridView.BackgroundColor = SystemColors.ActiveCaptionText;
            dataGridView.BorderStyle = BorderStyle.None;
            // Read-only grid with single-cell selection, so a click leaves one current cell whose
            // address PopupGridView reads.
            dataGridView.ReadOnly = true;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;



            dataGridView.Click += new EventHandler(dataGridView_Click);
            Form tempForm = new Form();
            Panel tempPanel = new Panel();
            PictureBox pbxCancle = new PictureBox();
            toolTip = new ToolTip();
            toolTip.InitialDelay = 200;
            toolTip.SetToolTip(pbxCancle, "Cancle");
            pbxCancle.BackgroundImageLayout = ImageLayout.Stretch;
            Bitmap bitmap = Properties.Resources.HideBottom;
            // Rotate180FlipX is the same as a vertical flip, so the resource image appears upside
            // down on the strip.
            bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
            pbxCancle.BackgroundImage = bitmap;
            pbxCancle.BorderStyle = BorderStyle.Fixed3D;
            pbxCancle.Height = 15;

            // The grid fills the panel and the 15-pixel picture box is docked across its top, so a
            // click on that strip closes the drop-down without reading any cell.
            tempForm.Controls.Add(tempPanel);
            tempPanel.Controls.Add(dataGridView);
            tempPanel.Controls.Add(pbxCancle);
            pbxCancle.Dock = DockStyle.Top;
            pbxCancle.Click += new EventHandler(btnCancle_Click);
            dataGridView.Dock = DockStyle.Fill;

            tempForm.SuspendLayout();
            // The whole panel, not just the grid, becomes the single item of the drop-down.
            dataGridViewHost = new ToolStripControlHost(tempPanel);
            tempPanel.Dock = DockStyle.Fill;

            dataGridViewHost.AutoSize = m_blPopupAutoSize;
            dropDown = new ToolStripDropDown();
            dropDown.Width = this.Width;
            dropDown.Items.Add(dataGridViewHost);
        }

        public void dataGridView_Click(object sender, EventArgs e)
        {
             PopupGridView(sender, e);
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            dropDown.Close();
        }

        private int _selectRowIndex;
        private int _selectColumnIndex;

        /// <summary>
        /// Example, with columns in AddRange order: a click in column 5, 6 or 7 (Ems1, Ems2,
        /// DefaultEms) reads that cell; a click in column 2 or 8 reads column 7 of the same row
        /// instead. With no current cell, the drop-down only closes.
        /// </summary>
        private void PopupGridView(object sender, EventArgs e)
        {
            var searctGridView = dataGridView;
            if (searctGridView.CurrentCellAddress.X >= 0 && searctGridView.CurrentCellAddress.Y >= 0)
            {
                selectColumnIndex = searctGridView.CurrentCellAddress.X;
                selectRowIndex = searctGridView.CurrentCellAddress.Y;
                string value = "";
                if (4 < selectColumnIndex && selectColumnIndex < 8)
                {
                    value = searctGridView[selectColumnIndex, selectRowIndex].Value.ToString();
                }
                else
                {
                    value = searctGridView[7, selectRowIndex].Value.ToString();
                }
                if (numUpDown != null)
                {
                    // The cell text must parse as a decimal in the current culture, and the result
                    // must lie between numUpDown's Minimum and Maximum, or NumericUpDown throws.
                    numUpDown.Value = Convert.ToDecimal(value);
                }
            }
            dropDown.Close();
        }

        /// <summary>
        /// Resizes the host to DropDownWidth minus 2 by DropDownHeight on every opening and shows
        /// it at the combo's bottom-left corner; after Dispose, dropDown is null and nothing opens.
        /// </summary>
        private void ShowDropDown()
        {
            if (dropDown != null)
            {
                dataGridViewHost.Size = new Size(DropDownWidth - 2, DropDownHeight);
                dropDown.Show(this, 0, this.Height);
            }
        }

        /// <summary>
        /// Default separator, replaced through SeparatorChar.
        /// </summary>
        private string m_Separator = "|";
        /// <summary>
        /// Win32 left-button-down and double-click message codes that WndProc intercepts.
        /// </summary>
        private const Int32 WM_LBUTTONDOWN = 0x201;
        private const Int32 WM_LBUTTONDBLCLK = 0x203;

        /// <summary>
        /// These two messages are not passed to base.WndProc, so the combo box's own list does not
        /// open on a left click; every other message gets the default handling.
        /// </summary>
        protected override void WndProc(ref   Message m)
        {
            if (m.Msg == WM_LBUTTONDBLCLK || m.Msg == WM_LBUTTONDOWN)
            {
                ShowDropDown();
            }
            else
            {
                base.WndProc(ref   m);
            }
        }

        /// <summary>
        /// Clearing the field after disposing makes ShowDropDown's null check skip any later
        /// opening.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                dropDown.Dispose();
                dropDown = null;
            }
            base.Dispose(disposing);
        }

        #region DataGridView相关属性和方法

        private DataGridView dataGridView;

        private ToolStripControlHost dataGridViewHost;
        private ToolStripDropDown dropDown;
        private ToolTip toolTip;

        private bool m_blPopupAutoSize;

        #endregion

        /// <summary>
        /// Builds the popup grid: nine text columns whose DataPropertyName values bind them to
        /// same-named properties of the data source, with headers equal to those names, no row
        /// headers, single selection and 23-pixel rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView_new = new System.Windows.Forms.DataGridView();
            this.dgv_showEmissivity_EmissionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Name_L20060 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Type_L20061 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Temperature1_L20062 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Temperature2_L20063 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Ems1_L20064 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Ems2_L20065 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_DefaultEms_L20066 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_showEmissivity_Owner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_new)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_new
            // 
            this.dataGridView_new.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_new.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_showEmissivity_EmissionCode,
            this.dgv_showEmissivity_Name_L20060,
            this.dgv_showEmissivity_Type_L20061,
            this.dgv_showEmissivity_Temperature1_L20062,
            this.dgv_showEmissivity_Temperature2_L20063,
            this.dgv_showEmissivity_Ems1_L20064,
            this.dgv_showEmissivity_Ems2_L20065,
            this.dgv_showEmissivity_DefaultEms_L20066,
            this.dgv_showEmissivity_Owner});
            this.dataGridView_new.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_new.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_new.MultiSelect = false;
            this.dataGridView_new.Name = "dataGridView_new";
            this.dataGridView_new.RowHeadersVisible = false;
            this.dataGridView_new.RowTemplate.Height = 23;
            this.dataGridView_new.Size = new System.Drawing.Size(240, 150);
            this.dataGridView_new.TabIndex = 0;
            // 
            // dgv_showEmissivity_EmissionCode
            // 
            this.dgv_showEmissivity_EmissionCode.DataPropertyName = "EmissionCode";
            this.dgv_showEmissivity_EmissionCode.HeaderText = "EmissionCode";
            this.dgv_showEmissivity_EmissionCode.Name = "dgv_showEmissivity_EmissionCode";
            // 
            // dgv_showEmissivity_Name_L20060
            // 
            this.dgv_showEmissivity_Name_L20060.DataPropertyName = "Name";
            this.dgv_showEmissivity_Name_L20060.HeaderText = "Name";
            this.dgv_showEmissivity_Name_L20060.Name = "dgv_showEmissivity_Name_L20060";
            // 
            // dgv_showEmissivity_Type_L20061
            // 
            this.dgv_showEmissivity_Type_L20061.DataPropertyName = "Type";
            this.dgv_showEmissivity_Type_L20061.HeaderText = "Type";
            this.dgv_showEmissivity_Type_L20061.Name = "dgv_showEmissivity_Type_L20061";
            // 
            // dgv_showEmissivity_Temperature1_L20062
            // 
            this.dgv_showEmissivity_Temperature1_L20062.DataPropertyName = "Temperature1";
            this.dgv_showEmissivity_Temperature1_L20062.HeaderText = "Temperature1";
            this.dgv_showEmissivity_Temperature1_L20062.Name = "dgv_showEmissivity_Temperature1_L20062";
            // 
            // dgv_showEmissivity_Temperature2_L20063
            // 
            this.dgv_showEmissivity_Temperature2_L20063.DataPropertyName = "Temperature2";
            this.dgv_showEmissivity_Temperature2_L20063.HeaderText = "Temperature2";
            this.dgv_showEmissivity_Temperature2_L20063.Name = "dgv_showEmissivity_Temperature2_L20063";
            // 
            // dgv_showEmissivity_Ems1_L20064
            // 
            this.dgv_showEmissivity_Ems1_L20064.DataPropertyName = "Ems1";
            this.dgv_showEmissivity_Ems1_L20064.HeaderText = "Ems1";
            this.dgv_showEmissivity_Ems1_L20064.Name = "dgv_showEmissivity_Ems1_L20064";
            // 
            // dgv_showEmissivity_Ems2_L20065
            // 
            this.dgv_showEmissivity_Ems2_L20065.DataPropertyName = "Ems2";
            this.dgv_showEmissivity_Ems2_L20065.HeaderText = "Ems2";
            this.dgv_showEmissivity_Ems2_L20065.Name = "dgv_showEmissivity_Ems2_L20065";
            // 
            // dgv_showEmissivity_DefaultEms_L20066
            // 
            this.dgv_showEmissivity_DefaultEms_L20066.DataPropertyName = "DefaultEms";
            this.dgv_showEmissivity_DefaultEms_L20066.HeaderText = "DefaultEms";
            this.dgv_showEmissivity_DefaultEms_L20066.Name = "dgv_showEmissivity_DefaultEms_L20066";
            // 
            // dgv_showEmissivity_Owner
            // 
            this.dgv_showEmissivity_Owner.DataPropertyName = "Owner";
            this.dgv_showEmissivity_Owner.HeaderText = "Owner";
            this.dgv_showEmissivity_Owner.Name = "dgv_showEmissivity_Owner";
            // 
            // ComboBoxDataGridView
            // 
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_new)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
