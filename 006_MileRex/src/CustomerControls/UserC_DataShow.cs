/*
 * Lays out a data panel with a selector strip on top, a tabbed list area in the middle, and one of
 * two child controls (record or real-time) docked at the bottom. The constructor builds both
 * children, attaches itself to the main form's panel and runs a first layout. A button then
 * toggles which child is shown. Each switch recomputes the middle area's height from the visible
 * child.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.CustomerControls
{
	public partial class UserC_DataShow : UserControl

	{
		#region 成员
		private UserC_RecordData UC_recordData;
		private UserC_RealTimeData UC_realTimeData;
		private FormMain fm;
		#endregion
	
		public UserC_DataShow(FormMain fm)
        : base()
		{
			// 该调用是 Windows.Forms 设计器所必需的。

			InitializeComponent();
			this.fm=fm;
            this.UC_realTimeData = new UserC_RealTimeData(this);
            UC_recordData = new UserC_RecordData(this);
			
            this.Controls.Add(UC_realTimeData);
            this.Controls.Add(UC_recordData);
			this.Parent = fm.panel_analysisDataShow;
			this.Dock =DockStyle.Fill;
			// Type 2 matches neither case, so no child is docked at the bottom and the list area
			// takes the full height below the selector.
			initTopControl(2);
		}
		#region private

		/// <summary>
		/// Returns the height of the child it docks at the bottom, or 0 for any other type.
		/// </summary>
		public int initBottomControl(short controlType)
		{
			int height=0;
			switch (controlType)
			{//控制器控制点击类型
				case 0://底部实时数据
					UC_recordData.Dock =DockStyle.Bottom;
					UC_recordData.Visible =true;
					UC_realTimeData.Dock = DockStyle.None;
					UC_realTimeData.Visible =false;
					height= UC_recordData.Height;
					break;
				case 1://底部录像回放数据控制
					UC_realTimeData.Dock =DockStyle.Bottom;
                    UC_realTimeData.Visible = true;
					UC_recordData.Dock = DockStyle.None;
					UC_recordData.Visible =false;
					height= UC_realTimeData.Height;
					break;
				
			}
				return height;
		}
		#endregion
		#region public
		public void initTopControl(short controlType)//初始化上部用户放置列表的panel
		{
			int bottomHeigh= this.initBottomControl(controlType);
			this.panel_dataShow_select.Dock =DockStyle.Top;
			this.panel_fanalysis_listViewDataShow.Location = new Point(0, this.panel_dataShow_select.Height);
			// For example, a height of 732, a selector of 39 and a bottom of 0 give 693. The
			// four-side anchor below keeps it sized as the control resizes.
			this.panel_fanalysis_listViewDataShow.Height=this.Height-this.panel_dataShow_select.Height-bottomHeigh;
			this.panel_fanalysis_listViewDataShow.Anchor=(((AnchorStyles.Top|AnchorStyles.Bottom) 
				|AnchorStyles.Left)
				|AnchorStyles.Right);
			this.tabControl_dataShow.Dock= DockStyle.Fill;
			this.Refresh();
		}

		public void initRecordData(FormAnalysis fAnalysis)
		{

		}

		public void initRealTimeData(FormAnalysis fAnalysis)
		{

		}
        
 #endregion

        private short controlType=0; //控制按钮点击变换分析数据窗口和回放分析窗口类型
        private void button1_Click(object sender, EventArgs e)
        {
            // Applies the current type before flipping it, so the first click shows UC_recordData
            // (type 0) and the next shows UC_realTimeData.
            this.initTopControl(this.controlType);
            if (this.controlType == 0)
            {
                this.controlType = 1;
            }
            else
            {
                this.controlType = 0;
            }
        }
	}
}
