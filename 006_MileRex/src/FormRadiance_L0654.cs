/*
 * Hosts a UserC_Radiance grid in a resizable tool window and, on close, copies one cell of that
 * grid into strRadiance for the caller to read. The constructor records editflag, creates the
 * control and sizes the form to hold the control plus the button panel. All three buttons only
 * close the form. FormOpenFile is not involved; FormRadiance_FormClosed uses the public
 * selectRowIndex and selectColIndex to pick the cell, then has editRadiance reload and rebind the
 * grid.
 */
using System;
using System.Windows.Forms;
using MileRex.UserControls;

namespace MileRex
{
    /// <summary>
    /// 辐射率表
    /// </summary>
    public partial class FormRadiance_L0654 : Form
    {
        #region 声明变量
        public MileRex.UserControls.UserC_Radiance UC_radiance;
        #endregion

        #region 声明属性
        public FormMain fm;
        private String _strRadiance;

        /// <summary>
        /// The cell text chosen on close, or an empty string when that cell is null.
        /// </summary>
        public String strRadiance
        {
            get { return _strRadiance; }
            set { _strRadiance = value; }
        }
        #endregion

        public int selectRowIndex;
        public int selectColIndex;
        public bool editflag;

        #region Form构造函数
        public FormRadiance_L0654(FormMain fm, bool editflag)
        {
            InitializeComponent();
            this.fm = fm;
            this.editflag = editflag;
            this.UC_radiance = new UserC_Radiance(this);

            initContainerState(this.UC_radiance, this);
            fm.languageFun.setControlLanguage(this);
        }
        #endregion
        public void initContainerState(Control control, Control contorlParent)
        {
            control.Parent = contorlParent;
            int borderWidth = contorlParent.Width - contorlParent.ClientRectangle.Width;
            int borderheight = contorlParent.Height - contorlParent.ClientRectangle.Height;
            contorlParent.Width = control.Width + borderWidth;
            // The bottom button panel's height is added so the docked panel leaves the whole
            // control visible. For example, a control 285 tall with a border of 30 and a panel of
            // 36 gives 351.
            contorlParent.Height = control.Height + borderheight+this.panel_save.Height;
            control.Location = new System.Drawing.Point(0, 0);
            control.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The width is fixed at the fitted value, while the height may grow up to twice the
            // fitted height.
            this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
            this.MaximumSize = new System.Drawing.Size(this.Width, this.Height * 2);
        }

        #region 取消
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try { base.CreateHandle(); }
                catch { } //为了处理mscorlib.dll在Vista下得异常所以加入该try
                finally
                {
                    if (!IsHandleCreated) { RecreateHandle(); }
                }
            }
        }
        #endregion

        #region 增加
        private void button_save_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void FormRadiance_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Columns 7 to 9 read the selected row's value from the chosen column, and any other
            // column falls back to column 9 of that row. For example, column 3 and row 2 read cell
            // [9,2]. selectRowIndex must be a valid row.
            if (selectColIndex > 6 && selectColIndex < 10)//修改为只有添加的三列才赋值给表头数值，系数目前暂时不能赋值
            {
                if (UC_radiance.dgv_showEmissivity_L0587[selectColIndex, selectRowIndex].Value != null)
                {
                    strRadiance = UC_radiance.dgv_showEmissivity_L0587[selectColIndex, selectRowIndex].Value.ToString();
                }
                else
                {
                    strRadiance = "";
                }
            }
            else
            {
                if (UC_radiance.dgv_showEmissivity_L0587[9, selectRowIndex].Value != null)
                {
                    strRadiance = UC_radiance.dgv_showEmissivity_L0587[9, selectRowIndex].Value.ToString();
                }
                else
                {
                    strRadiance = "";
                }
            }
            // strRadiance is read before editRadiance reloads the emissivity data and rebinds the
            // grid.
            fm.editRadiance.getEmissivityData();
            fm.editRadiance.dataBind(UC_radiance.dgv_showEmissivity_L0587);           
        }

        private void button_apply_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
