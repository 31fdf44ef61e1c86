/*
 * A modal dialog that renames the data file behind one sensor sub-window. The constructor builds
 * the controls, takes the main form from the passed container and, for some channel modes,
 * prefills the text box with the current file name without its extension before applying language
 * text. On OK, SetFileRename builds a new path from the old directory, the typed name and the old
 * extension, moves the file, reports the new path to the main form's file functions and file list,
 * then closes. A missing source file closes the dialog with a message, while an existing target
 * keeps it open for another name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;
namespace MileRex
{
	/// <summary>
	/// 传感器位置信息重命名窗口
	/// </summary>
	public class FormRename : Form
	{
		#region "变量定义"
		/// <summary>
		/// 定义事件托管
		/// </summary>
		private System.ComponentModel.IContainer					components;
		private System.Windows.Forms.Label							label_name_L0373;
		private System.Windows.Forms.Panel							panel_bottomn;
		private System.Windows.Forms.Button							button_cancel_L0406;
		private System.Windows.Forms.Button							button_ok_L0405;
		private Component.Com_LabelWithDivider						com_LabelWithDivider_line;
		private Component.Com_TextBox								com_textBox_filename_L1033;
		#endregion

		#region "变量初始化"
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

		/// <summary>
		/// 初始化窗体构造
		/// </summary>
		private void InitializeComponent()
		{
			this.label_name_L0373 = new System.Windows.Forms.Label();
			this.panel_bottomn = new System.Windows.Forms.Panel();
			this.button_cancel_L0406 = new System.Windows.Forms.Button();
			this.button_ok_L0405 = new System.Windows.Forms.Button();
			this.com_textBox_filename_L1033 = new MileRex.Component.Com_TextBox();
			this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
			this.panel_bottomn.SuspendLayout();
			this.SuspendLayout();

			// 
			// label_name_L0373
			// 
			this.label_name_L0373.AutoSize = true;
			this.label_name_L0373.Location = new System.Drawing.Point(29, 10);
			this.label_name_L0373.Name = "label_name_L0373";
			this.label_name_L0373.Size = new System.Drawing.Size(41, 12);
			this.label_name_L0373.TabIndex = 1;
			this.label_name_L0373.Text = "文件名";
			// 
			// panel_bottomn
			// 
			this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
			this.panel_bottomn.Controls.Add(this.button_ok_L0405);
			this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
			this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_bottomn.Location = new System.Drawing.Point(0, 70);
			this.panel_bottomn.Name = "panel_bottomn";
			this.panel_bottomn.Size = new System.Drawing.Size(280, 35);
			this.panel_bottomn.TabIndex = 10;
			// 
			// button_cancel_L0406
			// 
			this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button_cancel_L0406.Location = new System.Drawing.Point(191, 5);
			this.button_cancel_L0406.Name = "button_cancel_L0406";
			this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
			this.button_cancel_L0406.TabIndex = 1;
			this.button_cancel_L0406.Text = "取 消";
			this.button_cancel_L0406.UseVisualStyleBackColor = true;
			// 
			// button_ok_L0405
			// 
			this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button_ok_L0405.Location = new System.Drawing.Point(110, 5);
			this.button_ok_L0405.Name = "button_ok_L0405";
			this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
			this.button_ok_L0405.TabIndex = 0;
			this.button_ok_L0405.Text = "确 定";
			this.button_ok_L0405.UseVisualStyleBackColor = true;
			this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
			// 
			// com_textBox_filename_L1033
			// 
			this.com_textBox_filename_L1033.Activation_max_min = false;
			this.com_textBox_filename_L1033.DataType = NumberType.FileName;
			this.com_textBox_filename_L1033.DataTypeLimit = true;
			this.com_textBox_filename_L1033.ErrTips = "不能为空";
			this.com_textBox_filename_L1033.Location = new System.Drawing.Point(31, 29);
			this.com_textBox_filename_L1033.Max = 100F;
			this.com_textBox_filename_L1033.Min = 0F;
			this.com_textBox_filename_L1033.Name = "com_textBox_filename_L1033";
			this.com_textBox_filename_L1033.Size = new System.Drawing.Size(182, 21);
			this.com_textBox_filename_L1033.TabIndex = 11;
			this.com_textBox_filename_L1033.TextShowed = false;
			// 
			// com_LabelWithDivider_line
			// 
			this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
			this.com_LabelWithDivider_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
			this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
			this.com_LabelWithDivider_line.Size = new System.Drawing.Size(280, 10);
			this.com_LabelWithDivider_line.TabIndex = 2;
			// 
			// FormRename
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(280, 105);
			this.Controls.Add(this.com_textBox_filename_L1033);
			this.Controls.Add(this.panel_bottomn);
			this.Controls.Add(this.label_name_L0373);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormRename";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "重命名";
			this.panel_bottomn.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region "变量定义"
		/// <summary>
		/// 父窗体
		/// </summary>
		private FormMain							fm;
		/// <summary>
		/// 传感器位置信息
		/// </summary>
		private UserC_Container_SubWin				UC_C_SubWin;
		#endregion

		#region "构造函数"
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="UC_C_SubWin">传感器位置信息</param>
		public FormRename(UserC_Container_SubWin UC_C_SubWin)
		{
			// Must run first, because initFormValue writes into the text box, which only exists
			// once InitializeComponent has created it.
			InitializeComponent();
			this.UC_C_SubWin = UC_C_SubWin;
			this.initDataObject();
			this.initFunctionObject();
			// fm is only assigned inside initDataObject, so this call has to stay after it.
			this.fm.languageFun.setControlLanguage(this);
		}
		/// <summary>
		/// 变量初始化
		/// </summary>
		public void initDataObject()
		{
			// Every later use of language text, file functions and the file list goes through this
			// main form reference.
			this.fm = this.UC_C_SubWin.fm;
			this.dataAssign();
		}
		/// <summary>
		/// 赋值变量初始化（未启用）
		/// </summary>
		public void dataAssign()
		{
		}
		/// <summary>
		/// 函数初始化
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
			this.initFormValue();
		}
		/// <summary>
		/// 初始化窗体数据
		/// </summary>
		private void initFormValue()
		{
			// Only the CCD mode and the three IR modes below prefill the name; any other mode
			// leaves the box empty.
			switch (this.UC_C_SubWin.channelMode)
			{
			case ChannelMode.S_CCD_From_IDE:
				{
					// When the file is gone the box stays empty, so pressing OK without typing
					// returns early and does nothing.
					if (File.Exists(this.UC_C_SubWin.UC_CCD_subwin.dvcl.filefullPath_CCD))
					{
						this.com_textBox_filename_L1033.Text = this.UC_C_SubWin.UC_CCD_subwin.dvcl.filePath.nameWithoutExtention;
						return;
					}
					break;
				}
			case ChannelMode.S_AD_From_IDE_S:
			case ChannelMode.S_AD_From_IDE_D:
			case ChannelMode.D_From_IDE_D:
				{
					if (File.Exists(this.UC_C_SubWin.UC_IR_subwin.dcl.fileFullName))
					{
						this.com_textBox_filename_L1033.Text = this.UC_C_SubWin.UC_IR_subwin.dcl.filePath.nameWithoutExtention;
						return;
					}
					break;
				}
			default:
				{
					return;
				}
			}
		}
		#endregion

		#region "重命名窗口确定按钮触发时间"
		/// <summary>
		/// 重命名窗口确定按钮触发时间
		/// </summary>
		/// <param name="sender">传入参数</param>
		/// <param name="e">传入参数</param>
		private void button_ok_L0405_Click(object sender, System.EventArgs e)
		{
			this.SetFileRename(this.UC_C_SubWin);
		}
		#endregion

		#region "创建窗口延时触发的函数"
		/// <summary>
		/// 创建窗口延时触发的函数
		/// </summary>
		protected override void CreateHandle()
		{
			// Any exception from the base creation is swallowed, and if no handle exists
			// afterwards, RecreateHandle is called.
			if (!this.IsHandleCreated)
			{
				try
				{
					try
					{
						base.CreateHandle();
					}
					catch
					{
					}
				}
				finally
				{
					if (!this.IsHandleCreated)
					{
						this.RecreateHandle();
					}
				}
			}
		}
		/// <summary>
		/// 设置文件重命名
		/// </summary>
		/// <param name="UC_C_SubWin">传感器信息</param>
		private void SetFileRename(UserC_Container_SubWin UC_C_SubWin)
		{
			try
			{
				string titelStr = this.fm.languageFun.GetCodeText("M020");
				string infoStr = this.fm.languageFun.GetCodeText("Info");
				// The input is trimmed, so empty or whitespace-only input returns at once and
				// leaves the dialog open.
				string newFileName = this.com_textBox_filename_L1033.Text.Trim();
				string newFileFullName = "";
				if (newFileName.Length <= 0)
				{
					return;
				}
				string oldFileName = "";
				switch (UC_C_SubWin.channelMode)
				{
				case ChannelMode.S_CCD_From_IDE:
					{
						oldFileName = UC_C_SubWin.UC_CCD_subwin.dvcl.filefullPath_CCD;
						// The stored extension is appended directly with no separator added:
						// directory "C:\a", name "b" and extension ".x" give "C:\a\b.x".
						newFileFullName = UC_C_SubWin.UC_CCD_subwin.dvcl.filePath.dirctroyName + "\\" + newFileName + UC_C_SubWin.UC_CCD_subwin.dvcl.filePath.extention;
						if (!File.Exists(oldFileName))
						{
							MessageBox.Show(this.fm.languageFun.GetCodeText("M076"));
							this.Close();
							return;
						}
						else
						{
							// The name is taken, so this returns without closing and the user can
							// type another one.
							if (File.Exists(newFileFullName))
							{
								MessageBox.Show(titelStr, infoStr, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
							}
							if (!Directory.Exists(UC_C_SubWin.UC_CCD_subwin.dvcl.filePath.dirctroyName))
							{
								Directory.CreateDirectory(UC_C_SubWin.UC_CCD_subwin.dvcl.filePath.dirctroyName);
							}
							// The move happens before renameFile is told the new path; if MoveTo
							// throws, the catch below logs the error and the dialog stays open.
							new FileInfo(UC_C_SubWin.UC_CCD_subwin.dvcl.filefullPath_CCD).MoveTo(newFileFullName);
							this.fm.proFunction.renameFile(UC_C_SubWin.UC_CCD_subwin, newFileFullName);
						}
						break;
					}
				case ChannelMode.S_AD_From_IDE_S:
				// The merge and splicing modes share the IR fields. Unlike the CCD branch, no
				// directory is created, and the analysis panel label also shows the new name with
				// its extension.
				case ChannelMode.S_Merge_From_IDE:
				case ChannelMode.S_Splicing_From_IDE:
					{
						oldFileName = UC_C_SubWin.UC_IR_subwin.dcl.fileFullName;
						newFileFullName = UC_C_SubWin.UC_IR_subwin.dcl.filePath.dirctroyName + "\\" + newFileName + UC_C_SubWin.UC_IR_subwin.dcl.filePath.extention;
						if (!File.Exists(oldFileName))
						{
							MessageBox.Show(this.fm.languageFun.GetCodeText("M076"));
							this.Close();
							return;
						}
						if (File.Exists(newFileFullName))
						{
							MessageBox.Show(titelStr, infoStr, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						new FileInfo(UC_C_SubWin.UC_IR_subwin.dcl.fileFullName).MoveTo(newFileFullName);
						this.fm.proFunction.renameFile(UC_C_SubWin.UC_IR_subwin, newFileFullName);
						UC_C_SubWin.UC_PS_fAnalysis.label_unit.Text = Path.GetFileName(newFileFullName);
						break;
					}
				}
				// In a mode not listed above the new path stays empty, so the list update is
				// skipped but the dialog still closes.
				if (!string.IsNullOrEmpty(newFileFullName))
				{
					this.resetListViewFilePath(oldFileName, newFileFullName);
				}
				this.Close();
			}
			catch (Exception ex)
			{
				// Any failure is written to the log and shown in full; the dialog is not closed.
				FileIOOperate.WriteLog(ex.ToString(), "");
				MessageBox.Show(ex.ToString());
			}
		}
		/// <summary>
		/// 重命名窗口的名字传递到IDE列表
		/// </summary>
		/// <param name="fileName_old">当前窗口文件的名字</param>
		/// <param name="fileName_new">侧边栏输入的名字</param>
		public void resetListViewFilePath(string fileName_old, string fileName_new)
		{
			// Passes both full paths to the main form, which updates the file list entries from
			// the old path to the new one.
			this.fm.handleResetListViewTag(fileName_old, fileName_new);
		}
		#endregion
	}
}
