/*
 * Implements a file window that browses a directory tree and file list, pages through frame
 * thumbnails of the selected file, and hosts cut, join or batch-report tools depending on
 * operateFormFileType, which the constructor reads from fm.dfm. Most of the work goes through
 * FileExplorer and through state shared on the main form: fm.dfm holds paths and the checked frame
 * numbers, and fm.dcn holds the paging counters readCnt, showIndex, showLastIndex and satFrameSum.
 * Clicking a file loads its info with fm.fio.getSatInfo and resets the scrollbar to page 0.
 * Resizing recomputes how many thumbnails fit per page, and getMaximum turns that into the
 * scrollbar range. Activation and deactivation switch parts of the main window's toolbar and menus
 * off and back on.
 */
#define TRACE
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Text;
using MileRex.Business;
using MileRex.DataAccess;
using MileRex.CustomerControls;
using System.Security;
using System.Security.Cryptography.X509Certificates;
namespace MileRex
{
 /// <summary>
 /// FormFileOpen 的摘要说明。
 /// </summary>
 public class FormFile : System.Windows.Forms.Form
 {
  /**<summary>
   * @fileorpicplay:文件或图片显示
   * @加载Frame图片的数组链表
   *@
   * </summary>
   */
   #region 变量声明
  public System.Windows.Forms.Panel panel_shortCut;
  public System.Windows.Forms.Panel panel_main;
  public System.Windows.Forms.Panel panel_work;
  public System.Windows.Forms.Panel panel_work_file;
  private System.Windows.Forms.SplitContainer splitContainer_work_fileShow;
  public System.Windows.Forms.TreeView treeView_work_filesDirShow;
  public System.Windows.Forms.SplitContainer splitContainer_work_filesDetails;
  public System.Windows.Forms.Panel panel_work_file_fileShow;
  public System.Windows.Forms.Panel panel_work_file_listView;
  public System.Windows.Forms.StatusBar statusBar_file_clew;
  public System.Windows.Forms.ListView listView_work_fileShow;
  public System.Windows.Forms.Panel panel_work_file_op;
  public System.Windows.Forms.Panel panel_work_file_picShow;
  public VScrollBar vScrollBar_work_file_picShow;
  public System.Windows.Forms.ListView listView_work_file_picShow;
  public System.Windows.Forms.Panel panel_shortCut_file;
  public System.Windows.Forms.ToolStrip toolStrip_shortCut_fileDisplay;
  public System.Windows.Forms.ToolStrip toolStrip_shortCut_file;
  private System.Windows.Forms.ToolStripSeparator toolSS2_shortCut_file;
  private System.Windows.Forms.ToolStripSeparator toolSS3_shortCut_file;
  private System.Windows.Forms.ToolStripSeparator toolSS4_shortCut_file;
  public System.Windows.Forms.ImageList treeImageList_work;
  public System.Windows.Forms.ImageList listimageList_work_file;
  public System.Windows.Forms.ImageList listimageList2_work_file;
  public System.Windows.Forms.ImageList imageList_work_file_picShow;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_close;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_largeIcon;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_list;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_title;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_details;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_fileJoin;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_fileCut;
  public System.Windows.Forms.ToolStripButton tSBtn_shortCut_file_largeIcon2;
  /// <summary>
  /// Main window whose shared objects (dfm, dcn, ds, fio, aFunction, proFunction) and menu items
  /// this window reads and writes throughout.
  /// </summary>
  public FormMain fm;
  /** <summary> 
   * @数据库访问类
   * </summary> 
   */
  private DataSql ds;
  /**<summary>文件查看器<summary>*/
  public FileExplorer fileExplorer;
  /// <summary>
  /// 调整大小时是否执行刷新图片的判断条件
  /// </summary>
  private bool resizeBlag;
  /// <summary>
  /// 批量生成操作
  /// </summary>
  public UserC_Report_File UC_BatchReport;
  /// <summary>
  /// 剪辑工具条
  /// </summary>
  public UserC_Cut_File UC_cut_file;
  /// <summary>
  /// 合并工具条
  /// </summary>
  public UserC_Join_File UC_join_file;

 /** <summary>
  * @操作类型：0 剪辑文件 1 合并文件 2 批量生成报告
  * </summary>
  */
 public short operateFormFileType;
 /** <summary>
  * @文件操作标志： -1 文件打开过程中的使用 0 剪辑文件 1 合并文件
  * </summary>
  */
 public short fileOperate = -1;
 /// <summary>
 /// The file windows of the other layouts (new, old, accounting, structured parameters) that
 /// this window opened; null while none is open.
 /// </summary>
 public Form newFile;
 public Form oldFile;
 public Form conFile;
 public Form structParamFile;
 /// <summary>
 /// The file panel of the work area.
 /// </summary>
 public Panel panel_file
 {
  get { return panel_work_file; }
 }
 /** <summary>
   * @提示变量声明
   * </summary>
   */
  private string  info = "info";
  /// <summary>
  /// 提示
  /// </summary>
  private string noroomimage = "noroomimage";

  /// <summary>
  /// While true, the scrollbar's ValueChanged handler returns at once, so programmatic resets of
  /// the scrollbar do not trigger an extra thumbnail repaint.
  /// </summary>
  private bool notChangeFlag=false;
  /// <summary>
  /// Set true by showFilePic and never cleared in this class; until then splitter moves do not
  /// repaint thumbnails.
  /// </summary>
  private bool bSign = false;

  /// <summary>
  /// Owns the four image lists created in InitializeComponent and is disposed in Dispose.
  /// </summary>
  private System.ComponentModel.IContainer components;

