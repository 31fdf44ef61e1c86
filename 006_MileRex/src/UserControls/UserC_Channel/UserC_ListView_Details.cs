/*
 * A WinForms user control that shows a two-column name/value list filling the whole control, with
 * a right-click menu to copy the list text or refresh it. The FormAnalysis constructor takes the
 * main form from its owner, creates the channel-details operator bound to this control, records
 * the starting size, runs the data and function init steps, and applies language text last. The
 * FormVisualImage constructor only builds the layout and takes the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.UserC_Channel
{
	/// <summary>
	/// 详情列表用户控件
	/// </summary>
	public class UserC_ListView_Details : UserControl
	{
		#region 变量
		private IContainer components;
		public Component.Com_ListView com_ListView_details;
		public ColumnHeader columnHeader_name_L08300;
		public ColumnHeader columnHeader_value_L0881;
		private ContextMenuStrip contextMenuStrip_menu;
		private ToolStripMenuItem toolStripMenuItem_copy_L0077;
		private ToolStripMenuItem toolStripMenuItem_refresh_L0911;
		#endregion
		
		#region 外部变量
		/// <summary>
		/// Both constructors set this from the owning form, and the copy handler uses it.
		/// </summary>
		private FormMain fm;
		public FormAnalysis fAnalysis;
		public FormVisualImage fVisualImage;
		#endregion
		
		#region 属性
		private Size _orgin_Size;

		public Size orgin_Size
		{
			get
			{
				return _orgin_Size;
			}
			set
			{
				_orgin_Size = value;
			}
		}

		/// <summary>
		/// 信道详情操作类
		/// </summary>
		public Business.OperateChannelDetailsInfo operateDetails;
		#endregion

		#region 构造函数
		public UserC_ListView_Details(FormAnalysis fAnalysis)
		{
			// 该调用是设计器所必需的。           
			this.InitializeComponent();
			this.fAnalysis=fAnalysis;
			fm=fAnalysis.fm;

			// Only this constructor sets operateDetails, which the refresh menu item calls.
			this.operateDetails = new Business.OperateChannelDetailsInfo(this);

			//保存用户控件原始大小
			this.orgin_Size = this.Size;
			this.initDataObject();
			this.initFunctionObject();
			fm.languageFun.setControlLanguage(this); 
		}
		
		public UserC_ListView_Details(FormVisualImage fVisualImage)
		{
			// 该调用是设计器所必需的。           
			this.InitializeComponent();
			this.fVisualImage=fVisualImage;
			fm=fVisualImage.fm;
		}
		#endregion

		#region 释放资源
		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 代码
		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem_copy_L0077 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_refresh_L0911 = new System.Windows.Forms.ToolStripMenuItem();
			this.com_ListView_details = new MileRex.Component.Com_ListView();
			this.columnHeader_name_L08300 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_value_L0881 = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip_menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip_menu
			// 
			this.contextMenuStrip_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_copy_L0077,
            this.toolStripMenuItem_refresh_L0911});
			this.contextMenuStrip_menu.Name = "contextMenuStrip_menu";
			this.contextMenuStrip_menu.Size = new System.Drawing.Size(99, 48);
			// 
			// toolStripMenuItem_copy_L0077
			// 
			this.toolStripMenuItem_copy_L0077.Name = "toolStripMenuItem_copy_L0077";
			this.toolStripMenuItem_copy_L0077.Size = new System.Drawing.Size(98, 22);
			this.toolStripMenuItem_copy_L0077.Text = "复制";
			this.toolStripMenuItem_copy_L0077.Click += new System.EventHandler(this.toolStripMenuItem_copy_Click);
			// 
			// toolStripMenuItem_refresh_L0911
			// 
			this.toolStripMenuItem_refresh_L0911.Name = "toolStripMenuItem_refresh_L0911";
			this.toolStripMenuItem_refresh_L0911.Size = new System.Drawing.Size(98, 22);
			this.toolStripMenuItem_refresh_L0911.Text = "刷新";
			this.toolStripMenuItem_refresh_L0911.Click += new System.EventHandler(this.toolStripMenuItem_refresh_Click);
			// 
			// com_ListView_details
			// 
			this.com_ListView_details.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_name_L08300,
            this.columnHeader_value_L0881});
			this.com_ListView_details.ContextMenuStrip = this.contextMenuStrip_menu;
			this.com_ListView_details.Dock = System.Windows.Forms.DockStyle.Fill;
			this.com_ListView_details.FullRowSelect = true;
			this.com_ListView_details.Location = new System.Drawing.Point(0, 0);
			this.com_ListView_details.MultiSelect = false;
			this.com_ListView_details.Name = "com_ListView_details";
			this.com_ListView_details.ShowItemToolTips = true;
			this.com_ListView_details.Size = new System.Drawing.Size(288, 289);
			this.com_ListView_details.TabIndex = 1;
			this.com_ListView_details.UseCompatibleStateImageBehavior = false;
			this.com_ListView_details.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader_name_L08300
			// 
			this.columnHeader_name_L08300.Text = "名称";
			this.columnHeader_name_L08300.Width = 130;
			// 
			// columnHeader_value_L0881
			// 
			this.columnHeader_value_L0881.Text = "值";
			this.columnHeader_value_L0881.Width = 205;
			// 
			// UserC_ListView_Details
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.com_ListView_details);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UserC_ListView_Details";
			this.Size = new System.Drawing.Size(288, 289);
			this.contextMenuStrip_menu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region 数据对象初始化
		/// <summary>
		/// 数据对象初始化
		/// </summary>
		public void initDataObject()
		{
			// InitializeComponent gives the column headers no Name, so it is set here before the
			// constructor applies language text.
			this.columnHeader_name_L08300.Name="columnHeader_name_L08300";
			this.columnHeader_value_L0881.Name="columnHeader_value_L0881";

			dataAssign();
		}

		/// <summary>
		/// 数据赋值
		/// </summary>
		public void dataAssign()
		{
		}
		#endregion

		#region 功能对象初始化
		/// <summary>
		/// 功能对象初始化
		/// </summary>
		public void initFunctionObject()
		{
			this.initEvent();
		}

		/// <summary>
		/// 初始化事件
		/// </summary>
		public void initEvent()
		{
		}
		#endregion

		#region 菜单
		private void toolStripMenuItem_copy_Click(object sender, EventArgs e)
		{
			// The list view is handed to the main form's shared copy helper.
			fm.proFunction.copyListViewText(com_ListView_details);
		}

		/// <summary>
		/// This works only when the control was built with the FormAnalysis constructor, since the
		/// other one leaves operateDetails unset.
		/// </summary>
		private void toolStripMenuItem_refresh_Click(object sender, EventArgs e)
		{
			//刷新信道列表详情
			this.operateDetails.SwitchCannnelType();
		}
		#endregion
		#endregion
	}
}
