using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.Properties;
using MileRex.UserControls;
using MileRex.UserControls.OpenFile;
using MileRex.WinShell;

namespace MileRex.UserControls.OpenFile
{
	public class UserC_File_BrowsingTitle : UserControl
	{
		public delegate void FileFilterCheaked(ToolStripMenuItem item, OpenFileFilter fileFilter);

		private FormMain fm;

		private FormOpenFile fOpenFile;

		private FileExplorerStyle formStyle;

		private FileFilterCheaked bc;

		private IContainer components;

		private ToolStrip toolStrip_Tool_L0336;

		private ToolStripMenuItem tspMnu_SmallIcon_L0875;

		private ToolStripMenuItem tspMun_Details_L0876;

		private ToolStripMenuItem tspMun_LargeIcon_L0874;

		public ToolStripSplitButton tspBtn_View_L0873;

		public ToolStripMenuItem tspMnu_Tile_L0877;

		public ToolStripSplitButton tspBtn_fileType_L0357;

		public ToolStripButton toolStripButton_openSet_L0119;

		public CheckBox checkBox_selectAll_L0049;

		public ToolStripMenuItem ToolStripMenuItem_FileSAT_L0319;

		public ToolStripMenuItem ToolStripMenuItem_FileBMPIR_L0321;

		public ToolStripMenuItem ToolStripMenuItem_FileSAR_L0322;

		public ToolStripMenuItem ToolStripMenuItem_FileIRW_L0324;

		public ToolStripMenuItem ToolStripMenuItem_FileVisible_L0327;

		public ToolStripMenuItem ToolStripMenuItem_FileIR_L0328;

		public ToolStripMenuItem toolStripMenuItem_MELVIRIX_L0320;

		public ToolStripButton toolStripButton_Search_L0130;

		private ToolStripMenuItem ToolStripMenuItem_FileIAll_L0329;

		public ToolStripButton toolStripButton_updataThumbnail_L1098;

		public event FileFilterCheaked OnFileFilterCheaked
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bc = (FileFilterCheaked)Delegate.Combine(bc, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bc = (FileFilterCheaked)Delegate.Remove(bc, value);
			}
		}

		public UserC_File_BrowsingTitle(FormOpenFile fOpenFile, FileExplorerStyle formStyle)
		{
			InitializeComponent();
			this.formStyle = formStyle;
			this.fOpenFile = fOpenFile;
			fm = fOpenFile.fm;
			fOpenFile.UC_listView_files.listView_files.checkBox_selectAll = checkBox_selectAll_L0049;
			InitForm();
			tspBtn_View_L0873.Visible = true;
			resetLanguage();
		}

		public void resetLanguage()
		{
			foreach (ToolStripMenuItem item in tspBtn_fileType_L0357.DropDownItems)
			{
				int filterKey = (int)item.Tag;
				if (fm.dfm.hashtable_fileFilter.ContainsKey(filterKey))
				{
					item.Text += fm.dfm.hashtable_fileFilter[filterKey].ToString();
				}
			}
		}

		private void InitForm()
		{
			ToolStripMenuItem_FileSAT_L0319.Tag = OpenFileFilter.SAT;
			ToolStripMenuItem_FileBMPIR_L0321.Tag = OpenFileFilter.IR_BMP_JPG;
			ToolStripMenuItem_FileIR_L0328.Tag = OpenFileFilter.SAT_SAR_JPG_BMP;
			ToolStripMenuItem_FileIRW_L0324.Tag = OpenFileFilter.IRT_IRW_IRTX_IRWX;
			ToolStripMenuItem_FileSAR_L0322.Tag = OpenFileFilter.SAR_SAZ;
			ToolStripMenuItem_FileVisible_L0327.Tag = OpenFileFilter.CCD_JPG_BMP;
			toolStripMenuItem_MELVIRIX_L0320.Tag = OpenFileFilter.MELVIRIX;
			ToolStripMenuItem_FileIAll_L0329.Tag = OpenFileFilter.MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX;
			tspMnu_SmallIcon_L0875.Tag = View.SmallIcon;
			tspMnu_Tile_L0877.Tag = View.Tile;
			tspMun_Details_L0876.Tag = View.Details;
			tspMun_LargeIcon_L0874.Tag = View.LargeIcon;
			switch (formStyle)
			{
				case FileExplorerStyle.BatchReport:
					tspMnu_Tile_L0877.Visible = false;
					break;
				case FileExplorerStyle.Convert:
					tspMnu_Tile_L0877.Visible = false;
					toolStripMenuItem_MELVIRIX_L0320.Visible = false;
					ToolStripMenuItem_FileIR_L0328.Visible = false;
					ToolStripMenuItem_FileIRW_L0324.Visible = false;
					ToolStripMenuItem_FileIAll_L0329.Visible = false;
					break;
				case FileExplorerStyle.Edit:
					foreach (ToolStripMenuItem item in tspBtn_fileType_L0357.DropDownItems)
					{
						item.Visible = false;
					}
					ToolStripMenuItem_FileSAR_L0322.Visible = true;
					break;
			}
			OpenFileFilter filter = (OpenFileFilter)Settings.Default.FileExplorerFilter;
			if (fm.dfm.SystemEdition == SystemEdition.STD)
			{
				filter = OpenFileFilter.MELVIRIX;
			}
			SetToolSrtipMenu(filter);
			toolStripButton_openSet_L0119.Visible = false;
		}