  #endregion
  /**<summary>
  * @构造函数
  * </summary>
  * @enviformpara:环境及窗体初始显示设置
  * @数据库访问类
  * @初始化操作类
  * @ 
  * @显示窗体
  * <param name="fm">FormMain对象</param>
  */
  public   FormFile(FormMain fm)  {
   // fm must be assigned first because the next lines read fm.dfm and the panel sizes that depend
   // on it.
   this.fm = fm;
  //加载画面控件
   InitializeComponent();
   // Every mode except REPORT creates the cut and join controls. In REPORT mode UC_cut_file and
   // UC_join_file stay null, and the cut and join handlers rely on them.
   operateFormFileType = fm.dfm.operateFormFileType;
   // With the designer sizes this gives 720 - 30 = 690 pixels for the work area below the toolbar.
   panel_work.Height=panel_main.Height-panel_shortCut.Height;
   // FileExplorer is created before the cut and join controls but initialised by fileInitSet only
   // after they exist; ds is assigned only after fileInitSet has run.
   fileExplorer =new FileExplorer(this);
   switch ( operateFormFileType)
   {
    case (short)FileFormOperateEnum.CUT:
    UC_join_file =new UserC_Join_File(this);
    UC_cut_file= new UserC_Cut_File(this);
     break;
    case (short)FileFormOperateEnum.REPORT:
     break;
    default:
    UC_join_file =new UserC_Join_File(this);
    UC_cut_file= new UserC_Cut_File(this);
     break;
   }
   fileExplorer.fileInitSet();
   ds = fm.ds;
   InitFormFile initform=new InitFormFile(this);
   initform.setForm();
   // The thumbnail side (Panel2) starts hidden; showFilePic, the cut button and setFormState
   // expand it.
   splitContainer_work_filesDetails.Panel2Collapsed =true; 
   fm.aFunction.setSystemICON(this);
  }
 /**
  * <summary>
  * @设置窗口状态
  * @set Frame state
  * </summary>
  */
  /// <summary>
  /// Opens the window for the given operation (0 cut, 1 join, 2 batch report) in place of the one
  /// fm.dfm holds.
  /// </summary>
  public FormFile(FormMain fm, int operateFormFileType) : this(withOperation(fm, operateFormFileType)) {
  }
  /// <summary>
  /// Writes the requested type into fm.dfm before the chained constructor reads it back, so the
  /// change stays on fm.dfm after this window is built; the cast to short keeps only the low 16
  /// bits of the int.
  /// </summary>
  private static FormMain withOperation(FormMain fm, int operateFormFileType) {
   fm.dfm.operateFormFileType = (short)operateFormFileType;
   return fm;
  }
  /// <summary>
  /// Switches the window to the batch-report layout by docking a new UserC_Report_File in Panel2
  /// and hiding the thumbnails and the cut/join toolbar. With the designer width of 895 the
  /// splitter lands at 895 - 300 = 595, which leaves Panel2 about 299 pixels.
  /// </summary>
  public  void setFormState() {
   UC_BatchReport =new UserC_Report_File(this);
   splitContainer_work_filesDetails.Panel2Collapsed = false;
   splitContainer_work_filesDetails.SplitterDistance = splitContainer_work_filesDetails.Width - 300;
   splitContainer_work_filesDetails.Panel2MinSize = 130;
   splitContainer_work_filesDetails.Panel1MinSize = 150;
   splitContainer_work_filesDetails.Panel2.Controls.Add(UC_BatchReport);
   UC_BatchReport.Dock = System.Windows.Forms.DockStyle.Fill;
   this.panel_work_file_picShow.Visible = false;
   this.toolStrip_shortCut_file.Visible = false;
   InitFormFile initform=new InitFormFile(this);
   initform.setBatchReport( this.UC_BatchReport);
  }


  #region 触发事件

  /**<summary>
   * @document&&graphics interface:文件图像显示
   *@
   * </summary>
   */
 private void treeView_work_filesDirShow_AfterSelect(object sender, TreeViewEventArgs e)  {
   // Forces details view (mode 3, as the details button uses) before the selected folder's files
   // are listed.
   fileExplorer.ListViewAB(3);
   fileExplorer.treeSelectAfter(e);   
  }
 private void treeView_work_filesDirShow_BeforeExpand(object sender, TreeViewCancelEventArgs e)
 {
  fileExplorer.treeBeforeExpand(e);     
 }

  /// <summary>
  /// Opening an item is ignored in report mode.
  /// </summary>
  private void listView_work_fileShow_ItemActivate(object sender, EventArgs e)
  {
   if (operateFormFileType == (int)FileFormOperateEnum.REPORT)
   {
    return;
   }
   // The path comes from the first selected item, while the extension check below uses the focused
   // item's Tag.
   string fn = fm.dfm.filePath + @"\" + this.listView_work_fileShow.SelectedItems[0].Text;
   string fileType;
   string thisFileExtension;
   /*if needed add Tag*/
   if (((ListView)sender).FocusedItem.Tag!=null)
   {
    fileType = (((ListView)sender).FocusedItem.Tag).ToString().ToLower();
    thisFileExtension = Path.GetExtension(fn).ToLower();
    // The Tag is appended only when it differs from the path's extension, ignoring case. For
    // example, item "a" with Tag ".sat" opens "a.sat", and item "a.SAT" with Tag ".sat" is left
    // unchanged.
    if (fileType != thisFileExtension)
    {
     fn = fn + fileType;
    }
   }
   string[] strs =new string[1] {fn };
   fm.proFunction.openSatFiles(strs, 0);        
  }
 

  /// <summary>
  /// 文件合并声明
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void tSBtn_shortCut_file_fileJoin_Click(object sender, EventArgs e)
  {
   // Join mode (1) turns on list checkboxes so that several files can be ticked. The 130-pixel
   // tool panel is docked at the bottom, so with a 690-pixel area the list gets 690 - 130 = 560
   // pixels.
   fileOperate = 1;
   this.statusBar_file_clew.Visible = false;
   this.listView_work_fileShow.CheckBoxes = true;
   panel_work_file_op.Height = 130;
   panel_work_file_listView.Height = panel_work_file_fileShow.Height - panel_work_file_op.Height;
   panel_work_file_fileShow.Width = splitContainer_work_filesDetails.Width;
   panel_work_file_op.Visible = true ;
   panel_work_file_op.Dock = System.Windows.Forms.DockStyle.Bottom;
   // Only one of the cut and join controls is shown at a time; if the cut control was added
   // earlier, it is hidden and undocked instead of removed.
   if (panel_work_file_op.Controls.Contains(UC_cut_file))
   {
    UC_cut_file.Visible = false ;
    UC_join_file.Visible = true;
    UC_cut_file.Dock = System.Windows.Forms.DockStyle.None;
    UC_join_file.Dock=System.Windows.Forms.DockStyle.Fill;
   }
   if (!panel_work_file_op.Controls.Contains(UC_join_file))
   {
    panel_work_file_op.Controls.Add(this.UC_join_file );
    UC_join_file.Dock=System.Windows.Forms.DockStyle.Fill;
   }
   // The thumbnail area is hidden in join mode because frames are not picked here.
   splitContainer_work_filesDetails.Panel2Collapsed = true;
 }
  /// <summary>
  /// 判断文件是否存在
  /// </summary>
  /// <param name="fileName"></param>
  public void fileExsit( string fileName)
  {
   // Deletes the file only when it exists; otherwise it does nothing.
   FileInfo thisFI = new FileInfo(fileName);
   if (thisFI.Exists)
   {
    thisFI.Delete();
   }
  }
  public void deletFile(string fileName)
  {
   // Deletes without checking first; errors such as a locked file surface as exceptions to the
   // caller.
   FileInfo thisFI = new FileInfo(fileName);
      thisFI.Delete();
  }
  /// <summary>
  /// 获取字符串字节表示
  /// </summary>
  /// <param name="sa"></param>
  /// <returns></returns>
  byte[] StringArrayToBytes(string[] sa)
  {
   // Makes two passes. The first sums the UTF-16 byte counts to size the buffer, and the second
   // copies each string's bytes back to back with no separator. For example {"ab","c"} gives 4 + 2
   // = 6 bytes. An empty array returns null, not an empty buffer.
   byte[] buffer = null;
   int count = 0;
   if (sa.Length > 0)
   {
    UnicodeEncoding unicode = new UnicodeEncoding();
    for (int i = 0; i < sa.Length; i++)
    {
     count += unicode.GetBytes(sa[i]).Length;
    }
    buffer = new byte[count];
    count = 0;
    for (int i = 0; i < sa.Length; i++)
    {
     byte[] newLine = unicode.GetBytes(sa[i]);
     newLine.CopyTo(buffer, count);
     count = count + newLine.Length;
    }
   }
   return buffer;
  }
  /// <summary>
  /// 文件剪辑
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void tSBtn_shortCut_file_fileCut_Click(object sender, EventArgs e)
  {
   // Cut mode (0) works on one file at a time, so list checkboxes go off, and the thumbnail area
   // is expanded so that frames can be ticked.
   fileOperate = 0;
   this.listView_work_fileShow.CheckBoxes = false;
   this.statusBar_file_clew.Visible = false;
   
    panel_work_file_op.Height = 130;
    panel_work_file_listView.Height = panel_work_file_fileShow.Height - panel_work_file_op.Height;
     splitContainer_work_filesDetails.Panel2Collapsed =false;
    panel_work_file_op.Visible = true;
    panel_work_file_op.Dock = System.Windows.Forms.DockStyle.Bottom;
    if(panel_work_file_op.Controls.Contains(UC_join_file ))
    {
     UC_join_file.Visible = false;
     UC_cut_file.Visible = true;
     UC_join_file.Dock = System.Windows.Forms.DockStyle.None;
  UC_cut_file.Dock = System.Windows.Forms.DockStyle.Fill;
    }
   if (!panel_work_file_op.Controls.Contains(UC_cut_file))
   {
    panel_work_file_op.Controls.Add(UC_cut_file);
    UC_cut_file.Dock = System.Windows.Forms.DockStyle.Fill;
   }
    // Thumbnail checkboxes drive listView_work_file_picShow_ItemCheck, which keeps
    // fm.dfm.selectItemIndex.
    this.listView_work_file_picShow.CheckBoxes = true;
  }
  /// <summary>
  /// 退出
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void tSBtn_shortCut_file_close_Click(object sender, EventArgs e)
  {
   // Closing runs FormFile_FormClosed, which re-enables the main window's controls.
   this.Close();
  }

