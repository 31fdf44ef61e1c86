/*
 * Sets up a trend built from several analysis forms. The upper half chooses which forms (IR nodes)
 * go into the trend. The lower half chooses a reference image, one of its charts and a data type,
 * building up to five trend lines. The dialog starts from copies of the trend help panel's lists
 * and edits only its own controls and a private color pool. It writes everything back to the help
 * panel and the drawing tools only when the confirm button runs saveState. Both trees load
 * children on first expand, and selection handlers leave results in shared fields that the add
 * buttons read.
 */
using MileRex.Component;
using MileRex.DataAccess;
using MileRex.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
	public class FormConnectStatic : System.Windows.Forms.Form
	{
		/// <summary>
		/// Trend window that owns the help panel and drawing tools this dialog reads at start and
		/// writes on save.
		/// </summary>
		private MileRex.Component.FormTrend fTrend;

		public FormMain fm;

		/// <summary>
		/// Data access object taken from the main form; used here to look up localized message
		/// texts by key.
		/// </summary>
		private DataSql ds;

		/// <summary>
		/// Analysis form picked in the channel tree and waiting to be added to the IR list;
		/// addIRItem consumes it and sets it back to null.
		/// </summary>
		private FormAnalysis fAnalysis_select;

		/// <summary>
		/// Reference image whose charts fill treeView_IR. It is set from the help panel in
		/// initState or by clicking an IR list entry, and handed back to the help panel on save.
		/// </summary>
		private FormAnalysis fAnalysis_T;

		/// <summary>
		/// Trend mode: -1 until a radio button is checked, 0 for point mode and 1 for line mode, as
		/// set by the two CheckedChanged handlers.
		/// </summary>
		public short init_m_datatype = -1;

		/// <summary>
		/// Message key passed to ds.MessageLanguage for the text of the five-line limit box.
		/// </summary>
		private string fivemax = "fivemax";

		private string info = "info";

		/// <summary>
		/// Index of the item a click last focused, used by the chart-line delete and reset to -1
		/// after each removal. It starts at 0, so a delete before any click removes the first line.
		/// </summary>
		public int deleteItemIndex;

		public string selectItemText = "";

		/// <summary>
		/// Label of the current treeView_IR selection, either the root text or parent and chart
		/// joined by "_" (or " - " for Temp charts); it prefixes new trend-line texts.
		/// </summary>
		public string chartItemText = "";

		/// <summary>
		/// Text of the current channel-tree selection: "IR_ALL" for the root or an IR node's text;
		/// empty until something is selected.
		/// </summary>
		public string IrItemText = "";

		/// <summary>
		/// Serial of the chart picked in treeView_IR; "-1" when the root or a MaxTemp/MinTemp node
		/// is picked.
		/// </summary>
		public string chartInfoSn = "-1";

		/// <summary>
		/// formSn of the reference image. It is written as the part after '|' in each trend-line
		/// Tag and compared with that part to detect a change of image.
		/// </summary>
		public string formSn = "fAnalysis_formSn";

		public int chartInforIndex;

		/// <summary>
		/// Text of the picked chart node; empty when a root is picked, which blocks button_add.
		/// </summary>
		private string chart = "";

		/// <summary>
		/// Counter decremented on each chart-line removal and read by listViewItemDefaultColor to
		/// choose a color.
		/// </summary>
		public int chartCout = 1;

		/// <summary>
		/// Indexes of removed chart lines, appended in removal order.
		/// </summary>
		public List<int> deleteIndex = new List<int>();

		/// <summary>
		/// Drag state for reordering the IR list: the dragged item, the last hovered item and
		/// whether a drag is in progress.
		/// </summary>
		private ListViewItem itemDraged;

		private ListViewItem itemSelected;

		private bool isdrag;

		/// <summary>
		/// Pool of unused line colors. Adding a line takes the first entry and removes it; deleting
		/// a line puts its color back at the end.
		/// </summary>
		public List<Color> initLineColor;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel_connectStatic;

		private System.Windows.Forms.GroupBox groupBox_dataType;

		private System.Windows.Forms.RadioButton radioButton_point;

		public System.Windows.Forms.RadioButton radioButton_line;

		public System.Windows.Forms.GroupBox groupBox_channelIR;

		public System.Windows.Forms.TreeView treeView_channel;

		public System.Windows.Forms.Button button_add;

		public System.Windows.Forms.GroupBox groupBox_connect;

		private System.Windows.Forms.Panel panel_color;

		public System.Windows.Forms.ListView listView_data;

		public System.Windows.Forms.Button button_cancel;

		public System.Windows.Forms.Button button_save;

		public System.Windows.Forms.ImageList imageList_tree;

		public System.Windows.Forms.GroupBox groupBox_chartList;

		private System.Windows.Forms.Panel panel2;

		public System.Windows.Forms.GroupBox groupBox_IR;

		private System.Windows.Forms.Panel panel1;

		public System.Windows.Forms.ListView listView_IR_list;

		public System.Windows.Forms.GroupBox groupBox_dataYype;

		private System.Windows.Forms.Panel panel3;

		public System.Windows.Forms.ListView listView_dataYype_List;

		public System.Windows.Forms.Button button_deleteChart;

		public System.Windows.Forms.Button button_addChart;

		public System.Windows.Forms.GroupBox groupBox_chartTrend;

		private System.Windows.Forms.Panel panel4;

		public System.Windows.Forms.ListView listView_chartTrend_List;

		public System.Windows.Forms.Button button_deleteIR;

		public System.Windows.Forms.Button button_addIR;

		public System.Windows.Forms.TreeView treeView_IR;

		public System.Windows.Forms.GroupBox groupBox_Trend_IR_Set;

		private System.Windows.Forms.ToolStrip toolStrip_changeLocation;

		public System.Windows.Forms.Panel panel_toolStrip;

		public System.Windows.Forms.ToolStripButton toolStripButton_top;

		public System.Windows.Forms.GroupBox groupBox_TemplateIR_InfoSet;

		public System.Windows.Forms.ToolStripButton toolStripButton_up;

		public System.Windows.Forms.ToolStripButton toolStripButton_down;

		public System.Windows.Forms.ToolStripButton toolStripButton_bottom;

		/// <summary>
		/// Order matters here. Checking a radio button in initRadioButtonState runs its handler,
		/// which sets init_m_datatype and clears listView_data. The copies from the help panel are
		/// therefore made afterwards, and initState's tree then loads MaxTemp/MinTemp per mode.
		/// initLineColorItem runs last to build the pool.
		/// </summary>
		public FormConnectStatic(MileRex.Component.FormTrend fTrend)
		{
			this.InitializeComponent();
			this.fTrend = fTrend;
			this.fm = fTrend.fm;
			this.ds = this.fm.ds;
			new MileRex.Language.InitFormConnectStatic(this).setForm();
			// The extracted shell icon becomes image 0 of imageList_tree, which the IR nodes use.
			System.Drawing.Icon value = this.fm.proFunction.myExtractIcon("%SystemRoot%\\\\system32\\\\shell32.dll", 3);
			this.imageList_tree.Images.Add(value);
			this.initRadioButtonState();
			this.treeViewInit("IR_ALL", this.treeView_channel);
			this.initListViewItem();
			this.initState();
			this.deleteIndex = new System.Collections.Generic.List<int>();
			this.initLineColorItem();
			this.fm.aFunction.setSystemICON(this);
		}

		/// <summary>
		/// Rebuilds the dialog from the help panel's saved state: the IR list from
		/// list_fAnalysis_select, the reference tree from fAnalysis_T, and the trend lines from
		/// clones of list_listView_data relabeled with each image's current formIndex.
		/// </summary>
		public void initState()
		{
			foreach (MileRex.FormAnalysis current in this.fTrend.userControl_panel_trendHelp.list_fAnalysis_select)
			{
				uint formIndex = current.formIndex;
				string strChannel = "IR" + formIndex.ToString();
				// addIRItem reads and then clears fAnalysis_select, so it is set again for each
				// entry.
				this.fAnalysis_select = current;
				this.addIRItem(strChannel);
			}
			this.fAnalysis_T = this.fTrend.userControl_panel_trendHelp.fAnalysis_T;
			if (this.fAnalysis_T != null)
			{
				// As a click on the image in the IR list does, the reference image's formSn tags
				// new lines, so adding one keeps the lines already listed for it.
				this.formSn = this.fAnalysis_T.formSn;
				uint formIndex = this.fAnalysis_T.formIndex;
				string topNodeStr = "IR" + formIndex.ToString();
				// fAnalysis_T is already set because treeView_IR_BeforeExpand loads the charts of
				// fAnalysis_T when this root expands.
				this.treeViewInit(topNodeStr, this.treeView_IR);
			}
			this.listView_chartTrend_List.Items.Clear();
			foreach (System.Windows.Forms.ListViewItem item in this.fTrend.userControl_panel_trendHelp.list_listView_data)
			{
				ListViewItem listViewItem = (ListViewItem)item.Clone();
				// The Tag is "chartInfoSn|formSn"; the text after the first '|' names the image.
				int pipeIndex = listViewItem.Tag.ToString().IndexOf('|');
				string imageSn = listViewItem.Tag.ToString().Substring(pipeIndex + 1, listViewItem.Tag.ToString().Length - pipeIndex - 1).Trim();
				MileRex.FormAnalysis formAnalysis = this.fm.proFunction.getFormAnalysis(imageSn);
				if (formAnalysis != null)
				{
					uint formIndex = formAnalysis.formIndex;
					string formIndexText = formIndex.ToString();
					// "IR3_Line1 - MaxTemp" keeps "_Line1 - MaxTemp". A label with no '_' past its
					// start, such as "IR3 - MaxTemp", keeps " - MaxTemp", from one character
					// before the '-'. With formIndex 5 the two become "IR5_Line1 - MaxTemp" and
					// "IR5 - MaxTemp".
					if (0 < listViewItem.Text.IndexOf('_'))
					{
						listViewItem.Text = listViewItem.Text.Substring(listViewItem.Text.IndexOf('_'));
					}
					else
					{
						listViewItem.Text = listViewItem.Text.Substring(listViewItem.Text.IndexOf('-') - 1);
					}
					listViewItem.Text = listViewItem.Text.Insert(0, "IR" + formIndexText);
				}
				// Items whose image is not found are kept with their old label.
				this.listView_chartTrend_List.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Fills listView_data with clones of the help panel's items, so they can be edited or
		/// removed here without changing the panel's list.
		/// </summary>
		public void initListViewItem()
		{
			this.listView_data.Items.Clear();
			foreach (System.Windows.Forms.ListViewItem listViewItem in this.fTrend.userControl_panel_trendHelp.listView_data.Items)
			{
				this.listView_data.Items.Add((ListViewItem)listViewItem.Clone());
			}
		}

		/// <summary>
		/// Starts a new pool from the help panel's LineDefaultColor, so colors taken here leave the
		/// panel's list as it is until saveState hands this list over.
		/// </summary>
		public void initLineColorItem()
		{
			this.initLineColor = new System.Collections.Generic.List<System.Drawing.Color>();
			foreach (System.Drawing.Color current in this.fTrend.userControl_panel_trendHelp.LineDefaultColor)
			{
				this.addColorItem(current);
			}
		}

		public void addColorItem(System.Drawing.Color colorAdd)
		{
			this.initLineColor.Add(colorAdd);
		}

		/// <summary>
		/// List.Remove drops only the first matching color and does nothing if the color is absent.
		/// </summary>
		public void deleteColorItem(System.Drawing.Color colorDel)
		{
			this.initLineColor.Remove(colorDel);
		}

		/// <summary>
		/// Replaces the tree's content with one root carrying a "..." placeholder child, then
		/// selects and expands it. The placeholder is what lets the BeforeExpand handlers fill the
		/// real children on first expand.
		/// </summary>
		public void treeViewInit(string topNodeStr, System.Windows.Forms.TreeView treeViewControl)
		{
			treeViewControl.Nodes.Clear();
			treeViewControl.ImageList = this.imageList_tree;
			TreeNode treeNode = new TreeNode(topNodeStr, 0, 0);
			treeNode.Nodes.Add("...");
			treeViewControl.Nodes.Add(treeNode);
			treeViewControl.SelectedNode = treeNode;
			treeNode.Expand();
		}

		/// <summary>
		/// Loads children only while the single "..." placeholder is present, so a root is filled
		/// once until treeViewInit rebuilds it.
		/// </summary>
		private void treeView_channel_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if (e.Node.Nodes.Count != 1)
			{
				return;
			}
			if (e.Node.FirstNode.Text != "...")
			{
				return;
			}
			e.Node.Nodes.Clear();
			this.addIRNodeSubs(e);
		}

		/// <summary>
		/// The root stores "IR_ALL". A direct child stores its text, takes the FormAnalysis from
		/// its Tag and clears any chart choice. Deeper nodes build a parent_chart label (parent -
		/// chart for names containing "Temp") and take the chart serial from the Tag.
		/// </summary>
		private void treeView_channel_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			string parentText = "";
			if (((System.Windows.Forms.TreeView)sender).SelectedNode.Text == "IR_ALL")
			{
				this.IrItemText = ((System.Windows.Forms.TreeView)sender).SelectedNode.Text;
				return;
			}
			if (((System.Windows.Forms.TreeView)sender).SelectedNode.Parent.Text == "IR_ALL")
			{
				this.IrItemText = ((System.Windows.Forms.TreeView)sender).SelectedNode.Text;
				this.chartInfoSn = "-1";
				this.chart = "";
				this.fAnalysis_select = (FormAnalysis)((System.Windows.Forms.TreeView)sender).SelectedNode.Tag;
				return;
			}
			parentText = ((System.Windows.Forms.TreeView)sender).SelectedNode.Parent.Text;
			this.chart = ((System.Windows.Forms.TreeView)sender).SelectedNode.Text;
			this.IrItemText = parentText + "_" + this.chart;
			if (this.chart.Contains("Temp"))
			{
				this.IrItemText = parentText + " - " + this.chart;
			}
			this.chartInfoSn = ((System.Windows.Forms.TreeView)sender).SelectedNode.Tag.ToString();
		}

		/// <summary>
		/// Same placeholder rule as the channel tree, but the children are the charts of
		/// fAnalysis_T.
		/// </summary>
		private void treeView_IR_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if (e.Node.Nodes.Count != 1)
			{
				return;
			}
			if (e.Node.FirstNode.Text != "...")
			{
				return;
			}
			e.Node.Nodes.Clear();
			this.addNodeSubs(this.fAnalysis_T, e.Node);
		}

		/// <summary>
		/// Picking the top node means the whole image: its text becomes chartItemText and
		/// chartInfoSn returns to "-1". A chart node under "IR3" named "Line1" gives "IR3_Line1", a
		/// MaxTemp node gives "IR3 - MaxTemp", and the node's Tag becomes chartInfoSn.
		/// </summary>
		private void treeView_IR_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			string parentText = "";
			if (((System.Windows.Forms.TreeView)sender).SelectedNode == ((System.Windows.Forms.TreeView)sender).TopNode)
			{
				this.chartItemText = ((System.Windows.Forms.TreeView)sender).SelectedNode.Text;
				this.chartInfoSn = "-1";
				this.chart = "";
				return;
			}
			parentText = ((System.Windows.Forms.TreeView)sender).SelectedNode.Parent.Text;
			this.chart = ((System.Windows.Forms.TreeView)sender).SelectedNode.Text;
			this.chartItemText = parentText + "_" + this.chart;
			if (this.chart.Contains("Temp"))
			{
				this.chartItemText = parentText + " - " + this.chart;
			}
			this.chartInfoSn = ((System.Windows.Forms.TreeView)sender).SelectedNode.Tag.ToString();
			string chart_id = this.fAnalysis_T.dg.chartInfoDic[this.chartInfoSn].chart_id.ToString();
		}

		/// <summary>
		/// Adds one "IR" + formIndex node per form, taken from the report panel in report mode and
		/// from the main form list otherwise. A form is left out when ca.m_adCount exceeds 1,
		/// redoUndoDeleteFlag is set, dcl.playMode is 6, or checkOverLayState returns true. Outside
		/// report mode it is also left out when FormAnalysisIsInReportForm returns true.
		/// </summary>
		public void addIRNodeSubs(System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			List<FormAnalysis> formList = new List<FormAnalysis>();
			if (this.fm.IsReport)
			{
				formList = this.fm.fReport.reportPanel.list_FormAnalysisList;
			}
			else
			{
				formList = this.fm.dfm.formsList;
			}
			foreach (FormAnalysis current in formList)
			{
				if (current.ca.m_adCount <= 1 && !current.redoUndoDeleteFlag && current.dcl.playMode != 6u && (this.fm.IsReport || !this.fm.proFunction.FormAnalysisIsInReportForm(current)) && !this.fm.aFunction.checkOverLayState(current))
				{
					uint formIndex = current.formIndex;
					string nodeText = "IR" + formIndex.ToString();
					System.Windows.Forms.TreeNode treeNode = new TreeNode(nodeText, 0, 0);
					treeNode.Tag = current;
					e.Node.Nodes.Add(treeNode);
				}
			}
		}

		/// <summary>
		/// In point mode (init_m_datatype 0), two fixed nodes, MaxTemp and MinTemp, come first with
		/// Tag "-1"; then one node follows per chart of the image.
		/// </summary>
		public void addNodeSubs(MileRex.FormAnalysis fAnalysis, System.Windows.Forms.TreeNode secondNode)
		{
			if (this.init_m_datatype == 0)
			{
				string chartTypeName = "MaxTemp";
				this.addNodeSub(chartTypeName, secondNode);
				chartTypeName = "MinTemp";
				this.addNodeSub(chartTypeName, secondNode);
			}
			foreach (ChartInfo current in fAnalysis.dg.chartInfoDic.Values)
			{
				this.addNodeSub(current, secondNode);
			}
		}

		/// <summary>
		/// Node text joins chart name and number, so name "Line" and number 2 give "Line2"; the Tag
		/// keeps the chart's sn for treeView_IR_AfterSelect.
		/// </summary>
		public void addNodeSub(MileRex.Data.ChartInfo chartInfo, System.Windows.Forms.TreeNode secondNode)
		{
			string nodeText = chartInfo.chart_name + chartInfo.chart_no.ToString();
			System.Windows.Forms.TreeNode treeNode = new TreeNode(nodeText, 1, 1);
			treeNode.Tag = chartInfo.sn;
			secondNode.Nodes.Add(treeNode);
		}

		public void addNodeSub(string nodeName, System.Windows.Forms.TreeNode secondNode)
		{
			System.Windows.Forms.TreeNode treeNode = new TreeNode(nodeName, 1, 1);
			treeNode.Tag = "-1";
			secondNode.Nodes.Add(treeNode);
		}

		/// <summary>
		/// Clicking an IR entry makes its image the reference. fAnalysis_T and formSn come from the
		/// entry before treeViewInit, so the expand loads that image's charts. A checked entry is
		/// unchecked and gets an empty root text.
		/// </summary>
		private void listView_IR_list_Click(object sender, System.EventArgs e)
		{
			string rootText = ((System.Windows.Forms.ListView)sender).FocusedItem.Text;
			if (((System.Windows.Forms.ListView)sender).FocusedItem.Checked)
			{
				((System.Windows.Forms.ListView)sender).FocusedItem.Checked = false;
				rootText = "";
			}
			this.fAnalysis_T = (MileRex.FormAnalysis)((System.Windows.Forms.ListView)sender).FocusedItem.Tag;
			this.formSn = this.fAnalysis_T.formSn;
			this.treeViewInit(rootText, this.treeView_IR);
			this.treeView_IR.TopNode.Expand();
		}

		/// <summary>
		/// With "IR_ALL" selected, each child of the selected node is added; a "..." placeholder
		/// has no Tag, so addIRItem skips it. Otherwise the node chosen in
		/// treeView_channel_AfterSelect is added.
		/// </summary>
		private void button_addIR_Click(object sender, System.EventArgs e)
		{
			if (this.IrItemText == "")
			{
				return;
			}
			if (this.IrItemText == "IR_ALL")
			{
				foreach (System.Windows.Forms.TreeNode treeNode in this.treeView_channel.SelectedNode.Nodes)
				{
					string chartItemText = treeNode.Text;
					this.fAnalysis_select = (MileRex.FormAnalysis)treeNode.Tag;
					this.addIRItem(chartItemText);
				}
				return;
			}
			this.addIRItem(this.IrItemText);
		}

		private void button_deleteIR_Click(object sender, System.EventArgs e)
		{
			this.fm.proFunction.deleteListViewSelectedItem(this.listView_IR_list);
		}

		/// <summary>
		/// Draws only selected nodes itself, as a MediumSlateBlue fill with white text; other nodes
		/// use default drawing.
		/// </summary>
		private void treeView_channel_DrawNode(object sender, System.Windows.Forms.DrawTreeNodeEventArgs e)
		{
			if ((e.State & System.Windows.Forms.TreeNodeStates.Selected) == System.Windows.Forms.TreeNodeStates.Selected)
			{
				e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.MediumSlateBlue), e.Bounds);
				e.Graphics.DrawString(e.Node.Text, this.treeView_channel.Font, new System.Drawing.SolidBrush(System.Drawing.Color.White), e.Bounds.Location);
				return;
			}
			e.DrawDefault = true;
		}

		/// <summary>
		/// Puts the help panel into display layout: the connect group fills it, and the save button
		/// and data-interval controls are hidden.
		/// </summary>
		public void setListHelpState()
		{
			this.fTrend.userControl_panel_trendHelp.groupBox_connect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fTrend.userControl_panel_trendHelp.button_save.Visible = false;
			this.fTrend.userControl_panel_trendHelp.textBox_showDataInv.Visible = false;
			this.fTrend.userControl_panel_trendHelp.label_showDataInv.Visible = false;
		}

		/// <summary>
		/// Adds to listView_data, capped at five lines in line mode. It needs a chart label and a
		/// chart node; line mode also needs a real chart serial. Any other mode, such as -1, adds
		/// nothing, and button_add is created hidden.
		/// </summary>
		private void button_add_Click(object sender, System.EventArgs e)
		{
			if (this.listView_data.Items.Count >= 5 && this.init_m_datatype == 1)
			{
				System.Windows.Forms.MessageBox.Show(this.ds.MessageLanguage(this.fivemax, this.fm.dfm.systemLanguage), this.ds.MessageLanguage(this.info, this.fm.dfm.systemLanguage), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			if (this.chartItemText == "" || this.chart == "")
			{
				return;
			}
			switch (this.init_m_datatype)
			{
			case 0:
				this.addNewItem(this.chartItemText);
				break;
			case 1:
				if (this.chartInfoSn == "-1")
				{
					return;
				}
				this.addNewItem(this.chartItemText);
				break;
			}
		}

		/// <summary>
		/// Skips a text already listed. Point mode uses red; line mode takes and removes the first
		/// pooled color. Chart sn "7" with red (ARGB -65536) gives the Tag "7|-6553610", from which
		/// getChartInforNo reads "7" and getChartMark reads "10".
		/// </summary>
		public void addNewItem(string chartItemText)
		{
			foreach (System.Windows.Forms.ListViewItem listViewItem in this.listView_data.Items)
			{
				if (listViewItem.Text == chartItemText)
				{
					return;
				}
			}
			ListViewItem newItem = this.createListViewItem(chartItemText);
			Color color = System.Drawing.Color.Red;
			if (this.init_m_datatype != 0)
			{
				color = this.initLineColor[0];
				this.deleteColorItem(color);
			}
			newItem.ForeColor = color;
			newItem.Tag = string.Concat(new object[]
			{
				this.chartInfoSn,
				"|",
				color.ToArgb(),
				"10"
			});
			this.listView_data.Items.Add(newItem);
		}

		/// <summary>
		/// Needs fAnalysis_select and ignores a text already listed. It tags the entry with the
		/// form and then clears fAnalysis_select, so a second add without a new selection does
		/// nothing.
		/// </summary>
		public void addIRItem(string chartItemText)
		{
			if (this.fAnalysis_select == null)
			{
				return;
			}
			foreach (System.Windows.Forms.ListViewItem listViewItem in this.listView_IR_list.Items)
			{
				if (listViewItem.Text == chartItemText)
				{
					return;
				}
			}
			ListViewItem newItem = this.createListViewItem(chartItemText);
			newItem.Tag = this.fAnalysis_select;
			this.listView_IR_list.Items.Add(newItem);
			this.fAnalysis_select = null;
		}

		public ListViewItem createListViewItem(string chartName)
		{
			string[] items = new string[]
			{
				chartName
			};
			return new ListViewItem(items);
		}

		/// <summary>
		/// The trend's file flags are set before saveState. The title is set and the dialog closes
		/// even when saveState returns early for an empty trend-line list.
		/// </summary>
		private void button_save_Click(object sender, System.EventArgs e)
		{
			this.fTrend.m_fileFlag = 1;
			this.fTrend.m_file_dataFlag = this.init_m_datatype;
			this.saveState();
			this.setListHelpState();
			this.fTrend.Text = this.fm.ds.sysytemsurpluslang("MultipleTrend", this.fm.dfm.systemLanguage);
			base.Close();
		}

		/// <summary>
		/// Clears the help panel's lists and drawing elements, stores the reference image and
		/// copies the IR list's forms in their current order. It then feeds each trend line to the
		/// help panel with its position. An empty trend-line list leaves everything untouched.
		/// </summary>
		public void saveState()
		{
			if (this.listView_chartTrend_List.Items.Count == 0)
			{
				return;
			}
			this.fTrend.panel_trendInfo.Visible = false;
			this.fTrend.drawTools.SetGraphType(3);
			this.fTrend.drawTools.SetTemperatureUnit(this.fm.dfm.tempFormat);
			this.fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Clear();
			this.fTrend.userControl_panel_trendHelp.listView_data.Items.Clear();
			this.fTrend.userControl_panel_trendHelp.list_listView_data.Clear();
			this.fTrend.drawTools.ClearElements();
			this.fTrend.userControl_panel_trendHelp.fAnalysis_T = this.fAnalysis_T;
			foreach (System.Windows.Forms.ListViewItem irItem in this.listView_IR_list.Items)
			{
				MileRex.FormAnalysis item = (MileRex.FormAnalysis)irItem.Tag;
				this.fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Add(item);
			}
			int lineIndex = 0;
			string chartSn = "-1";
			this.fTrend.drawTools.SetStretched();
			foreach (System.Windows.Forms.ListViewItem current in this.listView_chartTrend_List.Items)
			{
				this.fTrend.userControl_panel_trendHelp.saveListViewItem(current);
				// lineIndex is the line's position in the list. A return of "-1" means no chart sn, and
				// list_ChartSn keeps each sn only once.
				chartSn = this.fTrend.userControl_panel_trendHelp.getStaticImageData(this.fAnalysis_T, current, lineIndex, false);
				if (chartSn != "-1" && !this.fTrend.userControl_panel_trendHelp.list_ChartSn.Contains(chartSn))
				{
					this.fTrend.userControl_panel_trendHelp.list_ChartSn.Add(chartSn);
				}
				lineIndex++;
			}
			// The old color list is cleared, and the help panel then holds this dialog's pool as
			// the same list instance.
			this.fTrend.userControl_panel_trendHelp.LineDefaultColor.Clear();
			this.fTrend.userControl_panel_trendHelp.LineDefaultColor = this.initLineColor;
			this.fTrend.userControl_panel_trendHelp.listView_data.Refresh();
			this.setListHelpState();
			this.fTrend.m_ChartFlag = 3;
		}

		/// <summary>
		/// Passes one series with its color and position to the trend panel's initImage.
		/// </summary>
		public void initDrawTrend(float[] trendData, System.Drawing.Color color, int index)
		{
			this.fTrend.usreContorl_panel_trend.initImage(trendData, color, index);
		}

		/// <summary>
		/// Locks the mode to the trend's saved data flag: 0 forces point mode and 1 forces line
		/// mode, each disabling the other button. Checking a button runs its handler. Any other
		/// flag leaves both buttons enabled, neither checked, and init_m_datatype at -1.
		/// </summary>
		public void initRadioButtonState()
		{
			short m_file_dataFlag = this.fTrend.m_file_dataFlag;
			if (m_file_dataFlag == 0)
			{
				this.radioButton_line.Enabled = false;
				this.radioButton_point.Checked = true;
				return;
			}
			if (m_file_dataFlag == 1)
			{
				this.radioButton_point.Enabled = false;
				this.radioButton_line.Checked = true;
			}
		}

		/// <summary>
		/// Entering line mode rebuilds the channel tree, clears listView_data and restores a full
		/// color pool.
		/// </summary>
		private void radioButton_line_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButton_line.Checked)
			{
				this.init_m_datatype = 1;
				this.treeView_channel.Nodes.Clear();
				this.treeViewInit("IR_ALL", this.treeView_channel);
				this.listView_data.Items.Clear();
				this.initLineColorItem();
			}
		}

		/// <summary>
		/// Point-mode counterpart of the line handler, setting init_m_datatype to 0.
		/// </summary>
		private void radioButton_point_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButton_point.Checked)
			{
				this.init_m_datatype = 0;
				this.treeView_channel.Nodes.Clear();
				this.treeViewInit("IR_ALL", this.treeView_channel);
				this.listView_data.Items.Clear();
				this.initLineColorItem();
			}
		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The color follows the chartCout field: 1 to 5 give red, green, blue, yellow and black
		/// and set the item's ForeColor. Any other value returns White and leaves the item
		/// unchanged.
		/// </summary>
		public System.Drawing.Color listViewItemDefaultColor(int chartCount, System.Windows.Forms.ListViewItem item)
		{
			System.Drawing.Color result = System.Drawing.Color.White;
			switch (this.chartCout)
			{
			case 1:
				item.ForeColor = System.Drawing.Color.Red;
				result = System.Drawing.Color.Red;
				break;
			case 2:
				item.ForeColor = System.Drawing.Color.Green;
				result = System.Drawing.Color.Green;
				break;
			case 3:
				item.ForeColor = System.Drawing.Color.Blue;
				result = System.Drawing.Color.Blue;
				break;
			case 4:
				item.ForeColor = System.Drawing.Color.Yellow;
				result = System.Drawing.Color.Yellow;
				break;
			case 5:
				item.ForeColor = System.Drawing.Color.Black;
				result = System.Drawing.Color.Black;
				break;
			}
			return result;
		}

		/// <summary>
		/// Remembers the focused item's index for deletion.
		/// </summary>
		private void listView_data_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.deleteItemIndex = ((System.Windows.Forms.ListView)sender).FocusedItem.Index;
		}

		/// <summary>
		/// Double-clicking a line recolors it through a ColorDialog with AnyColor off; a click on
		/// empty space does nothing.
		/// </summary>
		private void listView_data_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int itemIndex = 0;
			string chartMark = "";
			System.Windows.Forms.ListView listView = (System.Windows.Forms.ListView)sender;
			if (listView.GetItemAt(e.X, e.Y) == null)
			{
				return;
			}
			itemIndex = listView.GetItemAt(e.X, e.Y).Index;
			this.listView_data.Items[itemIndex].Focused = false;
			System.Windows.Forms.ColorDialog colorDialog = new System.Windows.Forms.ColorDialog();
			colorDialog.AnyColor = false;
			if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.listView_data.Items[itemIndex].ForeColor = colorDialog.Color;
				chartMark = this.getChartMark(this.listView_data.Items[itemIndex]);
			}
		}

		/// <summary>
		/// Returns the last two characters of the Tag, the "10" appended by addNewItem.
		/// </summary>
		public string getChartMark(System.Windows.Forms.ListViewItem li)
		{
			return li.Tag.ToString().Substring(li.Tag.ToString().Length - 2, 2);
		}

		/// <summary>
		/// Returns the Tag text before the first '|', the chart serial; the Tag must contain '|' or
		/// Substring throws.
		/// </summary>
		public string getChartInforNo(System.Windows.Forms.ListViewItem li)
		{
			int pipeIndex = li.Tag.ToString().IndexOf('|');
			return li.Tag.ToString().Substring(0, pipeIndex);
		}

		/// <summary>
		/// Draws selected nodes like the channel tree does, using treeView_channel's font.
		/// </summary>
		private void treeView_IR_DrawNode(object sender, System.Windows.Forms.DrawTreeNodeEventArgs e)
		{
			if ((e.State & System.Windows.Forms.TreeNodeStates.Selected) == System.Windows.Forms.TreeNodeStates.Selected)
			{
				e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.MediumSlateBlue), e.Bounds);
				e.Graphics.DrawString(e.Node.Text, this.treeView_channel.Font, new System.Drawing.SolidBrush(System.Drawing.Color.White), e.Bounds.Location);
				return;
			}
			e.DrawDefault = true;
		}

		/// <summary>
		/// For each selected data type (MaxTemp, MinTemp or AverTemp), lines tied to another image
		/// are removed first. That happens when formSn differs from the first Tag's part after '|',
		/// removing from last to first so indexes stay valid and colors return to the pool. The
		/// five-line limit, a missing reference label or a duplicate then ends the loop.
		/// "IR3_Line1" with MaxTemp gives "IR3_Line1 - MaxTemp" in the first pooled color.
		/// </summary>
		private void button_addChart_Click(object sender, System.EventArgs e)
		{
			foreach (System.Windows.Forms.ListViewItem listViewItem in this.listView_dataYype_List.SelectedItems)
			{
				this.selectItemText = listViewItem.Text;
				if (this.listView_chartTrend_List.Items.Count > 0)
				{
					string firstTag = this.listView_chartTrend_List.Items[0].Tag.ToString();
					string[] tagParts = firstTag.Split(new char[]
					{
						'|'
					});
					if (this.formSn != tagParts[1])
					{
						for (int i = this.listView_chartTrend_List.Items.Count - 1; i >= 0; i--)
						{
							this.deleteItemIndex = i;
							this.deleteItemFromlistView_chartTrend_List();
						}
					}
				}
				if (this.listView_chartTrend_List.Items.Count >= 5)
				{
					System.Windows.Forms.MessageBox.Show(this.ds.MessageLanguage(this.fivemax, this.fm.dfm.systemLanguage), this.ds.MessageLanguage(this.info, this.fm.dfm.systemLanguage), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					return;
				}
				if (this.chartItemText == "")
				{
					return;
				}
				if (this.selectItemText == "")
				{
					return;
				}
				string chartItemText = this.chartItemText + " - " + this.selectItemText;
				foreach (System.Windows.Forms.ListViewItem existingItem in this.listView_chartTrend_List.Items)
				{
					if (existingItem.Text == chartItemText)
					{
						return;
					}
				}
				ListViewItem newItem = this.createListViewItem(chartItemText);
				Color color = this.initLineColor[0];
				newItem.ForeColor = color;
				// The Tag layout is "chartInfoSn|formSn". initState reads the part after '|' to
				// find the image, and this method reads it back as tagParts[1], so both sides must
				// keep this layout.
				newItem.Tag = this.chartInfoSn + "|" + this.formSn;
				this.listView_chartTrend_List.Items.Add(newItem);
				this.deleteColorItem(color);
			}
		}

		/// <summary>
		/// Removes the line at deleteItemIndex, the one last clicked.
		/// </summary>
		private void button_deleteChart_Click(object sender, System.EventArgs e)
		{
			this.deleteItemFromlistView_chartTrend_List();
		}

		/// <summary>
		/// Out-of-range indexes, including the -1 left after a removal, do nothing. The color goes
		/// back to the end of the pool, the index is logged in deleteIndex and chartCout drops by
		/// one.
		/// </summary>
		private void deleteItemFromlistView_chartTrend_List()
		{
			if (this.deleteItemIndex >= 0 && this.deleteItemIndex < this.listView_chartTrend_List.Items.Count)
			{
				Color color = this.listView_chartTrend_List.Items[this.deleteItemIndex].ForeColor;
				this.addColorItem(color);
				this.listView_chartTrend_List.Items.RemoveAt(this.deleteItemIndex);
				this.deleteIndex.Add(this.deleteItemIndex);
				this.chartCout--;
				this.deleteItemIndex = -1;
			}
		}

		/// <summary>
		/// Records the clicked line's index for button_deleteChart.
		/// </summary>
		private void listView_chartTrend_List_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.deleteItemIndex = ((System.Windows.Forms.ListView)sender).FocusedItem.Index;
		}

		private void groupBox_Trend_IR_Set_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Tracks the item under the mouse; during a drag it is highlighted as the drop target.
		/// </summary>
		private void listView_IR_list_ItemMouseHover(object sender, System.Windows.Forms.ListViewItemMouseHoverEventArgs e)
		{
			this.itemSelected = e.Item;
			if (this.isdrag)
			{
				e.Item.Selected = true;
				return;
			}
			e.Item.Selected = false;
		}

		/// <summary>
		/// The drag is tracked by hand rather than through drag-and-drop events: the item is
		/// remembered, the cursor becomes a hand and isdrag is set.
		/// </summary>
		private void listView_IR_list_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			this.itemDraged = (System.Windows.Forms.ListViewItem)e.Item;
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.isdrag = true;
		}

		/// <summary>
		/// On release the dragged item lands just before the hovered one. Dragging index 0 onto 2
		/// removes it, the hovered item shifts to 1, and the item is inserted at 1; dragging 3 onto
		/// 1 also inserts at 1. Both references are kept when the indexes match.
		/// </summary>
		private void listView_IR_list_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.isdrag = false;
			if (this.itemSelected != null && this.itemDraged != null && this.itemDraged.Index != this.itemSelected.Index)
			{
				this.listView_IR_list.Items.RemoveAt(this.itemDraged.Index);
				this.listView_IR_list.Items.Insert(this.itemSelected.Index, this.itemDraged);
				this.itemDraged = null;
				this.itemSelected = null;
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Each toolbar button passes the IR list and its own code (3 top, 1 up, 2 down, 4 bottom)
		/// to proFunction.changeListViewItemLocation.
		/// </summary>
		private void toolStripButton_top_Click(object sender, System.EventArgs e)
		{
			this.fm.proFunction.changeListViewItemLocation(this.listView_IR_list, 3, false);
		}

		private void toolStripButton_up_Click(object sender, System.EventArgs e)
		{
			this.fm.proFunction.changeListViewItemLocation(this.listView_IR_list, 1, false);
		}

		private void toolStripButton_down_Click(object sender, System.EventArgs e)
		{
			this.fm.proFunction.changeListViewItemLocation(this.listView_IR_list, 2, false);
		}

		private void toolStripButton_bottom_Click(object sender, System.EventArgs e)
		{
			this.fm.proFunction.changeListViewItemLocation(this.listView_IR_list, 4, false);
		}

		/// <summary>
		/// Disposing the designer container also disposes imageList_tree, which was created inside
		/// it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The data type list gets three fixed items: MaxTemp, MinTemp and
		/// AverTemp. groupBox_connect, button_add and groupBox_dataType are placed beyond the 467
		/// by 565 client size, and button_add is also hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			 System.Windows.Forms.ListViewItem listViewItem = new  System.Windows.Forms.ListViewItem("MaxTemp");
			 System.Windows.Forms.ListViewItem listViewItem2 = new  System.Windows.Forms.ListViewItem("MinTemp");
			 System.Windows.Forms.ListViewItem listViewItem3 = new  System.Windows.Forms.ListViewItem("AverTemp");
			 System.ComponentModel.ComponentResourceManager componentResourceManager = new  System.ComponentModel.ComponentResourceManager(typeof(MileRex.FormConnectStatic));
			this.panel_connectStatic = new  System.Windows.Forms.Panel();
			this.groupBox_TemplateIR_InfoSet = new  System.Windows.Forms.GroupBox();
			this.groupBox_chartList = new  System.Windows.Forms.GroupBox();
			this.panel2 = new  System.Windows.Forms.Panel();
			this.treeView_IR = new  System.Windows.Forms.TreeView();
			this.groupBox_dataYype = new  System.Windows.Forms.GroupBox();
			this.panel3 = new  System.Windows.Forms.Panel();
			this.listView_dataYype_List = new  System.Windows.Forms.ListView();
			this.button_deleteChart = new  System.Windows.Forms.Button();
			this.groupBox_chartTrend = new  System.Windows.Forms.GroupBox();
			this.panel4 = new  System.Windows.Forms.Panel();
			this.listView_chartTrend_List = new  System.Windows.Forms.ListView();
			this.button_addChart = new  System.Windows.Forms.Button();
			this.groupBox_Trend_IR_Set = new  System.Windows.Forms.GroupBox();
			this.panel_toolStrip = new  System.Windows.Forms.Panel();
			this.toolStrip_changeLocation = new  System.Windows.Forms.ToolStrip();
			this.toolStripButton_top = new  System.Windows.Forms.ToolStripButton();
			this.toolStripButton_up = new  System.Windows.Forms.ToolStripButton();
			this.toolStripButton_down = new  System.Windows.Forms.ToolStripButton();
			this.toolStripButton_bottom = new  System.Windows.Forms.ToolStripButton();
			this.groupBox_channelIR = new  System.Windows.Forms.GroupBox();
			this.treeView_channel = new  System.Windows.Forms.TreeView();
			this.button_deleteIR = new  System.Windows.Forms.Button();
			this.groupBox_IR = new  System.Windows.Forms.GroupBox();
			this.panel1 = new  System.Windows.Forms.Panel();
			this.listView_IR_list = new  System.Windows.Forms.ListView();
			this.button_addIR = new  System.Windows.Forms.Button();
			this.button_cancel = new  System.Windows.Forms.Button();
			this.button_save = new  System.Windows.Forms.Button();
			this.groupBox_connect = new  System.Windows.Forms.GroupBox();
			this.panel_color = new  System.Windows.Forms.Panel();
			this.listView_data = new  System.Windows.Forms.ListView();
			this.button_add = new  System.Windows.Forms.Button();
			this.groupBox_dataType = new  System.Windows.Forms.GroupBox();
			this.radioButton_point = new  System.Windows.Forms.RadioButton();
			this.radioButton_line = new  System.Windows.Forms.RadioButton();
			this.imageList_tree = new  System.Windows.Forms.ImageList(this.components);
			this.panel_connectStatic.SuspendLayout();
			this.groupBox_TemplateIR_InfoSet.SuspendLayout();
			this.groupBox_chartList.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox_dataYype.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox_chartTrend.SuspendLayout();
			 this.panel4.SuspendLayout();
			this.groupBox_Trend_IR_Set.SuspendLayout();
			this.panel_toolStrip.SuspendLayout();
			this.toolStrip_changeLocation.SuspendLayout();
			this.groupBox_channelIR.SuspendLayout();
			this.groupBox_IR.SuspendLayout();
			 this.panel1.SuspendLayout();
			this.groupBox_connect.SuspendLayout();
			this.panel_color.SuspendLayout();
			this.groupBox_dataType.SuspendLayout();
			 this.SuspendLayout();
			this.panel_connectStatic.Controls.Add(this.groupBox_TemplateIR_InfoSet);
			this.panel_connectStatic.Controls.Add(this.groupBox_Trend_IR_Set);
			this.panel_connectStatic.Controls.Add(this.button_cancel);
			this.panel_connectStatic.Controls.Add(this.button_save);
			this.panel_connectStatic.Controls.Add(this.groupBox_connect);
			this.panel_connectStatic.Controls.Add(this.button_add);
			this.panel_connectStatic.Controls.Add(this.groupBox_dataType);
			this.panel_connectStatic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_connectStatic.Location = new  System.Drawing.Point(0, 0);
			this.panel_connectStatic.Name = "panel_connectStatic";
			this.panel_connectStatic.Size = new  System.Drawing.Size(467, 565);
			this.panel_connectStatic.TabIndex = 0;
			this.groupBox_TemplateIR_InfoSet.Controls.Add(this.groupBox_chartList);
			this.groupBox_TemplateIR_InfoSet.Controls.Add(this.groupBox_dataYype);
			this.groupBox_TemplateIR_InfoSet.Controls.Add(this.button_deleteChart);
			this.groupBox_TemplateIR_InfoSet.Controls.Add(this.groupBox_chartTrend);
			this.groupBox_TemplateIR_InfoSet.Controls.Add(this.button_addChart);
			this.groupBox_TemplateIR_InfoSet.Location = new  System.Drawing.Point(12, 275);
			this.groupBox_TemplateIR_InfoSet.Name = "groupBox_TemplateIR_InfoSet";
			this.groupBox_TemplateIR_InfoSet.Size = new  System.Drawing.Size(441, 243);
			this.groupBox_TemplateIR_InfoSet.TabIndex = 26;
			this.groupBox_TemplateIR_InfoSet.TabStop = false;
			this.groupBox_TemplateIR_InfoSet.Text = "参照信息设置";
			this.groupBox_chartList.Controls.Add(this.panel2);
			this.groupBox_chartList.Location = new  System.Drawing.Point(11, 28);
			this.groupBox_chartList.Name = "groupBox_chartList";
			this.groupBox_chartList.Size = new  System.Drawing.Size(116, 199);
			this.groupBox_chartList.TabIndex = 18;
			this.groupBox_chartList.TabStop = false;
			this.groupBox_chartList.Text = "IR信息列表";
			this.panel2.Controls.Add(this.treeView_IR);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new  System.Drawing.Point(3, 17);
			this.panel2.Name = "panel2";
			this.panel2.Size = new  System.Drawing.Size(110, 179);
			this.panel2.TabIndex = 8;
			this.treeView_IR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView_IR.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.treeView_IR.FullRowSelect = true;
			this.treeView_IR.HideSelection = false;
			this.treeView_IR.Location = new  System.Drawing.Point(0, 0);
			this.treeView_IR.Name = "treeView_IR";
			this.treeView_IR.Size = new  System.Drawing.Size(110, 179);
			this.treeView_IR.TabIndex = 2;
			this.treeView_IR.DrawNode += new  System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_IR_DrawNode);
			this.treeView_IR.BeforeExpand += new  System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_IR_BeforeExpand);
			this.treeView_IR.AfterSelect += new  System.Windows.Forms.TreeViewEventHandler(this.treeView_IR_AfterSelect);
			this.groupBox_dataYype.Controls.Add(this.panel3);
			this.groupBox_dataYype.Location = new  System.Drawing.Point(133, 28);
			this.groupBox_dataYype.Name = "groupBox_dataYype";
			this.groupBox_dataYype.Size = new  System.Drawing.Size(106, 199);
			this.groupBox_dataYype.TabIndex = 19;
			this.groupBox_dataYype.TabStop = false;
			this.groupBox_dataYype.Text = "数据类型";
			this.panel3.Controls.Add(this.listView_dataYype_List);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new  System.Drawing.Point(3, 17);
			this.panel3.Name = "panel3";
			this.panel3.Size = new  System.Drawing.Size(100, 179);
			this.panel3.TabIndex = 8;
			this.listView_dataYype_List.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_dataYype_List.FullRowSelect = true;
			this.listView_dataYype_List.Items.AddRange(new  System.Windows.Forms.ListViewItem[]
			{
				listViewItem,
				listViewItem2,
				listViewItem3
			});
			this.listView_dataYype_List.Location = new  System.Drawing.Point(0, 0);
			this.listView_dataYype_List.Name = "listView_dataYype_List";
			this.listView_dataYype_List.Size = new  System.Drawing.Size(100, 179);
			this.listView_dataYype_List.TabIndex = 0;
			this.listView_dataYype_List.UseCompatibleStateImageBehavior = false;
			this.listView_dataYype_List.View = System.Windows.Forms.View.List;
			this.button_deleteChart.Location = new  System.Drawing.Point(247, 126);
			this.button_deleteChart.Name = "button_deleteChart";
			this.button_deleteChart.Size = new  System.Drawing.Size(46, 23);
			this.button_deleteChart.TabIndex = 22;
			this.button_deleteChart.Text = "<<";
			this.button_deleteChart.UseVisualStyleBackColor = true;
			this.button_deleteChart.Click += new  System.EventHandler(this.button_deleteChart_Click);
			this.groupBox_chartTrend.Controls.Add(this.panel4);
			this.groupBox_chartTrend.Location = new  System.Drawing.Point(302, 28);
			this.groupBox_chartTrend.Name = "groupBox_chartTrend";
			this.groupBox_chartTrend.Size = new  System.Drawing.Size(122, 199);
			this.groupBox_chartTrend.TabIndex = 20;
			this.groupBox_chartTrend.TabStop = false;
			this.groupBox_chartTrend.Text = "趋势图线列表";
			this.panel4.Controls.Add(this.listView_chartTrend_List);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new  System.Drawing.Point(3, 17);
			this.panel4.Name = "panel4";
			this.panel4.Size = new  System.Drawing.Size(116, 179);
			this.panel4.TabIndex = 8;
			this.listView_chartTrend_List.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_chartTrend_List.FullRowSelect = true;
			this.listView_chartTrend_List.Location = new  System.Drawing.Point(0, 0);
			this.listView_chartTrend_List.Name = "listView_chartTrend_List";
			this.listView_chartTrend_List.Size = new  System.Drawing.Size(116, 179);
			this.listView_chartTrend_List.TabIndex = 0;
			this.listView_chartTrend_List.UseCompatibleStateImageBehavior = false;
			this.listView_chartTrend_List.View = System.Windows.Forms.View.List;
			this.listView_chartTrend_List.MouseClick += new  System.Windows.Forms.MouseEventHandler(this.listView_chartTrend_List_MouseClick);
			this.button_addChart.Location = new  System.Drawing.Point(247, 77);
			this.button_addChart.Name = "button_addChart";
			this.button_addChart.Size = new  System.Drawing.Size(46, 23);
			this.button_addChart.TabIndex = 21;
			this.button_addChart.Text = ">>";
			this.button_addChart.UseVisualStyleBackColor = true;
			this.button_addChart.Click += new  System.EventHandler(this.button_addChart_Click);
			this.groupBox_Trend_IR_Set.Controls.Add(this.panel_toolStrip);
			this.groupBox_Trend_IR_Set.Controls.Add(this.groupBox_channelIR);
			this.groupBox_Trend_IR_Set.Controls.Add(this.button_deleteIR);
			this.groupBox_Trend_IR_Set.Controls.Add(this.groupBox_IR);
			this.groupBox_Trend_IR_Set.Controls.Add(this.button_addIR);
			this.groupBox_Trend_IR_Set.Location = new  System.Drawing.Point(12, 12);
			this.groupBox_Trend_IR_Set.Name = "groupBox_Trend_IR_Set";
			this.groupBox_Trend_IR_Set.Size = new  System.Drawing.Size(441, 245);
			this.groupBox_Trend_IR_Set.TabIndex = 25;
			this.groupBox_Trend_IR_Set.TabStop = false;
			this.groupBox_Trend_IR_Set.Text = "IR设置";
			this.groupBox_Trend_IR_Set.Enter += new  System.EventHandler(this.groupBox_Trend_IR_Set_Enter);
			this.panel_toolStrip.Controls.Add(this.toolStrip_changeLocation);
			this.panel_toolStrip.Location = new  System.Drawing.Point(415, 80);
			this.panel_toolStrip.Name = "panel_toolStrip";
			this.panel_toolStrip.Size = new  System.Drawing.Size(20, 91);
			this.panel_toolStrip.TabIndex = 27;
			this.toolStrip_changeLocation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip_changeLocation.Items.AddRange(new  System.Windows.Forms.ToolStripItem[]
			{
				this.toolStripButton_top,
				this.toolStripButton_up,
				this.toolStripButton_down,
				this.toolStripButton_bottom
			});
			this.toolStrip_changeLocation.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.toolStrip_changeLocation.Location = new  System.Drawing.Point(0, 0);
			this.toolStrip_changeLocation.Name = "toolStrip_changeLocation";
			this.toolStrip_changeLocation.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip_changeLocation.Size = new  System.Drawing.Size(20, 94);
			this.toolStrip_changeLocation.TabIndex = 0;
			this.toolStrip_changeLocation.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			this.toolStripButton_top.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_top.Image = MileRex.Properties.Resources.top;
			this.toolStripButton_top.ImageTransparentColor =  System.Drawing.Color.Magenta;
			this.toolStripButton_top.Name = "toolStripButton_top";
			this.toolStripButton_top.Size = new  System.Drawing.Size(18, 20);
			this.toolStripButton_top.Text = "置顶";
			this.toolStripButton_top.ToolTipText = "置顶";
			this.toolStripButton_top.Click += new  System.EventHandler(this.toolStripButton_top_Click);
			this.toolStripButton_up.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_up.Image = MileRex.Properties.Resources.up;
			this.toolStripButton_up.ImageTransparentColor =  System.Drawing.Color.Magenta;
			this.toolStripButton_up.Name = "toolStripButton_up";
			this.toolStripButton_up.Size = new  System.Drawing.Size(18, 20);
			this.toolStripButton_up.Text = "上移";
			this.toolStripButton_up.Click += new  System.EventHandler(this.toolStripButton_up_Click);
			this.toolStripButton_down.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_down.Image = MileRex.Properties.Resources.down;
			this.toolStripButton_down.ImageTransparentColor =  System.Drawing.Color.Magenta;
			this.toolStripButton_down.Name = "toolStripButton_down";
			this.toolStripButton_down.Size = new  System.Drawing.Size(18, 20);
			this.toolStripButton_down.Text = "下移";
			this.toolStripButton_down.Click += new  System.EventHandler(this.toolStripButton_down_Click);
			this.toolStripButton_bottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_bottom.Image = MileRex.Properties.Resources.bottom;
			this.toolStripButton_bottom.ImageTransparentColor =  System.Drawing.Color.Magenta;
			this.toolStripButton_bottom.Name = "toolStripButton_bottom";
			this.toolStripButton_bottom.Size = new  System.Drawing.Size(18, 20);
			this.toolStripButton_bottom.Text = "置底";
			this.toolStripButton_bottom.Click += new  System.EventHandler(this.toolStripButton_bottom_Click);
			this.groupBox_channelIR.Controls.Add(this.treeView_channel);
			this.groupBox_channelIR.Location = new  System.Drawing.Point(14, 29);
			this.groupBox_channelIR.Name = "groupBox_channelIR";
			this.groupBox_channelIR.Size = new  System.Drawing.Size(174, 199);
			this.groupBox_channelIR.TabIndex = 11;
			this.groupBox_channelIR.TabStop = false;
			this.groupBox_channelIR.Text = "热像图列表";
			this.treeView_channel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView_channel.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.treeView_channel.HideSelection = false;
			this.treeView_channel.Location = new  System.Drawing.Point(3, 17);
			this.treeView_channel.Name = "treeView_channel";
			this.treeView_channel.Size = new  System.Drawing.Size(168, 179);
			this.treeView_channel.TabIndex = 1;
			this.treeView_channel.DrawNode += new  System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_channel_DrawNode);
			this.treeView_channel.BeforeExpand += new  System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_channel_BeforeExpand);
			this.treeView_channel.AfterSelect += new  System.Windows.Forms.TreeViewEventHandler(this.treeView_channel_AfterSelect);
			this.button_deleteIR.Location = new  System.Drawing.Point(203, 140);
			this.button_deleteIR.Name = "button_deleteIR";
			this.button_deleteIR.Size = new  System.Drawing.Size(46, 23);
			this.button_deleteIR.TabIndex = 24;
			this.button_deleteIR.Text = "<<";
			this.button_deleteIR.UseVisualStyleBackColor = true;
			this.button_deleteIR.Click += new  System.EventHandler(this.button_deleteIR_Click);
			this.groupBox_IR.Controls.Add(this.panel1);
			this.groupBox_IR.Location = new  System.Drawing.Point(265, 29);
			this.groupBox_IR.Name = "groupBox_IR";
			this.groupBox_IR.Size = new  System.Drawing.Size(143, 199);
			this.groupBox_IR.TabIndex = 17;
			this.groupBox_IR.TabStop = false;
			this.groupBox_IR.Text = "趋势图IR列表";
			this.panel1.Controls.Add(this.listView_IR_list);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new  System.Drawing.Point(3, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new  System.Drawing.Size(137, 179);
			this.panel1.TabIndex = 8;
			this.listView_IR_list.AllowDrop = true;
			this.listView_IR_list.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_IR_list.FullRowSelect = true;
			this.listView_IR_list.Location = new  System.Drawing.Point(0, 0);
			this.listView_IR_list.Name = "listView_IR_list";
			this.listView_IR_list.Size = new  System.Drawing.Size(137, 179);
			this.listView_IR_list.TabIndex = 0;
			this.listView_IR_list.UseCompatibleStateImageBehavior = false;
			this.listView_IR_list.View = System.Windows.Forms.View.List;
			this.listView_IR_list.ItemMouseHover += new  System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listView_IR_list_ItemMouseHover);
			this.listView_IR_list.MouseUp += new  System.Windows.Forms.MouseEventHandler(this.listView_IR_list_MouseUp);
			this.listView_IR_list.ItemDrag += new  System.Windows.Forms.ItemDragEventHandler(this.listView_IR_list_ItemDrag);
			this.listView_IR_list.Click += new  System.EventHandler(this.listView_IR_list_Click);
			this.button_addIR.Location = new  System.Drawing.Point(203, 91);
			this.button_addIR.Name = "button_addIR";
			this.button_addIR.Size = new  System.Drawing.Size(46, 23);
			this.button_addIR.TabIndex = 23;
			this.button_addIR.Text = ">>";
			this.button_addIR.UseVisualStyleBackColor = true;
			this.button_addIR.Click += new  System.EventHandler(this.button_addIR_Click);
			this.button_cancel.Location = new  System.Drawing.Point(378, 529);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new  System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 16;
			this.button_cancel.Text = "取 消";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new  System.EventHandler(this.button_cancel_Click);
			this.button_save.Location = new  System.Drawing.Point(291, 529);
			this.button_save.Name = "button_save";
			this.button_save.Size = new  System.Drawing.Size(75, 23);
			this.button_save.TabIndex = 15;
			this.button_save.Text = "确 定";
			this.button_save.UseVisualStyleBackColor = true;
			this.button_save.Click += new  System.EventHandler(this.button_save_Click);
			this.groupBox_connect.Controls.Add(this.panel_color);
			this.groupBox_connect.Location = new  System.Drawing.Point(810, 365);
			this.groupBox_connect.Name = "groupBox_connect";
			this.groupBox_connect.Size = new  System.Drawing.Size(120, 199);
			this.groupBox_connect.TabIndex = 14;
			this.groupBox_connect.TabStop = false;
			this.groupBox_connect.Text = "连接";
			this.panel_color.Controls.Add(this.listView_data);
			this.panel_color.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_color.Location = new  System.Drawing.Point(3, 17);
			this.panel_color.Name = "panel_color";
			this.panel_color.Size = new  System.Drawing.Size(114, 179);
			this.panel_color.TabIndex = 8;
			this.listView_data.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView_data.FullRowSelect = true;
			this.listView_data.Location = new  System.Drawing.Point(0, 0);
			this.listView_data.Name = "listView_data";
			this.listView_data.Size = new  System.Drawing.Size(114, 179);
			this.listView_data.TabIndex = 0;
			this.listView_data.UseCompatibleStateImageBehavior = false;
			this.listView_data.View = System.Windows.Forms.View.List;
			this.listView_data.MouseDoubleClick += new  System.Windows.Forms.MouseEventHandler(this.listView_data_MouseDoubleClick);
			this.listView_data.MouseClick += new  System.Windows.Forms.MouseEventHandler(this.listView_data_MouseClick);
			this.button_add.Location = new  System.Drawing.Point(966, 555);
			this.button_add.Name = "button_add";
			this.button_add.Size = new  System.Drawing.Size(46, 23);
			this.button_add.TabIndex = 12;
			this.button_add.Text = ">>";
			this.button_add.UseVisualStyleBackColor = true;
			this.button_add.Visible = false;
			this.button_add.Click += new  System.EventHandler(this.button_add_Click);
			this.groupBox_dataType.Controls.Add(this.radioButton_point);
			this.groupBox_dataType.Controls.Add(this.radioButton_line);
			this.groupBox_dataType.Location = new  System.Drawing.Point(737, 605);
			this.groupBox_dataType.Name = "groupBox_dataType";
			this.groupBox_dataType.Size = new  System.Drawing.Size(333, 51);
			this.groupBox_dataType.TabIndex = 10;
			this.groupBox_dataType.TabStop = false;
			this.groupBox_dataType.Text = "数据类型";
			this.radioButton_point.AutoSize = true;
			this.radioButton_point.Location = new  System.Drawing.Point(30, 21);
			this.radioButton_point.Name = "radioButton_point";
			this.radioButton_point.Size = new  System.Drawing.Size(71, 16);
			this.radioButton_point.TabIndex = 1;
			this.radioButton_point.TabStop = true;
			this.radioButton_point.Text = "点分布图";
			this.radioButton_point.UseVisualStyleBackColor = true;
			this.radioButton_point.CheckedChanged += new  System.EventHandler(this.radioButton_point_CheckedChanged);
			this.radioButton_line.AutoSize = true;
			this.radioButton_line.Location = new  System.Drawing.Point(154, 20);
			this.radioButton_line.Name = "radioButton_line";
			this.radioButton_line.Size = new  System.Drawing.Size(71, 16);
			this.radioButton_line.TabIndex = 0;
			this.radioButton_line.TabStop = true;
			this.radioButton_line.Text = "线分布图";
			this.radioButton_line.UseVisualStyleBackColor = true;
			this.radioButton_line.CheckedChanged += new  System.EventHandler(this.radioButton_line_CheckedChanged);
			this.imageList_tree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList_tree.ImageSize = new  System.Drawing.Size(16, 16);
			this.imageList_tree.TransparentColor =  System.Drawing.Color.Transparent;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new  System.Drawing.Size(467, 565);
			base.Controls.Add(this.panel_connectStatic);
			this.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			base.Name = "FormConnectStatic";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "静态图片分析设置";
			this.panel_connectStatic.ResumeLayout(false);
			this.groupBox_TemplateIR_InfoSet.ResumeLayout(false);
			this.groupBox_chartList.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox_dataYype.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.groupBox_chartTrend.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.groupBox_Trend_IR_Set.ResumeLayout(false);
			this.panel_toolStrip.ResumeLayout(false);
			this.panel_toolStrip.PerformLayout();
			this.toolStrip_changeLocation.ResumeLayout(false);
			this.toolStrip_changeLocation.PerformLayout();
			this.groupBox_channelIR.ResumeLayout(false);
			this.groupBox_IR.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupBox_connect.ResumeLayout(false);
			this.panel_color.ResumeLayout(false);
			this.groupBox_dataType.ResumeLayout(false);
			this.groupBox_dataType.PerformLayout();
			 this.ResumeLayout(false);
		}
	}
}
