/*
 * A dialog that shows the product edition as radio buttons and lets the user pick one. SetForm
 * tags each button with a SystemEdition and derives the current edition from GetManagementVersion.
 * It checks the matching button and writes that edition into fm.dfm.SystemEdition, and
 * temp_sysEdition starts equal to it. Checking a button moves temp_sysEdition and refreshes the
 * description label. OK copies temp_sysEdition into fm.dfm, Cancel leaves the value SetForm wrote,
 * and the checkbox writes its setting straight to the application data whenever it changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.Data;
namespace MileRex
{
	/// <summary>
	/// 版本切换窗口
	/// </summary>
	public class FormSwitchEdition : Form
	{
		#region "变量定义"
		/// <summary>
		/// 父窗体
		/// </summary>
		private FormMain							fm;
		/// <summary>
		/// 系统版本
		/// </summary>
		private SystemEdition						sysEdition;
		/// <summary>
		/// 临时系统版本
		/// </summary>
		private SystemEdition						temp_sysEdition;
		/// <summary>
		/// 定义事件托管
		/// </summary>
		private System.ComponentModel.IContainer	components;
		/// <summary>
		/// 定义标准版
		/// </summary>
		private System.Windows.Forms.RadioButton	radioButton_std;
		/// <summary>
		/// 定义专业版
		/// </summary>
		private System.Windows.Forms.RadioButton	radioButton_pro;
		/// <summary>
		/// 定义USB版
		/// </summary>
		private System.Windows.Forms.RadioButton	radioButton_usb;
		/// <summary>
		/// 定义网络版
		/// </summary>
		private System.Windows.Forms.RadioButton	radioButton_net;
		/// <summary>
		/// 定义全功能版
		/// </summary>
		private System.Windows.Forms.RadioButton	radioButton_all;
		private System.Windows.Forms.GroupBox		groupBox_version;
		private System.Windows.Forms.Panel			panel_bottomn;
		private System.Windows.Forms.Button         button_cancel_L0406;
		private System.Windows.Forms.Button         button_ok_L0405;
		private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_line;
		/// <summary>
		/// 是否显示版本提示信息
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox_noTip_L1015;
		/// <summary>
		/// Shows the description of the selected edition, green when it matches the current edition
		/// or is STD and red otherwise.
		/// </summary>
		private System.Windows.Forms.Label label_Introduce_Edition;
		#endregion

		#region "构造函数"
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fm">父窗体</param>
		public FormSwitchEdition(FormMain fm)
		{
			// fm is assigned before SetForm because checking a button there fires
			// radioButton_CheckedChanged, which reads fm.languageFun.
			this.InitializeComponent();
			this.fm = fm;
			//设置窗体数据
			this.SetForm();
			//设置窗体语言
			this.fm.languageFun.setControlLanguage(this);
			//设置窗体当前版本信息
			this.groupBox_version.Font = new System.Drawing.Font(fm.dfm.font.FontFamily, 12, FontStyle.Bold);
			// Set after setControlLanguage, so this version text is the one that remains
			// displayed.
			this.groupBox_version.Text = "Version  " + fm.dfm.version;
			// Each radio button takes the group font, replacing the Arial font SetVersionButton
			// gave the checked one; its green colour stays.
			foreach (Control control in groupBox_version.Controls)
			{
				control.Font = this.groupBox_version.Font;
			}
		}
		#endregion

		#region "设置窗体的初始化数据"
		/// <summary>
		/// 设置窗体的初始化数据
		/// </summary>
		private void SetForm()
		{
			//赋版本值
			this.radioButton_all.Tag = (object)SystemEdition.ALL;
			// The pro button is also tagged ALL, so selecting either button yields ALL.
			this.radioButton_net.Tag = (object)SystemEdition.NET;
			//Pro版本已经更改成全功能版
			this.radioButton_pro.Tag = (object)SystemEdition.ALL;
			this.radioButton_std.Tag = (object)SystemEdition.STD;
			this.radioButton_usb.Tag = (object)SystemEdition.USB;
			//获取系统编辑状态
			int fi1 = 0;
			int fi2 = 0;
			fi1 = FrameWork.FrameWork.GetManagementVersion(ref fi2);
			// A result of -1 or 1 gives NET and anything else, for example 0, gives USB, so the
			// switch below only reaches the NET or USB case.
			this.sysEdition = ((fi1 == -1) || fi1 == 1) ? SystemEdition.NET : SystemEdition.USB;
			// This button is tagged ALL but is labelled PRO.
			this.radioButton_all.Text = "PRO";
			switch (this.sysEdition)
			{
			case SystemEdition.STD:
				// The start-up tip checkbox is hidden only for STD.
				this.checkBox_noTip_L1015.Visible = false;
				this.SetVersionButton(this.radioButton_std);
				break;
			case SystemEdition.PRO:
				this.SetVersionButton(this.radioButton_pro);
				break;
			case SystemEdition.NET:
				this.SetVersionButton(this.radioButton_net);
				break;
			case SystemEdition.ALL:
				this.SetVersionButton(this.radioButton_all);
				break;
			case SystemEdition.USB:
				this.SetVersionButton(this.radioButton_usb);
				break;
			default:
				this.SetVersionButton(this.radioButton_std);
				break;
			}
			//设置父窗体的当前版本
			fm.dfm.SystemEdition = sysEdition;
			// With temp equal to the current edition, pressing OK without choosing writes the same
			// edition back.
			this.temp_sysEdition = this.sysEdition;
			//设置版本提示框状态
			this.checkBox_noTip_L1015.Checked = fm.dfm.data_System_Application.showSwitchEdit;
			//根据背景，切换备胎的背景
			switch (fm.dfm.systemAgent)
			{
			case AGENT.SAT:
				break;
			case AGENT.NORLEDEX:
				break;
			default:
				// SAT and NORLEDEX keep the designer background and every other agent has it
				// cleared. The switch below then sets an image for three specific agents.
				this.BackgroundImage = null;
				break;
			}
			switch (fm.dfm.systemAgent)
			{
			case AGENT.TALLAFEN:
				this.BackgroundImage = (Image)Properties.Resources.IcBackground1;
				break;
			case AGENT.GALVONIX:
				this.BackgroundImage = (Image)Properties.Resources.GeneralBg;
				break;
			case AGENT.ZALSAFEN:
				this.BackgroundImage = (Image)Properties.Resources.ZalsafenBg;
				break;
			}
		}
		#endregion

		#region "设置选中的版本按钮格式"
		/// <summary>
		/// 设置选中的版本按钮格式
		/// </summary>
		/// <param name="rdBtn">版本按钮</param>
		private void SetVersionButton(System.Windows.Forms.RadioButton rdBtn)
		{
			// Setting Checked clears the other buttons in the group box and fires
			// radioButton_CheckedChanged, so the label and OK text are filled during SetForm. At
			// that point sysEdition is already set, so the comparison there finds them equal.
			rdBtn.Checked = true;
			rdBtn.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
			rdBtn.ForeColor = Color.Green;
		}
		#endregion

		#region "点击切换版本按钮触发的事件"
		/// <summary>
		/// 点击切换版本按钮触发的事件
		/// </summary>
		/// <param name="sender">传入参数</param>
		/// <param name="e">传入参数</param>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radio = (RadioButton)sender;
			// The handler runs for the button being unchecked as well; only the newly checked one
			// goes on.
			if (!radio.Checked)
			{
				return;
			}
			// The Tag set in SetForm is unboxed here, so every button wired to this handler needs
			// a SystemEdition tag.
			this.temp_sysEdition = (SystemEdition)radio.Tag;
			string vesionStr = "";
			switch (this.temp_sysEdition)
			{
			case SystemEdition.ALL:
				vesionStr = this.fm.languageFun.GetCodeText("M050");
				break;
			case SystemEdition.NET:
				vesionStr = this.fm.languageFun.GetCodeText("M051");
				break;
			case SystemEdition.PRO:
				vesionStr = this.fm.languageFun.GetCodeText("M052");
				break;
			case SystemEdition.STD:
				vesionStr = this.fm.languageFun.GetCodeText("M053");
				break;
			case SystemEdition.USB:
				vesionStr = this.fm.languageFun.GetCodeText("M054");
				break;
			}
			// STD counts as allowed like the current edition. Any other edition shows the M055
			// text in red and relabels OK with the L0981 text.
			if (this.temp_sysEdition == this.sysEdition || this.temp_sysEdition == SystemEdition.STD)
			{
				this.label_Introduce_Edition.ForeColor = Color.Green;
				this.label_Introduce_Edition.Text = vesionStr + " " + this.fm.languageFun.GetCodeText("M056");
				this.button_ok_L0405.Text = this.fm.languageFun.GetFormText("L0405");
			}
			else
			{
				this.label_Introduce_Edition.ForeColor = Color.Red;
				this.label_Introduce_Edition.Text = vesionStr + " " + this.fm.languageFun.GetCodeText("M055");
				this.button_ok_L0405.Text = this.fm.languageFun.GetFormText("L0981");
			}
		}
		#endregion

		#region "确定按钮触发的事件"
		/// <summary>
		/// 确定按钮触发的事件
		/// </summary>
		/// <param name="sender">传入参数</param>
		/// <param name="e">传入参数</param>
		private void button_ok_L0405_Click(object sender, EventArgs e)
		{
			// Only here does the chosen edition reach the main form. Setting DialogResult closes
			// the modal dialog.
			this.fm.dfm.SystemEdition = this.temp_sysEdition;
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		#region "取消按钮触发的事件"
		/// <summary>
		/// 取消按钮触发的事件
		/// </summary>
		/// <param name="sender">传入参数</param>
		/// <param name="e">传入参数</param>
		private void button_cancel_L0406_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion

		#region "窗体加载时触发的事件"
		/// <summary>
		/// 窗体加载时触发的事件
		/// </summary>
		/// <param name="sender">传入参数</param>
		/// <param name="e">传入参数</param>
		private void FormSwitchEdition_Load(object sender, EventArgs e)
		{
			// Keeps the dialog above other windows once it has loaded.
			this.TopMost = true;
		}
		#endregion

		#region "选择横显示版本状态提示触发的事件"
		/// <summary>
		/// 选择横显示版本状态提示触发的事件
		/// </summary>
		/// <param name="sender">传入参数</param>
		/// <param name="e">传入参数</param>
		private void checkBox_noTip_CheckedChanged(object sender, EventArgs e)
		{
			// Written on every toggle, so closing with Cancel does not undo it.
			fm.dfm.data_System_Application.showSwitchEdit = (this.checkBox_noTip_L1015.Checked);
		}
		#endregion

		#region "显然构造"
		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region "初始化窗体构造"
		/// <summary>
		/// 初始化窗体构造
		/// </summary>
		private void InitializeComponent()
		{
			this.radioButton_std = new System.Windows.Forms.RadioButton();
			this.radioButton_pro = new System.Windows.Forms.RadioButton();
			this.radioButton_usb = new System.Windows.Forms.RadioButton();
			this.radioButton_net = new System.Windows.Forms.RadioButton();
			this.radioButton_all = new System.Windows.Forms.RadioButton();
			this.groupBox_version = new System.Windows.Forms.GroupBox();
			this.panel_bottomn = new System.Windows.Forms.Panel();
			this.checkBox_noTip_L1015 = new System.Windows.Forms.CheckBox();
			this.button_cancel_L0406 = new System.Windows.Forms.Button();
			this.button_ok_L0405 = new System.Windows.Forms.Button();
			this.label_Introduce_Edition = new System.Windows.Forms.Label();
			this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
			this.groupBox_version.SuspendLayout();
			this.panel_bottomn.SuspendLayout();
			this.SuspendLayout();

			// 
			// radioButton_std
			// 
			this.radioButton_std.AutoSize = true;
			this.radioButton_std.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_std.Font = new System.Drawing.Font("Arial", 12F);
			this.radioButton_std.ForeColor = System.Drawing.Color.Green;
			this.radioButton_std.Location = new System.Drawing.Point(67, 42);
			this.radioButton_std.Name = "radioButton_std";
			this.radioButton_std.Size = new System.Drawing.Size(58, 22);
			this.radioButton_std.TabIndex = 8;
			this.radioButton_std.Text = "STD";
			this.radioButton_std.UseVisualStyleBackColor = false;
			this.radioButton_std.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButton_pro
			// 
			this.radioButton_pro.AutoSize = true;
			this.radioButton_pro.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_pro.Checked = true;
			this.radioButton_pro.Font = new System.Drawing.Font("Arial", 12F);
			this.radioButton_pro.ForeColor = System.Drawing.Color.Red;
			this.radioButton_pro.Location = new System.Drawing.Point(294, 25);
			this.radioButton_pro.Name = "radioButton_pro";
			this.radioButton_pro.Size = new System.Drawing.Size(60, 22);
			this.radioButton_pro.TabIndex = 9;
			this.radioButton_pro.TabStop = true;
			this.radioButton_pro.Text = "PRO";
			this.radioButton_pro.UseVisualStyleBackColor = false;
			this.radioButton_pro.Visible = false;
			this.radioButton_pro.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButton_usb
			// 
			this.radioButton_usb.AutoSize = true;
			this.radioButton_usb.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_usb.Font = new System.Drawing.Font("Arial", 12F);
			this.radioButton_usb.ForeColor = System.Drawing.Color.Red;
			this.radioButton_usb.Location = new System.Drawing.Point(221, 103);
			this.radioButton_usb.Name = "radioButton_usb";
			this.radioButton_usb.Size = new System.Drawing.Size(59, 22);
			this.radioButton_usb.TabIndex = 10;
			this.radioButton_usb.Text = "USB";
			this.radioButton_usb.UseVisualStyleBackColor = false;
			this.radioButton_usb.Visible = false;
			this.radioButton_usb.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButton_net
			// 
			this.radioButton_net.AutoSize = true;
			this.radioButton_net.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_net.Font = new System.Drawing.Font("Arial", 12F);
			this.radioButton_net.ForeColor = System.Drawing.Color.Red;
			this.radioButton_net.Location = new System.Drawing.Point(286, 103);
			this.radioButton_net.Name = "radioButton_net";
			this.radioButton_net.Size = new System.Drawing.Size(57, 22);
			this.radioButton_net.TabIndex = 11;
			this.radioButton_net.Text = "NET";
			this.radioButton_net.UseVisualStyleBackColor = false;
			this.radioButton_net.Visible = false;
			this.radioButton_net.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButton_all
			// 
			this.radioButton_all.AutoSize = true;
			this.radioButton_all.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_all.Font = new System.Drawing.Font("Arial", 12F);
			this.radioButton_all.ForeColor = System.Drawing.Color.Red;
			this.radioButton_all.Location = new System.Drawing.Point(221, 42);
			this.radioButton_all.Name = "radioButton_all";
			this.radioButton_all.Size = new System.Drawing.Size(55, 22);
			this.radioButton_all.TabIndex = 12;
			this.radioButton_all.Text = "ALL";
			this.radioButton_all.UseVisualStyleBackColor = false;
			this.radioButton_all.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// groupBox_version
			// 
			this.groupBox_version.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_version.Controls.Add(this.radioButton_std);
			this.groupBox_version.Controls.Add(this.radioButton_usb);
			this.groupBox_version.Controls.Add(this.radioButton_all);
			this.groupBox_version.Controls.Add(this.radioButton_net);
			this.groupBox_version.Controls.Add(this.radioButton_pro);
			this.groupBox_version.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.groupBox_version.Location = new System.Drawing.Point(42, 93);
			this.groupBox_version.Name = "groupBox_version";
			this.groupBox_version.Size = new System.Drawing.Size(354, 89);
			this.groupBox_version.TabIndex = 15;
			this.groupBox_version.TabStop = false;
			this.groupBox_version.Text = "Version 2.00.00";
			// 
			// panel_bottomn
			// 
			this.panel_bottomn.BackColor = System.Drawing.Color.Transparent;
			this.panel_bottomn.Controls.Add(this.checkBox_noTip_L1015);
			this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
			this.panel_bottomn.Controls.Add(this.button_ok_L0405);
			this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
			this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_bottomn.Location = new System.Drawing.Point(0, 281);
			this.panel_bottomn.Name = "panel_bottomn";
			this.panel_bottomn.Size = new System.Drawing.Size(444, 46);
			this.panel_bottomn.TabIndex = 16;
			// 
			// checkBox_noTip_L1015
			// 
			this.checkBox_noTip_L1015.AutoSize = true;
			this.checkBox_noTip_L1015.Checked = true;
			this.checkBox_noTip_L1015.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_noTip_L1015.Location = new System.Drawing.Point(40, 17);
			this.checkBox_noTip_L1015.Name = "checkBox_noTip_L1015";
			this.checkBox_noTip_L1015.Size = new System.Drawing.Size(96, 16);
			this.checkBox_noTip_L1015.TabIndex = 4;
			this.checkBox_noTip_L1015.Text = "在启动时显示";
			this.checkBox_noTip_L1015.UseVisualStyleBackColor = true;
			this.checkBox_noTip_L1015.CheckedChanged += new System.EventHandler(this.checkBox_noTip_CheckedChanged);
			// 
			// button_cancel_L0406
			// 
			this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel_L0406.Font = new System.Drawing.Font("Arial", 10F);
			this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button_cancel_L0406.Location = new System.Drawing.Point(344, 7);
			this.button_cancel_L0406.Name = "button_cancel_L0406";
			this.button_cancel_L0406.Size = new System.Drawing.Size(75, 28);
			this.button_cancel_L0406.TabIndex = 3;
			this.button_cancel_L0406.Text = "Cancel";
			this.button_cancel_L0406.UseVisualStyleBackColor = true;
			this.button_cancel_L0406.Click += new System.EventHandler(this.button_cancel_L0406_Click);
			// 
			// button_ok_L0405
			// 
			this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_ok_L0405.Font = new System.Drawing.Font("Arial", 10F);
			this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button_ok_L0405.Location = new System.Drawing.Point(263, 7);
			this.button_ok_L0405.Name = "button_ok_L0405";
			this.button_ok_L0405.Size = new System.Drawing.Size(75, 28);
			this.button_ok_L0405.TabIndex = 2;
			this.button_ok_L0405.Text = "OK";
			this.button_ok_L0405.UseVisualStyleBackColor = true;
			this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
			// 
			// label_Introduce_Edition
			// 
			this.label_Introduce_Edition.AutoSize = true;
			this.label_Introduce_Edition.BackColor = System.Drawing.Color.Transparent;
			this.label_Introduce_Edition.Font = new System.Drawing.Font("宋体", 10F);
			this.label_Introduce_Edition.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label_Introduce_Edition.Location = new System.Drawing.Point(41, 196);
			this.label_Introduce_Edition.Name = "label_Introduce_Edition";
			this.label_Introduce_Edition.Size = new System.Drawing.Size(126, 14);
			this.label_Introduce_Edition.TabIndex = 17;
			this.label_Introduce_Edition.Text = "Version Introduce";
			this.label_Introduce_Edition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			// 
			// com_LabelWithDivider_line
			// 
			this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
			this.com_LabelWithDivider_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
			this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
			this.com_LabelWithDivider_line.Size = new System.Drawing.Size(444, 10);
			this.com_LabelWithDivider_line.TabIndex = 2;
			this.com_LabelWithDivider_line.Visible = false;
			// 
			// FormSwitchEdition
			// 
			this.AcceptButton = this.button_ok_L0405;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = global::MileRex.Properties.Resources.background;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(444, 327);
			this.Controls.Add(this.label_Introduce_Edition);
			this.Controls.Add(this.panel_bottomn);
			this.Controls.Add(this.groupBox_version);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormSwitchEdition";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FormSwitchEdition_Load);
			this.groupBox_version.ResumeLayout(false);
			this.groupBox_version.PerformLayout();
			this.panel_bottomn.ResumeLayout(false);
			this.panel_bottomn.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