  /// <summary>
  /// 文件显示模式
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void tSBtn_shortCut_file_largeIcon_Click(object sender, EventArgs e)
  {
   // Each view button stores its mode on fm.fileShowModel so that the main window keeps the choice
   // (1 large icons, 2 list, 5 tile, 3 details).
   fileExplorer.ListViewAB(1);
   fm.fileShowModel = 1;
  }

  private void tSBtn_shortCut_file_list_Click(object sender, EventArgs e)
  {
   fileExplorer.ListViewAB(2);
   fm.fileShowModel = 2;
  }

  private void tSBtn_shortCut_file_title_Click(object sender, EventArgs e)
  {
   fileExplorer.ListViewAB(5);
   fm.fileShowModel=5;
  }

  private void tSBtn_shortCut_file_details_Click(object sender, EventArgs e)
  {
   fileExplorer.ListViewAB(3);
   fm.fileShowModel = 3;
  }
  #endregion
  
  /// <summary>
  /// 文件剪辑设置
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void listView_work_file_picShow_ItemCheck(object sender, ItemCheckEventArgs e)
  {
   // The item text must parse as an integer frame number; otherwise Convert.ToInt32 throws.
   // ItemCheck fires before Checked changes, so Checked here is the old state.
   int i = System.Convert.ToInt32( listView_work_file_picShow.Items[e.Index].Text);
   
   // Unticking removes the frame and ticking adds it, and the Contains checks prevent duplicates.
   // Ticking frame 7 therefore adds 7 once, so the list ends up holding exactly the ticked frames.
   if(listView_work_file_picShow.Items[e.Index].Checked && fm.dfm.selectItemIndex.Contains(i))
   {
    fm.dfm.selectItemIndex.Remove(i);
   }
   if (!listView_work_file_picShow.Items[e.Index].Checked && !fm.dfm.selectItemIndex.Contains(i))
   {
    fm.dfm.selectItemIndex.Add(i);
   }
  }

  private void listView_work_fileShow_SelectedIndexChanged(object sender, EventArgs e)
  {
   // A new selection clears the cut options and re-evaluates the batch report's add button.
   initRadioBtn();
  }

  /// <summary>
  /// Clears the four cut radio buttons when the cut control exists. In report mode it enables
  /// button_addSat when any selected item's first column contains ".sat" in any case, so
  /// "x.sat.bak" also matches. With a selection but no match, the button keeps its previous state.
  /// </summary>
  public void initRadioBtn()
  {
   if (UC_cut_file != null)
   {
    UC_cut_file.radioBtn_file_saveFrom.Checked = false;
    UC_cut_file.radioBtn_file_saveAll.Checked = false;
    UC_cut_file.radioBtn_file_saveReverse.Checked = false;
    UC_cut_file.radioBtn_file_clear.Checked = false;
   }
   if (UC_BatchReport != null)
   {
    if (listView_work_fileShow.SelectedItems.Count > 0)
    {
     foreach (ListViewItem lvi in listView_work_fileShow.SelectedItems)
     {
      string lower = lvi.SubItems[0].Text.ToLower();
      if (lower.Contains(".sat"))
      {
       UC_BatchReport.button_addSat.Enabled = true;
       break;
      }
     }
    }
    else
    {
     UC_BatchReport.button_addSat.Enabled = false;
    }
   }
  }
  //滚动条改变事件
  private void vScrollBar_work_file_picShow_ValueChanged(object sender, EventArgs e)
  {
   // Each scrollbar value is a page index; the previous page is kept in showLastIndex before
   // repainting with mode 2, while resets use mode 1.
   if (notChangeFlag) return;
   fm.dcn.showLastIndex=fm.dcn.showIndex;
   fm.dcn.showIndex = vScrollBar_work_file_picShow.Value;
     fileExplorer.filePicShow(2);
  }

  private void panel_main_SizeChanged(object sender, EventArgs e)
  {
   // Keeps the view-mode toolbar just to the right of the tree view, on the same row as the file
   // toolbar.
   int x = treeView_work_filesDirShow.Width;
   int y = toolStrip_shortCut_file.Location.Y;
   this.toolStrip_shortCut_fileDisplay.Location = new System.Drawing.Point(x, y);  //控制显示类型的菜单按钮的位置
  }
  /// <summary>
  /// 图片显示面板大小改变时，重画图片
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void panel_work_file_picShow_SizeChanged(object sender, EventArgs e)
  {
   if (operateFormFileType == (int)FileFormOperateEnum.REPORT)
   {
    return;
   }
   // Thumbnails occupy 125x100-pixel cells, so readCnt is columns times rows. For example, 163x690
   // gives 1 x 6 = 6 per page, and a width under 125 gives 0, which makes showFilePic show the
   // no-room message.
   fm.dcn.readCnt = (panel_work_file_picShow.Width / 125) * (panel_work_file_picShow.Height / 100);
  }
  /// <summary>
  /// 卸载浏览文件窗口后的处理
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void FormFile_FormClosed(object sender, FormClosedEventArgs e)
  {
   // Report mode re-enables the report menu items only; other modes re-enable file operations and
   // show analysis data again.
   if (operateFormFileType == (int)FileFormOperateEnum.REPORT)
   {
    fm.menuItem_file_saveReport.Enabled = true;
    fm.menuItem_file_batchReport.Enabled = true;
    return;
   }
   fm.tSBtn_S_operater_fileOperation.Enabled = true;
   fm.menuItem_op_fileOperater.Enabled = true;
   fm.showAnalysisData(true);
  }
  /// <summary>
  /// 文件显示面板大小改变调整波形显示面板大小
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="e"></param>
  private void splitContainer_work_filesDetails_SplitterMoved(object sender, SplitterEventArgs e)
  {
   // Ignored until showFilePic has run. Afterwards the view returns to page 0 with a new scrollbar
   // range before repainting with mode 1.
   if (bSign)
   {
    this.fm.dcn.showLastIndex = 0;
    vScrollBar_work_file_picShow.Value = 0;
    fm.dcn.showIndex = vScrollBar_work_file_picShow.Value;
    vScrollBar_work_file_picShow.Maximum = getMaximum();
    fileExplorer.filePicShow(1);
   }
  }