		private void tspBtn_fileType_ButtonClick(object sender, EventArgs e)
		{
			tspBtn_fileType_L0357.ShowDropDown();
		}

		private void tspBtn_View_ButtonClick(object sender, EventArgs e)
		{
			tspBtn_View_L0873.ShowDropDown();
		}

		private void tspMun_View_Click(object sender, EventArgs e)
		{
			setView((View)(sender as ToolStripItem).Tag, 1);
		}

		public void setView(View fileView, int starType)
		{
			SetViewButtonflag(fileView);
			if (Parent != null)
			{
				switch (Parent.Name)
				{
					case "UserC_BatchReport_Explorer":
						Settings.Default.brachReprotExplor_View = fileView;
						checkBox_selectAll_L0049.Visible = true;
						break;
					case "UserC_File_CovertExplorer":
						Settings.Default.convertFileExplorer_View = fileView;
						break;
					case "UserC_File_EditExplorer":
						Settings.Default.editFileExploer_View = fileView;
						break;
					case "UserC_File_Explorer":
						Settings.Default.fileExplorer_View = fileView;
						break;
				}
				if (starType == 1)
				{
					fOpenFile.UC_listView_files.listView_files.View = fileView;
				}
			}
			if (fOpenFile != null)
			{
				fOpenFile.UC_listView_files.listView_files.Cur_View = fileView;
			}
		}

		private void SetViewButtonflag(View fileView)
		{
			foreach (ToolStripMenuItem item in tspBtn_View_L0873.DropDownItems)
			{
				item.Image = null;
				item.ImageScaling = ToolStripItemImageScaling.None;
				if (fileView == (View)item.Tag)
				{
					item.Image = Properties.Resources.checkTrue;
				}
			}
		}

		private void tspBtn_find_Click(object sender, EventArgs e)
		{
			FormOpenFile searchForm = new FormOpenFile(fm, OpenfileState.FileSearch);
			searchForm.dfe.containerType = ContainerType.FileSearch;
			searchForm.Show();
		}

