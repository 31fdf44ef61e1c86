/*
 * Shows report data in a docked, double-buffered details list with two untitled columns and
 * 18-pixel icons, inside a report-info explorer control. The constructor builds the controls,
 * copies the explorer's main-form reference, then creates an OperateReportInfo bound to this
 * control. Clicking the list passes the first selected item to activedForm, which can raise a
 * control to the front of its parent's z-order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using System.Drawing.Drawing2D;
using MileRex.Component;

namespace MileRex.UserControls.FileExplorer
{
    public class UserC_ReportDataInfo : System.Windows.Forms.UserControl
    {
        #region Defination control

        private System.ComponentModel.IContainer components;
        public MileRex.Component.DoubleBufferListView doubleBufferListView_reportInfo;
        public System.Windows.Forms.ImageList imageList_data;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        #endregion

        public FormMain fm;
        public UserC_ReportInfo_Explorer UC_ReportInfo_explorer;
        /// <summary>
        /// Created in initDataObject with this control as its argument, so it is null only until
        /// the constructor has run.
        /// </summary>
        public OperateReportInfo operateReport = null;
        #region Structure function
        public UserC_ReportDataInfo(UserC_ReportInfo_Explorer UC_ReportInfo_explorer)
        {
            this.InitializeComponent();
            // Read straight from the explorer argument, so that argument must be non-null before
            // this control is built.
            this.fm = UC_ReportInfo_explorer.fm;
            this.UC_ReportInfo_explorer = UC_ReportInfo_explorer;
            // Runs after InitializeComponent, so the list view and image list already exist when
            // OperateReportInfo is given this control.
            this.initDataObject();
            this.initFunctionObject();
        }
        #endregion

        #region Method
        public void initDataObject()
        {
            operateReport =new OperateReportInfo(this);
            this.dataAssign();
        }
        public void dataAssign()
        {
        }
        public void initFunctionObject()
        {
            this.initEvent();
        }
        public void initEvent()
        {
        }
        #endregion

        #region Event
        /// <summary>
        /// activate the selected item
        /// </summary>
        /// <param name="sender">the Control</param>
        private void doubleBufferListView_reportInfo_Click(object sender, EventArgs e)
        {
            // A click can land on empty space with nothing selected, and SelectedItems[0] would
            // then throw, so act only when at least one item is selected.
            if (doubleBufferListView_reportInfo.SelectedItems.Count > 0)
            {
                activedForm(doubleBufferListView_reportInfo.SelectedItems[0]);
            }
        }
        #endregion

        #region Inner function
        /// <summary>
        /// set form as Activated
        /// </summary>
        /// <param name="sender">the Control</param>
        public void activedForm(object sender)
        {
            Control control = sender as Control;
            // Any sender that is not a Control, including null, is ignored.
            if (control == null)
            {
                return;
            }
            // Index 0 in a Controls collection is the top of the z-order, so the control is drawn
            // above its siblings.
            control.Parent.Controls.SetChildIndex(control, 0);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList_data = new System.Windows.Forms.ImageList(this.components);
            this.doubleBufferListView_reportInfo = new MileRex.Component.DoubleBufferListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // imageList_data
            // 
            this.imageList_data.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_data.ImageSize = new System.Drawing.Size(18, 18);
            this.imageList_data.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // doubleBufferListView_reportInfo
            // 
            this.doubleBufferListView_reportInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.doubleBufferListView_reportInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferListView_reportInfo.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferListView_reportInfo.Name = "doubleBufferListView_reportInfo";
            this.doubleBufferListView_reportInfo.Size = new System.Drawing.Size(248, 590);
            this.doubleBufferListView_reportInfo.SmallImageList = this.imageList_data;
            this.doubleBufferListView_reportInfo.TabIndex = 1;
            this.doubleBufferListView_reportInfo.UseCompatibleStateImageBehavior = false;
            this.doubleBufferListView_reportInfo.View = System.Windows.Forms.View.Details;
            this.doubleBufferListView_reportInfo.Click += new System.EventHandler(this.doubleBufferListView_reportInfo_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 111;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 112;
            // 
            // UserC_ReportDataInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.doubleBufferListView_reportInfo);
            this.Name = "UserC_ReportDataInfo";
            this.Size = new System.Drawing.Size(248, 590);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