  /// <summary>
  /// 文件浏览率计算
  /// </summary>
  private int getMaximum()
  {
   // partnum = satframesum/readcnt 向上取整
   if (fm.dcn.readCnt == 0)
   {
    return 0;
   }
   float partNum = System.Convert.ToSingle(fm.dcn.satFrameSum) / System.Convert.ToSingle(fm.dcn.readCnt);
   int partInt = (int)partNum;
   if (partNum.Equals((float)partInt))
   {
    return (partInt - 1);
   }
   else
   {
    return partInt;
   }
  }
  /// <summary>
  /// spectrum windows actived event
  /// <summary>
  private void FormFile_Activated(object sender, EventArgs e)
  {
   //show this,disabled Parent's Menu&&shortCut: trend,U-Set,merge,Operater-Menu
   fm.statusBar_clew.Visible = false;	
   // While this window is active, main-window tools that clash with file handling are disabled.
   // FormFile_Deactivate restores the rest but not toolStrip_shortCut_toolChart and menuItem_tool.
   fm.toolStrip_shortCut_toolChart.Enabled=false;
   fm.menuItem_tool.Enabled=false;
   fm.tSBtn_S_operater_D_trend.Enabled =false;
   fm.tSBtn_S_operater_merge.Enabled =false;
   fm.menuItem_op_merge.Enabled =false;
   fm.tSBtn_S_operater_closeAllForms.Enabled=false;
   fm.tSBtn_S_operater_USB.Enabled=false;
   fm.menuItem_monitor_USB.Enabled=false;
   fm.tSBtn_S_operater_NET.Enabled=false;
   fm.menuItem_moniotr_NET.Enabled=false;
   fm.tSBtn_S_operater_fusion.Enabled=false;
   fm.menuItem_op_fusion.Enabled=false;
   fm.menuItem_op_merge.Enabled=false;
   fm.tSBtn_S_operater_snap.Enabled=false;
   fm.menuItem_op_snap.Enabled = false;   
   if (operateFormFileType == (int)FileFormOperateEnum.REPORT)
   {
    fm.showAnalysisData(false);
   }
  }
  /// <summary>
  /// spectrum windows deactived event
  /// <summary>
  private void FormFile_Deactivate(object sender, EventArgs e)
  {    
   // Re-enables the controls FormFile_Activated switched off, except the chart toolbar and the
   // tool menu.
   fm.statusBar_clew.Visible=true;
   fm.tSBtn_S_operater_D_trend.Enabled=true;
   fm.tSBtn_S_operater_merge.Enabled = true;
   fm.menuItem_op_merge.Enabled=true;
   fm.tSBtn_S_operater_closeAllForms.Enabled=true;
   fm.tSBtn_S_operater_USB.Enabled=true;
   fm.menuItem_monitor_USB.Enabled=true;
   fm.tSBtn_S_operater_NET.Enabled=true;
   fm.menuItem_moniotr_NET.Enabled=true;
   fm.tSBtn_S_operater_fusion.Enabled=true;
   fm.menuItem_op_fusion.Enabled=true;
   fm.menuItem_op_merge.Enabled=true;
   fm.tSBtn_S_operater_snap.Enabled=true;
   fm.menuItem_op_snap.Enabled = true;
  }


  private void listView_work_file_picShow_Resize(object sender, EventArgs e)
  {
   if (operateFormFileType == (int)FileFormOperateEnum.REPORT)
   {
    return;
   }
   // resizeBlag is true only after showFilePic has expanded Panel2, and showFilePic clears it
   // during its own layout changes so that this handler does not repaint halfway through.
   if (resizeBlag)
   {
    notChangeFlag = true;
    fm.dcn.readCnt = (panel_work_file_picShow.Width / 125) * (panel_work_file_picShow.Height / 100);
    vScrollBar_work_file_picShow.Minimum = 0;
    vScrollBar_work_file_picShow.Maximum = getMaximum();
    // A LargeChange of 1 lets the user reach Maximum, because a scrollbar's reachable top value is
    // Maximum - LargeChange + 1.
    vScrollBar_work_file_picShow.LargeChange = 1;
    vScrollBar_work_file_picShow.Value = 0;
    // notChangeFlag suppresses the ValueChanged repaint, so the page is drawn once, by
    // filePicShow(1) below.
    fm.dcn.showLastIndex = fm.dcn.showIndex = vScrollBar_work_file_picShow.Value;
    fileExplorer.filePicShow(1);
    notChangeFlag = false;
   }
  }

  private void listView_work_fileShow_Click(object sender, EventArgs e)
  {
   if (operateFormFileType == (int)FileFormOperateEnum.REPORT)
   {
    return;
   }
   // Unset (-1) and cut (0) both show the clicked file's thumbnails. In join (1) a click only
   // selects, because files are picked with checkboxes.
   switch (fileOperate)
   {
    case -1:
     notChangeFlag = true;
     this.showFilePic();
     notChangeFlag = false;
     break;
    case 0://文件剪辑操作
     notChangeFlag = true;
     this.showFilePic();
     notChangeFlag = false;
     break;
    case 1://文件合并文件名获取
     break;
    default:
     break;
   }
  }