		private void ToolStripMenuItem_FileSAT_L0319_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.SAT);
		}

		private void toolStripMenuItem_MELVIRIX_L0320_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.MELVIRIX);
		}

		private void ToolStripMenuItem_FileSAR_L0322_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.SAR_SAZ);
		}

		private void ToolStripMenuItem_FileIRW_L0324_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.IRT_IRW_IRTX_IRWX);
		}

		private void ToolStripMenuItem_FileBMPIR_L0321_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.IR_BMP_JPG);
		}

		private void ToolStripMenuItem_FileVisible_L0327_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.CCD_JPG_BMP);
		}

		private void ToolStripMenuItem_FileIR_L0328_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.SAT_SAR_JPG_BMP);
		}

		private void ToolStripMenuItem_FileIAll_L0329_Click(object sender, EventArgs e)
		{
			SetToolSrtipMenu(OpenFileFilter.MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX);
		}

		public void SetToolSrtipMenu(OpenFileFilter openFileFilter)
		{
			foreach (ToolStripMenuItem item in tspBtn_fileType_L0357.DropDownItems)
			{
				item.Image = null;
				item.ImageScaling = ToolStripItemImageScaling.None;
				if ((OpenFileFilter)item.Tag == openFileFilter)
				{
					item.Image = Properties.Resources.checkTrue;
					Connection(item, openFileFilter);
				}
			}
			switch (openFileFilter)
			{
				case OpenFileFilter.CCD_JPG_BMP:
					if (fm.dfm.systemAgent == AGENT.TIR)
					{
						tspBtn_fileType_L0357.Image = Properties.Resources.CCD;
					}
					else
					{
						tspBtn_fileType_L0357.Image = Properties.Resources.CCD;
					}
					break;
				case OpenFileFilter.IR_BMP_JPG:
					tspBtn_fileType_L0357.Image = Properties.Resources.IRJPGBMP;
					break;
				case OpenFileFilter.IRT_IRW_IRTX_IRWX:
					tspBtn_fileType_L0357.Image = Properties.Resources.IRTIRW;
					break;
				case OpenFileFilter.SAR_SAZ:
					tspBtn_fileType_L0357.Image = Properties.Resources.SAR;
					break;
				case OpenFileFilter.SAT:
					switch (fm.dfm.systemAgent)
					{
						case AGENT.UIR:
							tspBtn_fileType_L0357.Image = Properties.Resources.TIR;
							break;
						case AGENT.TIR:
							tspBtn_fileType_L0357.Image = Properties.Resources.TIR;
							break;
						case AGENT.ZALSAFEN:
							tspBtn_fileType_L0357.Image = Properties.Resources.ZALSAFENType;
							break;
						case AGENT.DEUMIR:
							tspBtn_fileType_L0357.Image = Properties.Resources.IR;
							break;
						case AGENT.CA:
							tspBtn_fileType_L0357.Image = Properties.Resources.mir;
							break;
						default:
							tspBtn_fileType_L0357.Image = Properties.Resources.SAT;
							break;
					}
					break;
				case OpenFileFilter.SAT_SAR_JPG_BMP:
					tspBtn_fileType_L0357.Image = Properties.Resources.IR;
					break;
				case OpenFileFilter.MELVIRIX:
					switch (fm.dfm.systemAgent)
					{
						case AGENT.UIR:
							tspBtn_fileType_L0357.Image = Properties.Resources.TIRCCD;
							break;
						case AGENT.TIR:
							tspBtn_fileType_L0357.Image = Properties.Resources.TIRCCD;
							break;
						case AGENT.DEUMIR:
							tspBtn_fileType_L0357.Image = Properties.Resources.IRCCD;
							break;
						case AGENT.ZALSAFEN:
							tspBtn_fileType_L0357.Image = Properties.Resources.ICICCD;
							break;
						case AGENT.CA:
							tspBtn_fileType_L0357.Image = Properties.Resources.MIRCCD;
							break;
						default:
							tspBtn_fileType_L0357.Image = Properties.Resources.MELVIRIX;
							break;
					}
					break;
				case OpenFileFilter.MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX:
					tspBtn_fileType_L0357.Image = Properties.Resources.IRALL;
					break;
			}
			if (Parent != null)
			{
				switch (formStyle)
				{
					case FileExplorerStyle.File:
						Settings.Default.FileExplorerFilter = (int)openFileFilter;
						break;
					case FileExplorerStyle.Convert:
						Settings.Default.convertFileExplorerFilter = (int)openFileFilter;
						break;
					case FileExplorerStyle.Edit:
						Settings.Default.editFileExplorerFilter = (int)openFileFilter;
						break;
					case FileExplorerStyle.BatchReport:
						Settings.Default.batchReportExplorerFilter = (int)openFileFilter;
						break;
				}
			}
			fOpenFile.UC_listView_files.listView_files.cur_FileFilter = openFileFilter;
			if (fOpenFile.UC_tree_dir != null)
			{
				if (fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode == null)
				{
					return;
				}
				ShellItem shellItem = (ShellItem)fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode.Tag;
				fm.operateTree.FillListView(shellItem, fOpenFile.UC_listView_files.listView_files, fOpenFile.dfe);
			}
		}

		public void Connection(ToolStripMenuItem item, OpenFileFilter fileFilter)
		{
			if (bc != null)
			{
				bc(item, fileFilter);
			}
		}

		private void toolStripButton_openSet_Click(object sender, EventArgs e)
		{
			setOpenSet();
		}

		public void setOpenSet()
		{
			if (fOpenFile.splitContainer_set == null)
			{
				return;
			}
			fOpenFile.dfe.flag_showSet = !fOpenFile.dfe.flag_showSet;
		}

		public void resetContanerSize(bool flagShow)
		{
			if (fOpenFile.splitContainer_set == null)
			{
				return;
			}
			if (!flagShow)
			{
				return;
			}
			Com_TabPage fileExplorerPage = fm.UC_tab_left.tp_FileExplorer;
			Com_TabPage batchReportPage = fm.UC_tab_left.tp_BatchReport;
			fileExplorerPage.p_width = batchReportPage.p_width = batchReportPage.p_width + FormOpenFile.SplitContainerAddWidth;
			fm.panel_Left.Width = fm.UC_tab_left.curTabPage.p_width;
			toolStripButton_openSet_L0119.CheckState = CheckState.Unchecked;
			fOpenFile.splitContainer_set.Panel1Collapsed = true;
			fOpenFile.UC_openDefualtSet.Size = new Size(FormOpenFile.SplitContainerAddWidth, FormOpenFile.SplitContainerSetHeight);
			fOpenFile.UC_openDefualtSet.Enabled = !fm.setEdition.IsTest("openFile_Set", false);
		}

		private void toolStripButton_Switch_Click(object sender, EventArgs e)
		{
			toolStripButton_Search_L0130.Checked = !toolStripButton_Search_L0130.Checked;
			try
			{
				fOpenFile.UC_File_serach.Dock = DockStyle.Fill;
				fOpenFile.UC_listView_files.listView_files.Items.Clear();
				if (toolStripButton_Search_L0130.Checked)
				{
					fOpenFile.UC_tree_dir.Visible = false;
					fOpenFile.UC_File_serach.Visible = true;
					if (!fOpenFile.splitContainer_openFile.Panel1.Controls.Contains(fOpenFile.UC_File_serach))
					{
						fm.languageFun.setControlLanguage(fOpenFile.UC_File_serach);
					}
					fOpenFile.splitContainer_openFile.Panel1.Controls.Add(fOpenFile.UC_File_serach);
				}
				else
				{
					fOpenFile.UC_tree_dir.Visible = true;
					fOpenFile.UC_File_serach.Visible = false;
					fOpenFile.splitContainer_openFile.Panel1.Controls.Add(fOpenFile.UC_tree_dir);
					fm.operateTree.FillListView(fOpenFile.UC_tree_dir.selectShellItem, fOpenFile.UC_listView_files.listView_files, fOpenFile.dfe);
				}
			}
			catch (Exception ex)
			{
				FileIOOperate.WriteLog(ex.ToString(), "");
				MessageBox.Show(ex.ToString());
			}
		}

		private void checkBox_selectAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach (ListViewItem item in fOpenFile.UC_listView_files.listView_files.Items)
			{
				if (checkBox_selectAll_L0049.Checked)
				{
					if (item.Tag != null)
					{
						bool isAnalysis = false;
						switch (fm.dfm.m_systemMode)
						{
							case SystemMode.Analysis:
								isAnalysis = true;
								break;
							case SystemMode.Report:
								break;
						}
						item.Checked = fm.aFunction.getListViewItemCheckState(item.Tag.ToString(), isAnalysis);
					}
				}
				else
				{
					item.Checked = false;
				}
			}
		}

		private void toolStripButton_updataThumbnail_L1098_Click(object sender, EventArgs e)
		{
			fm.operateTree.refreshTreeSelectNode(fOpenFile, fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			toolStrip_Tool_L0336 = new ToolStrip();
			tspBtn_View_L0873 = new ToolStripSplitButton();
			tspMun_LargeIcon_L0874 = new ToolStripMenuItem();
			tspMnu_Tile_L0877 = new ToolStripMenuItem();
			tspMnu_SmallIcon_L0875 = new ToolStripMenuItem();
			tspMun_Details_L0876 = new ToolStripMenuItem();
			tspBtn_fileType_L0357 = new ToolStripSplitButton();
			ToolStripMenuItem_FileSAT_L0319 = new ToolStripMenuItem();
			toolStripMenuItem_MELVIRIX_L0320 = new ToolStripMenuItem();
			ToolStripMenuItem_FileSAR_L0322 = new ToolStripMenuItem();
			ToolStripMenuItem_FileIRW_L0324 = new ToolStripMenuItem();
			ToolStripMenuItem_FileBMPIR_L0321 = new ToolStripMenuItem();
			ToolStripMenuItem_FileVisible_L0327 = new ToolStripMenuItem();
			ToolStripMenuItem_FileIR_L0328 = new ToolStripMenuItem();
			ToolStripMenuItem_FileIAll_L0329 = new ToolStripMenuItem();
			toolStripButton_Search_L0130 = new ToolStripButton();
			toolStripButton_openSet_L0119 = new ToolStripButton();
			toolStripButton_updataThumbnail_L1098 = new ToolStripButton();
			checkBox_selectAll_L0049 = new CheckBox();
			toolStrip_Tool_L0336.SuspendLayout();
			SuspendLayout();
			toolStrip_Tool_L0336.AutoSize = false;
			toolStrip_Tool_L0336.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip_Tool_L0336.ImageScalingSize = new Size(32, 32);
			toolStrip_Tool_L0336.Items.AddRange(new ToolStripItem[] { tspBtn_View_L0873, tspBtn_fileType_L0357, toolStripButton_Search_L0130, toolStripButton_openSet_L0119, toolStripButton_updataThumbnail_L1098 });
			toolStrip_Tool_L0336.Location = new Point(0, 0);
			toolStrip_Tool_L0336.Name = "toolStrip_Tool_L0336";
			toolStrip_Tool_L0336.RenderMode = ToolStripRenderMode.System;
			toolStrip_Tool_L0336.Size = new Size(589, 39);
			toolStrip_Tool_L0336.TabIndex = 0;
			toolStrip_Tool_L0336.Text = "toolStrip_Tool";
			tspBtn_View_L0873.AutoSize = false;
			tspBtn_View_L0873.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tspBtn_View_L0873.DropDownItems.AddRange(new ToolStripItem[] { tspMun_LargeIcon_L0874, tspMnu_Tile_L0877, tspMnu_SmallIcon_L0875, tspMun_Details_L0876 });
			tspBtn_View_L0873.Image = Properties.Resources.Thumbnail;
			tspBtn_View_L0873.ImageTransparentColor = Color.Magenta;
			tspBtn_View_L0873.Name = "tspBtn_View_L0873";
			tspBtn_View_L0873.Size = new Size(50, 36);
			tspBtn_View_L0873.Text = "缩略图";
			tspBtn_View_L0873.ButtonClick += tspBtn_View_ButtonClick;
			tspMun_LargeIcon_L0874.Image = Properties.Resources.checkTrue;
			tspMun_LargeIcon_L0874.ImageScaling = ToolStripItemImageScaling.None;
			tspMun_LargeIcon_L0874.Name = "tspMun_LargeIcon_L0874";
			tspMun_LargeIcon_L0874.Size = new Size(124, 22);
			tspMun_LargeIcon_L0874.Text = "缩略图";
			tspMun_LargeIcon_L0874.Click += tspMun_View_Click;
			tspMnu_Tile_L0877.Name = "tspMnu_Tile_L0877";
			tspMnu_Tile_L0877.Size = new Size(124, 22);
			tspMnu_Tile_L0877.Text = "平铺";
			tspMnu_Tile_L0877.Visible = false;
			tspMnu_Tile_L0877.Click += tspMun_View_Click;
			tspMnu_SmallIcon_L0875.Name = "tspMnu_SmallIcon_L0875";
			tspMnu_SmallIcon_L0875.Size = new Size(124, 22);
			tspMnu_SmallIcon_L0875.Text = "小图标";
			tspMnu_SmallIcon_L0875.Visible = false;
			tspMnu_SmallIcon_L0875.Click += tspMun_View_Click;
			tspMun_Details_L0876.Name = "tspMun_Details_L0876";
			tspMun_Details_L0876.Size = new Size(124, 22);
			tspMun_Details_L0876.Text = "详细信息";
			tspMun_Details_L0876.Click += tspMun_View_Click;
			tspBtn_fileType_L0357.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tspBtn_fileType_L0357.DropDownItems.AddRange(new ToolStripItem[] { ToolStripMenuItem_FileSAT_L0319, toolStripMenuItem_MELVIRIX_L0320, ToolStripMenuItem_FileSAR_L0322, ToolStripMenuItem_FileIRW_L0324, ToolStripMenuItem_FileBMPIR_L0321, ToolStripMenuItem_FileVisible_L0327, ToolStripMenuItem_FileIR_L0328, ToolStripMenuItem_FileIAll_L0329 });
			tspBtn_fileType_L0357.Image = Properties.Resources.fileType;
			tspBtn_fileType_L0357.ImageTransparentColor = Color.Magenta;
			tspBtn_fileType_L0357.Name = "tspBtn_fileType_L0357";
			tspBtn_fileType_L0357.Size = new Size(48, 36);
			tspBtn_fileType_L0357.Text = "文件格式";
			tspBtn_fileType_L0357.ButtonClick += tspBtn_fileType_ButtonClick;
			ToolStripMenuItem_FileSAT_L0319.BackColor = SystemColors.Control;
			ToolStripMenuItem_FileSAT_L0319.Name = "ToolStripMenuItem_FileSAT_L0319";
			ToolStripMenuItem_FileSAT_L0319.Size = new Size(266, 22);
			ToolStripMenuItem_FileSAT_L0319.Tag = "0";
			ToolStripMenuItem_FileSAT_L0319.Text = "SAT文件(*.SAT)";
			ToolStripMenuItem_FileSAT_L0319.Click += ToolStripMenuItem_FileSAT_L0319_Click;
			toolStripMenuItem_MELVIRIX_L0320.BackColor = SystemColors.Control;
			toolStripMenuItem_MELVIRIX_L0320.Name = "toolStripMenuItem_MELVIRIX_L0320";
			toolStripMenuItem_MELVIRIX_L0320.Size = new Size(266, 22);
			toolStripMenuItem_MELVIRIX_L0320.Tag = "1";
			toolStripMenuItem_MELVIRIX_L0320.Text = "Zentrix文件(*.SAT;*.CCD)";
			toolStripMenuItem_MELVIRIX_L0320.Click += toolStripMenuItem_MELVIRIX_L0320_Click;
			ToolStripMenuItem_FileSAR_L0322.Name = "ToolStripMenuItem_FileSAR_L0322";
			ToolStripMenuItem_FileSAR_L0322.Size = new Size(266, 22);
			ToolStripMenuItem_FileSAR_L0322.Tag = "2";
			ToolStripMenuItem_FileSAR_L0322.Text = "录像文件(*.SAR)";
			ToolStripMenuItem_FileSAR_L0322.Click += ToolStripMenuItem_FileSAR_L0322_Click;
			ToolStripMenuItem_FileIRW_L0324.Name = "ToolStripMenuItem_FileIRW_L0324";
			ToolStripMenuItem_FileIRW_L0324.Size = new Size(266, 22);
			ToolStripMenuItem_FileIRW_L0324.Tag = "3";
			ToolStripMenuItem_FileIRW_L0324.Text = "模板文件(*.IRW;*.IRT)";
			ToolStripMenuItem_FileIRW_L0324.Click += ToolStripMenuItem_FileIRW_L0324_Click;
			ToolStripMenuItem_FileBMPIR_L0321.Name = "ToolStripMenuItem_FileBMPIR_L0321";
			ToolStripMenuItem_FileBMPIR_L0321.Size = new Size(266, 22);
			ToolStripMenuItem_FileBMPIR_L0321.Tag = "4";
			ToolStripMenuItem_FileBMPIR_L0321.Text = "普通红外文件(*.JPG;*BMP)";
			ToolStripMenuItem_FileBMPIR_L0321.Click += ToolStripMenuItem_FileBMPIR_L0321_Click;
			ToolStripMenuItem_FileVisible_L0327.Name = "ToolStripMenuItem_FileVisible_L0327";
			ToolStripMenuItem_FileVisible_L0327.Size = new Size(266, 22);
			ToolStripMenuItem_FileVisible_L0327.Tag = "5";
			ToolStripMenuItem_FileVisible_L0327.Text = "可见光文件(*.CCD;*.JPG;*.BMP)";
			ToolStripMenuItem_FileVisible_L0327.Click += ToolStripMenuItem_FileVisible_L0327_Click;
			ToolStripMenuItem_FileIR_L0328.Name = "ToolStripMenuItem_FileIR_L0328";
			ToolStripMenuItem_FileIR_L0328.Size = new Size(266, 22);
			ToolStripMenuItem_FileIR_L0328.Tag = "6";
			ToolStripMenuItem_FileIR_L0328.Text = "红外文件(*.SAT,*.BMP,*.JPG,*.SAR)";
			ToolStripMenuItem_FileIR_L0328.Click += ToolStripMenuItem_FileIR_L0328_Click;
			ToolStripMenuItem_FileIAll_L0329.Name = "ToolStripMenuItem_FileIAll_L0329";
			ToolStripMenuItem_FileIAll_L0329.Size = new Size(266, 22);
			ToolStripMenuItem_FileIAll_L0329.Text = "所有文件(*.*)";
			ToolStripMenuItem_FileIAll_L0329.Click += ToolStripMenuItem_FileIAll_L0329_Click;
			toolStripButton_Search_L0130.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton_Search_L0130.Image = Properties.Resources.find;
			toolStripButton_Search_L0130.ImageTransparentColor = Color.Magenta;
			toolStripButton_Search_L0130.Name = "toolStripButton_Search_L0130";
			toolStripButton_Search_L0130.Size = new Size(36, 36);
			toolStripButton_Search_L0130.Text = "toolStripButton1";
			toolStripButton_Search_L0130.Click += toolStripButton_Switch_Click;
			toolStripButton_openSet_L0119.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton_openSet_L0119.Image = Properties.Resources.VideoSet1;
			toolStripButton_openSet_L0119.ImageTransparentColor = Color.Magenta;
			toolStripButton_openSet_L0119.Name = "toolStripButton_openSet_L0119";
			toolStripButton_openSet_L0119.Size = new Size(36, 36);
			toolStripButton_openSet_L0119.Text = "打开文件设置";
			toolStripButton_openSet_L0119.Click += toolStripButton_openSet_Click;
			toolStripButton_updataThumbnail_L1098.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButton_updataThumbnail_L1098.Image = Properties.Resources.refresh;
			toolStripButton_updataThumbnail_L1098.ImageTransparentColor = Color.Magenta;
			toolStripButton_updataThumbnail_L1098.Name = "toolStripButton_updataThumbnail_L1098";
			toolStripButton_updataThumbnail_L1098.Size = new Size(36, 36);
			toolStripButton_updataThumbnail_L1098.Text = "刷新缩略图";
			toolStripButton_updataThumbnail_L1098.Click += toolStripButton_updataThumbnail_L1098_Click;
			checkBox_selectAll_L0049.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			checkBox_selectAll_L0049.AutoSize = true;
			checkBox_selectAll_L0049.BackColor = Color.Transparent;
			checkBox_selectAll_L0049.ForeColor = SystemColors.ControlText;
			checkBox_selectAll_L0049.Location = new Point(513, 11);
			checkBox_selectAll_L0049.Name = "checkBox_selectAll_L0049";
			checkBox_selectAll_L0049.Size = new Size(48, 16);
			checkBox_selectAll_L0049.TabIndex = 1;
			checkBox_selectAll_L0049.Text = "全选";
			checkBox_selectAll_L0049.UseVisualStyleBackColor = false;
			checkBox_selectAll_L0049.Visible = false;
			checkBox_selectAll_L0049.CheckedChanged += checkBox_selectAll_CheckedChanged;
			AutoScaleMode = AutoScaleMode.None;
			BackColor = SystemColors.Control;
			Controls.Add(checkBox_selectAll_L0049);
			Controls.Add(toolStrip_Tool_L0336);
			Cursor = Cursors.Default;
			Name = "UserC_File_BrowsingTitle";
			Size = new Size(589, 39);
			toolStrip_Tool_L0336.ResumeLayout(false);
			toolStrip_Tool_L0336.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