  public void showFilePic()
  {
   // Marks that thumbnails have been shown at least once, which enables the splitter handler.
   bSign = true;//说明只执行了一次
   if (this.splitContainer_work_filesDetails.Panel2Collapsed)
   {
    this.resizeBlag = false;
    splitContainer_work_filesDetails.Panel2Collapsed = false;
    this.listView_work_fileShow.CheckBoxes = false;
    this.panel_work_file_op.Visible = false;
    this.panel_work_file_op.Dock = System.Windows.Forms.DockStyle.None;
    // Hides the cut/join tool panel and lets the list fill the work area.
    this.panel_work_file_listView.Height = this.panel_work.Height;
    this.resizeBlag = true;
   }
   if (fm.dcn.readCnt < 1)
   {
    // Message and caption text come from ds.MessageLanguage, using the keys in noroomimage and
    // info and the current system language.
    MessageBox.Show(ds.MessageLanguage(noroomimage, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
    return;
   }
   fm.dcn.readIndex = 1;
   if (listView_work_fileShow.SelectedItems.Count == 0)
   {
    return;
   }
   string fileName = fm.dfm.filePath + @"\" + this.listView_work_fileShow.SelectedItems[0].Text;
   fm.dfm.selectFilePath = fileName;

   // A result of -1 aborts before the scrollbar is touched.
   fm.dfm.satInfoFlag = fm.fio.getSatInfo(fileName);
   if (-1 == fm.dfm.satInfoFlag)
   {
    return;
   }
   vScrollBar_work_file_picShow.Minimum = 0;
   // getMaximum uses fm.dcn.satFrameSum as it stands after getSatInfo.
   vScrollBar_work_file_picShow.Maximum = getMaximum();
   vScrollBar_work_file_picShow.LargeChange = 1;
   vScrollBar_work_file_picShow.Value = 0;
   fm.dcn.showLastIndex = fm.dcn.showIndex = 0;
   // Only a file different from fm.dfm.fileCutFullPath resets the frame selection (capacity
   // satFrameSum) and redraws thumbnails. Re-clicking that same file keeps the ticked frames and
   // skips the redraw.
   if (fm.dfm.fileCutFullPath == null || !(fm.dfm.fileCutFullPath.ToString()).Equals(fileName))
   {
    fm.dfm.selectItemIndex = new List<int>(fm.dcn.satFrameSum);
    if (!this.vScrollBar_work_file_picShow.Visible)
    {
     this.vScrollBar_work_file_picShow.Visible = true;
     this.splitContainer_work_filesDetails.Panel2Collapsed = false;
    }
    this.fileExplorer.filePicShow(1);
   }
   // Thumbnail checkboxes are on only in cut mode; in other modes they are left as they are.
   switch (this.fileOperate)
   {
    case -1:
     this.listView_work_file_picShow.CheckBoxes = false;
     break;
    case 0:
     this.listView_work_file_picShow.CheckBoxes = true;
     break;
   }
  }
  //文件拖拽处理
  private void listView_work_fileShow_ItemDrag(object sender, ItemDragEventArgs e)
  {

   // Dragging files out is disabled in a cut-type window.
   if (operateFormFileType == (int)FileFormOperateEnum.CUT)
   {
    return;
   }
   string lvFileName = this.fileExplorer.getFileName().ToString();
   // Empty or whitespace names start no drag; otherwise the name is offered as string data with
   // every drop effect allowed.
   if (lvFileName.Trim() == "")  
   {
    return;
   }
   DoDragDrop(lvFileName,DragDropEffects.All);
  }

  /// <summary>
  /// 清理所有正在使用的资源。
  /// </summary>
  protected override void Dispose( bool disposing )
  {
   // Managed components, including the image lists, are released only when disposing is true.
   if( disposing )
   {
    if (components != null) 
    {
     components.Dispose();
    }
   }
   base.Dispose( disposing );
  }

  #region 文件窗体初始化
  /// <summary>
  /// 对话框界面初始化
  /// </summary>

  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFile));
   this.panel_shortCut = new System.Windows.Forms.Panel();
   this.panel_shortCut_file = new System.Windows.Forms.Panel();
   this.toolStrip_shortCut_fileDisplay = new System.Windows.Forms.ToolStrip();
   this.tSBtn_shortCut_file_largeIcon = new System.Windows.Forms.ToolStripButton();
   this.tSBtn_shortCut_file_list = new System.Windows.Forms.ToolStripButton();
   this.tSBtn_shortCut_file_title = new System.Windows.Forms.ToolStripButton();
   this.tSBtn_shortCut_file_details = new System.Windows.Forms.ToolStripButton();
   this.toolStrip_shortCut_file = new System.Windows.Forms.ToolStrip();
   this.toolSS2_shortCut_file = new System.Windows.Forms.ToolStripSeparator();
   this.tSBtn_shortCut_file_fileJoin = new System.Windows.Forms.ToolStripButton();
   this.tSBtn_shortCut_file_fileCut = new System.Windows.Forms.ToolStripButton();
   this.toolSS3_shortCut_file = new System.Windows.Forms.ToolStripSeparator();
   this.tSBtn_shortCut_file_close = new System.Windows.Forms.ToolStripButton();
   this.toolSS4_shortCut_file = new System.Windows.Forms.ToolStripSeparator();
   this.tSBtn_shortCut_file_largeIcon2 = new System.Windows.Forms.ToolStripButton();
   this.panel_main = new System.Windows.Forms.Panel();
   this.panel_work = new System.Windows.Forms.Panel();
   this.panel_work_file = new System.Windows.Forms.Panel();
   this.splitContainer_work_fileShow = new System.Windows.Forms.SplitContainer();
   this.treeView_work_filesDirShow = new System.Windows.Forms.TreeView();
   this.splitContainer_work_filesDetails = new System.Windows.Forms.SplitContainer();
   this.panel_work_file_fileShow = new System.Windows.Forms.Panel();
   this.panel_work_file_listView = new System.Windows.Forms.Panel();
   this.statusBar_file_clew = new System.Windows.Forms.StatusBar();
   this.listView_work_fileShow = new System.Windows.Forms.ListView();
   this.panel_work_file_op = new System.Windows.Forms.Panel();
   this.panel_work_file_picShow = new System.Windows.Forms.Panel();
   this.vScrollBar_work_file_picShow = new System.Windows.Forms.VScrollBar();
   this.listView_work_file_picShow = new System.Windows.Forms.ListView();
   this.treeImageList_work = new System.Windows.Forms.ImageList(this.components);
   this.listimageList_work_file = new System.Windows.Forms.ImageList(this.components);
   this.listimageList2_work_file = new System.Windows.Forms.ImageList(this.components);
   this.imageList_work_file_picShow = new System.Windows.Forms.ImageList(this.components);
   this.panel_shortCut.SuspendLayout();
   this.panel_shortCut_file.SuspendLayout();
   this.toolStrip_shortCut_fileDisplay.SuspendLayout();
   this.toolStrip_shortCut_file.SuspendLayout();
   this.panel_main.SuspendLayout();
   this.panel_work.SuspendLayout();
   this.panel_work_file.SuspendLayout();
   this.splitContainer_work_fileShow.Panel1.SuspendLayout();
   this.splitContainer_work_fileShow.Panel2.SuspendLayout();
   this.splitContainer_work_fileShow.SuspendLayout();
   this.splitContainer_work_filesDetails.Panel1.SuspendLayout();
   this.splitContainer_work_filesDetails.Panel2.SuspendLayout();
   this.splitContainer_work_filesDetails.SuspendLayout();
   this.panel_work_file_fileShow.SuspendLayout();
   this.panel_work_file_listView.SuspendLayout();
   this.panel_work_file_picShow.SuspendLayout();
   this.SuspendLayout();
   // 
   // panel_shortCut
   // 
   this.panel_shortCut.Controls.Add(this.panel_shortCut_file);
   this.panel_shortCut.Dock = System.Windows.Forms.DockStyle.Top;
   this.panel_shortCut.Location = new System.Drawing.Point(0, 0);
   this.panel_shortCut.Name = "panel_shortCut";
   this.panel_shortCut.Size = new System.Drawing.Size(1171, 30);
   this.panel_shortCut.TabIndex = 0;
   // 
   // panel_shortCut_file
   // 
   this.panel_shortCut_file.Controls.Add(this.toolStrip_shortCut_fileDisplay);
   this.panel_shortCut_file.Controls.Add(this.toolStrip_shortCut_file);
   this.panel_shortCut_file.Dock = System.Windows.Forms.DockStyle.Fill;
   this.panel_shortCut_file.Location = new System.Drawing.Point(0, 0);
   this.panel_shortCut_file.Name = "panel_shortCut_file";
   this.panel_shortCut_file.Size = new System.Drawing.Size(1171, 30);
   this.panel_shortCut_file.TabIndex = 8;
   // 
   // toolStrip_shortCut_fileDisplay
   // 
   this.toolStrip_shortCut_fileDisplay.BackColor = System.Drawing.SystemColors.Control;
   this.toolStrip_shortCut_fileDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.toolStrip_shortCut_fileDisplay.Dock = System.Windows.Forms.DockStyle.None;
   this.toolStrip_shortCut_fileDisplay.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
   this.toolStrip_shortCut_fileDisplay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBtn_shortCut_file_largeIcon,
            this.tSBtn_shortCut_file_list,
            this.tSBtn_shortCut_file_title,
            this.tSBtn_shortCut_file_details});
   this.toolStrip_shortCut_fileDisplay.Location = new System.Drawing.Point(338, 0);
   this.toolStrip_shortCut_fileDisplay.Name = "toolStrip_shortCut_fileDisplay";
   this.toolStrip_shortCut_fileDisplay.Size = new System.Drawing.Size(123, 33);
   this.toolStrip_shortCut_fileDisplay.TabIndex = 1;
   this.toolStrip_shortCut_fileDisplay.Text = "toolStrip1";
   // 
   // tSBtn_shortCut_file_largeIcon
   // 
   this.tSBtn_shortCut_file_largeIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_largeIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_largeIcon.Image = global::MileRex.Properties.Resources.thumbnails_1;
   this.tSBtn_shortCut_file_largeIcon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
   this.tSBtn_shortCut_file_largeIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.tSBtn_shortCut_file_largeIcon.Name = "tSBtn_shortCut_file_largeIcon";
   this.tSBtn_shortCut_file_largeIcon.Size = new System.Drawing.Size(30, 30);
   this.tSBtn_shortCut_file_largeIcon.Text = "缩略图";
   this.tSBtn_shortCut_file_largeIcon.Click += new System.EventHandler(this.tSBtn_shortCut_file_largeIcon_Click);
   // 
   // tSBtn_shortCut_file_list
   // 
   this.tSBtn_shortCut_file_list.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_list.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_list.Image = global::MileRex.Properties.Resources.icon_1;
   this.tSBtn_shortCut_file_list.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
   this.tSBtn_shortCut_file_list.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.tSBtn_shortCut_file_list.Name = "tSBtn_shortCut_file_list";
   this.tSBtn_shortCut_file_list.Size = new System.Drawing.Size(30, 30);
   this.tSBtn_shortCut_file_list.Text = "图标";
   this.tSBtn_shortCut_file_list.Click += new System.EventHandler(this.tSBtn_shortCut_file_list_Click);
   // 
   // tSBtn_shortCut_file_title
   // 
   this.tSBtn_shortCut_file_title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_title.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_title.Image = global::MileRex.Properties.Resources.list_1;
   this.tSBtn_shortCut_file_title.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
   this.tSBtn_shortCut_file_title.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.tSBtn_shortCut_file_title.Name = "tSBtn_shortCut_file_title";
   this.tSBtn_shortCut_file_title.Size = new System.Drawing.Size(30, 30);
   this.tSBtn_shortCut_file_title.Text = "列表";
   this.tSBtn_shortCut_file_title.Click += new System.EventHandler(this.tSBtn_shortCut_file_title_Click);
   // 
   // tSBtn_shortCut_file_details
   // 
   this.tSBtn_shortCut_file_details.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_details.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_details.Image = global::MileRex.Properties.Resources.details_1;
   this.tSBtn_shortCut_file_details.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
   this.tSBtn_shortCut_file_details.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.tSBtn_shortCut_file_details.Name = "tSBtn_shortCut_file_details";
   this.tSBtn_shortCut_file_details.Size = new System.Drawing.Size(30, 30);
   this.tSBtn_shortCut_file_details.Text = "详细信息";
   this.tSBtn_shortCut_file_details.Click += new System.EventHandler(this.tSBtn_shortCut_file_details_Click);
   // 
   // toolStrip_shortCut_file
   // 
   this.toolStrip_shortCut_file.BackColor = System.Drawing.SystemColors.Control;
   this.toolStrip_shortCut_file.Dock = System.Windows.Forms.DockStyle.None;
   this.toolStrip_shortCut_file.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
   this.toolStrip_shortCut_file.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSS2_shortCut_file,
            this.tSBtn_shortCut_file_fileJoin,
            this.tSBtn_shortCut_file_fileCut,
            this.toolSS3_shortCut_file,
            this.tSBtn_shortCut_file_close,
            this.toolSS4_shortCut_file,
            this.tSBtn_shortCut_file_largeIcon2});
   this.toolStrip_shortCut_file.Location = new System.Drawing.Point(0, 0);
   this.toolStrip_shortCut_file.Name = "toolStrip_shortCut_file";
   this.toolStrip_shortCut_file.Size = new System.Drawing.Size(104, 33);
   this.toolStrip_shortCut_file.TabIndex = 0;
   this.toolStrip_shortCut_file.Text = "文件工具条";
   // 
   // toolSS2_shortCut_file
   // 
   this.toolSS2_shortCut_file.Name = "toolSS2_shortCut_file";
   this.toolSS2_shortCut_file.Size = new System.Drawing.Size(6, 33);
   // 
   // tSBtn_shortCut_file_fileJoin
   // 
   this.tSBtn_shortCut_file_fileJoin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_fileJoin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_fileJoin.Image = global::MileRex.Properties.Resources.file_merge_1;
   this.tSBtn_shortCut_file_fileJoin.Name = "tSBtn_shortCut_file_fileJoin";
   this.tSBtn_shortCut_file_fileJoin.Size = new System.Drawing.Size(23, 30);
   this.tSBtn_shortCut_file_fileJoin.Text = "合并";
   this.tSBtn_shortCut_file_fileJoin.Click += new System.EventHandler(this.tSBtn_shortCut_file_fileJoin_Click);
   // 
   // tSBtn_shortCut_file_fileCut
   // 
   this.tSBtn_shortCut_file_fileCut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_fileCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_fileCut.Image = global::MileRex.Properties.Resources.file_edit_1;
   this.tSBtn_shortCut_file_fileCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
   this.tSBtn_shortCut_file_fileCut.Name = "tSBtn_shortCut_file_fileCut";
   this.tSBtn_shortCut_file_fileCut.Size = new System.Drawing.Size(30, 30);
   this.tSBtn_shortCut_file_fileCut.Text = "剪辑";
   this.tSBtn_shortCut_file_fileCut.Click += new System.EventHandler(this.tSBtn_shortCut_file_fileCut_Click);
   // 
   // toolSS3_shortCut_file
   // 
   this.toolSS3_shortCut_file.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
   this.toolSS3_shortCut_file.Name = "toolSS3_shortCut_file";
   this.toolSS3_shortCut_file.Size = new System.Drawing.Size(6, 33);
   // 
   // tSBtn_shortCut_file_close
   // 
   this.tSBtn_shortCut_file_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_close.Image = global::MileRex.Properties.Resources.exit_1;
   this.tSBtn_shortCut_file_close.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
   this.tSBtn_shortCut_file_close.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.tSBtn_shortCut_file_close.Name = "tSBtn_shortCut_file_close";
   this.tSBtn_shortCut_file_close.Size = new System.Drawing.Size(30, 30);
   this.tSBtn_shortCut_file_close.Text = "退出";
   this.tSBtn_shortCut_file_close.Click += new System.EventHandler(this.tSBtn_shortCut_file_close_Click);
   // 
   // toolSS4_shortCut_file
   // 
   this.toolSS4_shortCut_file.Name = "toolSS4_shortCut_file";
   this.toolSS4_shortCut_file.Size = new System.Drawing.Size(6, 33);
   // 
   // tSBtn_shortCut_file_largeIcon2
   // 
   this.tSBtn_shortCut_file_largeIcon2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.tSBtn_shortCut_file_largeIcon2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
   this.tSBtn_shortCut_file_largeIcon2.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.tSBtn_shortCut_file_largeIcon2.Name = "tSBtn_shortCut_file_largeIcon2";
   this.tSBtn_shortCut_file_largeIcon2.Size = new System.Drawing.Size(23, 30);
   this.tSBtn_shortCut_file_largeIcon2.Text = "缩略图";
   this.tSBtn_shortCut_file_largeIcon2.Visible = false;
   // 
   // panel_main
   // 
   this.panel_main.Controls.Add(this.panel_work);
   this.panel_main.Controls.Add(this.panel_shortCut);
   this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
   this.panel_main.Location = new System.Drawing.Point(0, 0);
   this.panel_main.Name = "panel_main";
   this.panel_main.Size = new System.Drawing.Size(1171, 720);
   this.panel_main.TabIndex = 1;
   this.panel_main.SizeChanged += new System.EventHandler(this.panel_main_SizeChanged);
   // 
   // panel_work
   // 
   this.panel_work.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
               | System.Windows.Forms.AnchorStyles.Left)
               | System.Windows.Forms.AnchorStyles.Right)));
   this.panel_work.Controls.Add(this.panel_work_file);
   this.panel_work.Location = new System.Drawing.Point(0, 32);
   this.panel_work.Name = "panel_work";
   this.panel_work.Size = new System.Drawing.Size(1171, 690);
   this.panel_work.TabIndex = 1;
   // 
   // panel_work_file
   // 
   this.panel_work_file.AutoScroll = true;
   this.panel_work_file.BackColor = System.Drawing.SystemColors.Control;
   this.panel_work_file.Controls.Add(this.splitContainer_work_fileShow);
   this.panel_work_file.Dock = System.Windows.Forms.DockStyle.Fill;
   this.panel_work_file.Location = new System.Drawing.Point(0, 0);
   this.panel_work_file.Name = "panel_work_file";
   this.panel_work_file.Size = new System.Drawing.Size(1171, 690);
   this.panel_work_file.TabIndex = 3;
   // 
   // splitContainer_work_fileShow
   // 
   this.splitContainer_work_fileShow.Dock = System.Windows.Forms.DockStyle.Fill;
   this.splitContainer_work_fileShow.Location = new System.Drawing.Point(0, 0);
   this.splitContainer_work_fileShow.Name = "splitContainer_work_fileShow";
   // 
   // splitContainer_work_fileShow.Panel1
   // 
   this.splitContainer_work_fileShow.Panel1.AutoScroll = true;
   this.splitContainer_work_fileShow.Panel1.AutoScrollMargin = new System.Drawing.Size(10, 10);
   this.splitContainer_work_fileShow.Panel1.AutoScrollMinSize = new System.Drawing.Size(10, 10);
   this.splitContainer_work_fileShow.Panel1.Controls.Add(this.treeView_work_filesDirShow);
   // 
   // splitContainer_work_fileShow.Panel2
   // 
   this.splitContainer_work_fileShow.Panel2.AutoScroll = true;
   this.splitContainer_work_fileShow.Panel2.AutoScrollMargin = new System.Drawing.Size(10, 10);
   this.splitContainer_work_fileShow.Panel2.Controls.Add(this.splitContainer_work_filesDetails);
   this.splitContainer_work_fileShow.Size = new System.Drawing.Size(1171, 690);
   this.splitContainer_work_fileShow.SplitterDistance = 275;
   this.splitContainer_work_fileShow.SplitterWidth = 1;
   this.splitContainer_work_fileShow.TabIndex = 1;
   // 
   // treeView_work_filesDirShow
   // 
   this.treeView_work_filesDirShow.Dock = System.Windows.Forms.DockStyle.Fill;
   this.treeView_work_filesDirShow.Location = new System.Drawing.Point(0, 0);
   this.treeView_work_filesDirShow.Name = "treeView_work_filesDirShow";
   this.treeView_work_filesDirShow.Size = new System.Drawing.Size(275, 690);
   this.treeView_work_filesDirShow.TabIndex = 0;
   this.treeView_work_filesDirShow.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_work_filesDirShow_BeforeExpand);
   this.treeView_work_filesDirShow.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_work_filesDirShow_AfterSelect);
   // 
   // splitContainer_work_filesDetails
   // 
   this.splitContainer_work_filesDetails.Dock = System.Windows.Forms.DockStyle.Fill;
   this.splitContainer_work_filesDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
   this.splitContainer_work_filesDetails.Location = new System.Drawing.Point(0, 0);
   this.splitContainer_work_filesDetails.Name = "splitContainer_work_filesDetails";
   // 
   // splitContainer_work_filesDetails.Panel1
   // 
   this.splitContainer_work_filesDetails.Panel1.AutoScroll = true;
   this.splitContainer_work_filesDetails.Panel1.AutoScrollMargin = new System.Drawing.Size(10, 10);
   this.splitContainer_work_filesDetails.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
   this.splitContainer_work_filesDetails.Panel1.Controls.Add(this.panel_work_file_fileShow);
   // 
   // splitContainer_work_filesDetails.Panel2
   // 
   this.splitContainer_work_filesDetails.Panel2.AutoScroll = true;
   this.splitContainer_work_filesDetails.Panel2.AutoScrollMargin = new System.Drawing.Size(10, 10);
   this.splitContainer_work_filesDetails.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
   this.splitContainer_work_filesDetails.Panel2.Controls.Add(this.panel_work_file_picShow);
   this.splitContainer_work_filesDetails.Size = new System.Drawing.Size(895, 690);
   this.splitContainer_work_filesDetails.SplitterDistance = 731;
   this.splitContainer_work_filesDetails.SplitterWidth = 1;
   this.splitContainer_work_filesDetails.TabIndex = 0;
   // 
   // panel_work_file_fileShow
   // 
   this.panel_work_file_fileShow.BackColor = System.Drawing.SystemColors.Control;
   this.panel_work_file_fileShow.Controls.Add(this.panel_work_file_listView);
   this.panel_work_file_fileShow.Controls.Add(this.panel_work_file_op);
   this.panel_work_file_fileShow.Dock = System.Windows.Forms.DockStyle.Fill;
   this.panel_work_file_fileShow.Location = new System.Drawing.Point(0, 0);
   this.panel_work_file_fileShow.Name = "panel_work_file_fileShow";
   this.panel_work_file_fileShow.Size = new System.Drawing.Size(731, 690);
   this.panel_work_file_fileShow.TabIndex = 1;
   // 
   // panel_work_file_listView
   // 
   this.panel_work_file_listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
               | System.Windows.Forms.AnchorStyles.Left)
               | System.Windows.Forms.AnchorStyles.Right)));
   this.panel_work_file_listView.AutoScroll = true;
   this.panel_work_file_listView.Controls.Add(this.statusBar_file_clew);
   this.panel_work_file_listView.Controls.Add(this.listView_work_fileShow);
   this.panel_work_file_listView.Location = new System.Drawing.Point(3, 0);
   this.panel_work_file_listView.Name = "panel_work_file_listView";
   this.panel_work_file_listView.Size = new System.Drawing.Size(1241, 567);
   this.panel_work_file_listView.TabIndex = 2;
   // 
   // statusBar_file_clew
   // 
   this.statusBar_file_clew.Location = new System.Drawing.Point(0, 545);
   this.statusBar_file_clew.Name = "statusBar_file_clew";
   this.statusBar_file_clew.Size = new System.Drawing.Size(1241, 22);
   this.statusBar_file_clew.TabIndex = 1;
   this.statusBar_file_clew.Visible = false;
   // 
   // listView_work_fileShow
   // 
   this.listView_work_fileShow.Dock = System.Windows.Forms.DockStyle.Fill;
   this.listView_work_fileShow.FullRowSelect = true;
   this.listView_work_fileShow.GridLines = true;
   this.listView_work_fileShow.Location = new System.Drawing.Point(0, 0);
   this.listView_work_fileShow.Name = "listView_work_fileShow";
   this.listView_work_fileShow.Size = new System.Drawing.Size(1241, 567);
   this.listView_work_fileShow.Sorting = System.Windows.Forms.SortOrder.Ascending;
   this.listView_work_fileShow.TabIndex = 0;
   this.listView_work_fileShow.UseCompatibleStateImageBehavior = false;
   this.listView_work_fileShow.ItemActivate += new System.EventHandler(this.listView_work_fileShow_ItemActivate);
   this.listView_work_fileShow.SelectedIndexChanged += new System.EventHandler(this.listView_work_fileShow_SelectedIndexChanged);
   this.listView_work_fileShow.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView_work_fileShow_ItemDrag);
   this.listView_work_fileShow.Click += new System.EventHandler(this.listView_work_fileShow_Click);
   // 
   // panel_work_file_op
   // 
   this.panel_work_file_op.AutoScroll = true;
   this.panel_work_file_op.BackColor = System.Drawing.SystemColors.Control;
   this.panel_work_file_op.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.panel_work_file_op.Location = new System.Drawing.Point(0, 563);
   this.panel_work_file_op.Name = "panel_work_file_op";
   this.panel_work_file_op.Size = new System.Drawing.Size(731, 127);
   this.panel_work_file_op.TabIndex = 1;
   this.panel_work_file_op.Visible = false;
   // 
   // panel_work_file_picShow
   // 
   this.panel_work_file_picShow.AutoScroll = true;
   this.panel_work_file_picShow.BackColor = System.Drawing.SystemColors.Control;
   this.panel_work_file_picShow.Controls.Add(this.vScrollBar_work_file_picShow);
   this.panel_work_file_picShow.Controls.Add(this.listView_work_file_picShow);
   this.panel_work_file_picShow.Dock = System.Windows.Forms.DockStyle.Fill;
   this.panel_work_file_picShow.Location = new System.Drawing.Point(0, 0);
   this.panel_work_file_picShow.Name = "panel_work_file_picShow";
   this.panel_work_file_picShow.Size = new System.Drawing.Size(163, 690);
   this.panel_work_file_picShow.TabIndex = 6;
   this.panel_work_file_picShow.SizeChanged += new System.EventHandler(this.panel_work_file_picShow_SizeChanged);
   // 
   // vScrollBar_work_file_picShow
   // 
   this.vScrollBar_work_file_picShow.Dock = System.Windows.Forms.DockStyle.Right;
   this.vScrollBar_work_file_picShow.LargeChange = 5;
   this.vScrollBar_work_file_picShow.Location = new System.Drawing.Point(146, 0);
   this.vScrollBar_work_file_picShow.Name = "vScrollBar_work_file_picShow";
   this.vScrollBar_work_file_picShow.Size = new System.Drawing.Size(17, 690);
   this.vScrollBar_work_file_picShow.SmallChange = 5;
   this.vScrollBar_work_file_picShow.TabIndex = 20;
   this.vScrollBar_work_file_picShow.ValueChanged += new System.EventHandler(this.vScrollBar_work_file_picShow_ValueChanged);
   // 
   // listView_work_file_picShow
   // 
   this.listView_work_file_picShow.BackColor = System.Drawing.Color.White;
   this.listView_work_file_picShow.CheckBoxes = true;
   this.listView_work_file_picShow.Dock = System.Windows.Forms.DockStyle.Fill;
   this.listView_work_file_picShow.Location = new System.Drawing.Point(0, 0);
   this.listView_work_file_picShow.Name = "listView_work_file_picShow";
   this.listView_work_file_picShow.Scrollable = false;
   this.listView_work_file_picShow.Size = new System.Drawing.Size(163, 690);
   this.listView_work_file_picShow.TabIndex = 1;
   this.listView_work_file_picShow.UseCompatibleStateImageBehavior = false;
   this.listView_work_file_picShow.View = System.Windows.Forms.View.List;
   this.listView_work_file_picShow.Resize += new System.EventHandler(this.listView_work_file_picShow_Resize);
   this.listView_work_file_picShow.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView_work_file_picShow_ItemCheck);
   // 
   // treeImageList_work
   // 
   this.treeImageList_work.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
   this.treeImageList_work.ImageSize = new System.Drawing.Size(16, 16);
   this.treeImageList_work.TransparentColor = System.Drawing.Color.Transparent;
   // 
   // listimageList_work_file
   // 
   this.listimageList_work_file.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
   this.listimageList_work_file.ImageSize = new System.Drawing.Size(16, 16);
   this.listimageList_work_file.TransparentColor = System.Drawing.Color.Transparent;
   // 
   // listimageList2_work_file
   // 
   this.listimageList2_work_file.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
   this.listimageList2_work_file.ImageSize = new System.Drawing.Size(120, 90);
   this.listimageList2_work_file.TransparentColor = System.Drawing.Color.Transparent;
   // 
   // imageList_work_file_picShow
   // 
   this.imageList_work_file_picShow.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
   this.imageList_work_file_picShow.ImageSize = new System.Drawing.Size(80, 60);
   this.imageList_work_file_picShow.TransparentColor = System.Drawing.Color.Transparent;
   // 
   // FormFile
   // 
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
   this.AutoScroll = true;
   this.ClientSize = new System.Drawing.Size(1171, 720);
   this.Controls.Add(this.panel_main);
   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.MaximizeBox = false;
   this.Name = "FormFile";
   this.Text = "文件处理";
   this.Deactivate += new System.EventHandler(this.FormFile_Deactivate);
   this.Activated += new System.EventHandler(this.FormFile_Activated);
   this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFile_FormClosed);
   this.panel_shortCut.ResumeLayout(false);
   this.panel_shortCut_file.ResumeLayout(false);
   this.panel_shortCut_file.PerformLayout();
   this.toolStrip_shortCut_fileDisplay.ResumeLayout(false);
   this.toolStrip_shortCut_fileDisplay.PerformLayout();
   this.toolStrip_shortCut_file.ResumeLayout(false);
   this.toolStrip_shortCut_file.PerformLayout();
   this.panel_main.ResumeLayout(false);
   this.panel_work.ResumeLayout(false);
   this.panel_work_file.ResumeLayout(false);
   this.splitContainer_work_fileShow.Panel1.ResumeLayout(false);
   this.splitContainer_work_fileShow.Panel2.ResumeLayout(false);
   this.splitContainer_work_fileShow.ResumeLayout(false);
   this.splitContainer_work_filesDetails.Panel1.ResumeLayout(false);
   this.splitContainer_work_filesDetails.Panel2.ResumeLayout(false);
   this.splitContainer_work_filesDetails.ResumeLayout(false);
   this.panel_work_file_fileShow.ResumeLayout(false);
   this.panel_work_file_listView.ResumeLayout(false);
   this.panel_work_file_picShow.ResumeLayout(false);
   this.ResumeLayout(false);
   
  }
  #endregion
 }
}
