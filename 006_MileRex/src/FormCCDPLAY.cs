/*
 * Shows one image channel in a form: a sub-window control holding the image, plus a fusion slider
 * below it or a scale control beside it, depending on how the form was built. The main constructor
 * sets up data objects and a channel, reads the image size for the channel (natively or from the
 * current analysis form), sizes the panel and the form, and then loads the background image. It
 * loads that image from LanlaBex RGB24 buffers or from a file. The bitmap constructor builds a
 * lighter form around a given bitmap, which initFormState sizes and shows later. Activation,
 * deletion and closing keep fm's current-form pointers and its fusion, save and close-all menu
 * items in step with the open forms. Closing also closes the native channel and any linked
 * FormAnalysis.
 */
using MileRex.CustomerControls;
using MileRex.FrameWork;
using MileRex.Language;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace MileRex;

public class FormCCDPLAY : Form
{
	public FormMain fm;

	public MileRex.Business.ChannelInit channelInit;

	public MileRex.Data.DataChannel dcl;

	public MileRex.Data.DataCommon dcn;

	public MileRex.Analysis.ChartAnalysis ca;

	private FormAnalysis fAnalysis;

	public MileRex.Data.DataChannelSubItem.DataGraph dg;

	public MileRex.Business.DrawGraph dwg;

	public Graphics gp;

	public InitFormCCDPLAY InitfCCD;

	public UserC_FusionAdjust_CCD UC_fusionAdjust;

	public UserC_SubWin_CCD UC_subWin;

	public UserC_PalletScale_CCD UC_PalletScale;

	/// <summary>
	/// Set from fm.dfm.curChannelID in the main constructor and used as this window's channel in
	/// LanlaBex calls, including the channel close in FormCCDPLAY_FormClosed; the bitmap
	/// constructor leaves it 0.
	/// </summary>
	public uint formIndex;

	/// <summary>
	/// Set to true on mouse-up in the sub-window while a FormAnalysis is linked.
	/// </summary>
	public bool ccdDataFlag;

	/// <summary>
	/// Chooses the layout in initTracBar: true adds the fusion slider under the image, false shows
	/// the image alone; button_cancleFuse_Click clears it.
	/// </summary>
	public bool ccdDataExist;

	public int loaction_TrackBar;

	public int ccdWidth;

	public int ccdHeight;

	/// <summary>
	/// Pixel size of the buffer the background bitmap is built from, filled by LanlaBex, by the
	/// analysis form's ccdType or by the loaded file.
	/// </summary>
	public int ccdWalWidth;

	public int ccdWalHeight;

	/// <summary>
	/// Display size that initPanelSize picks for the sub-window.
	/// </summary>
	public int ccdPanelWidth;

	public int ccdPanelHeight;

	public Bitmap image;

	/// <summary>
	/// 5 takes the image size from fm.dfm.curFAnalysis and reads the overlay bytes from it; any
	/// other value asks LanlaBex for this channel's RGB24 size and data.
	/// </summary>
	public int openMode;

	/// <summary>
	/// Picks the background source in initFormSize: 3 or 4 native buffer, 6 image file; other
	/// values load nothing. The bitmap constructor sets 2.
	/// </summary>
	public int imageType;

	public bool initOpenOverLayFile;

	public bool completeFlag;

	public bool overLayFlag;

	public short fileType;

	public bool redoUndoDeleteFlag;

	public string formSn = Guid.NewGuid().ToString();

	private IContainer components;

	public Panel panel_CCDPLAY;

	public FormAnalysis _fAnalysis
	{
		get
		{
			return fAnalysis;
		}
		set
		{
			fAnalysis = value;
		}
	}

	/// <summary>
	/// The steps run in order: initUserControl must run before UC_subWin is used for
	/// CreateGraphics, and openMode and imageType must be set before initFormSize switches on them.
	/// The fusion controls only get laid out if ccdDataExist is already true when initTracBar runs.
	/// </summary>
	public FormCCDPLAY(FormMain fm)
	{
		InitializeComponent();
		this.fm = fm;
		initUserControl();
		dg = new MileRex.Data.DataChannelSubItem.DataGraph();
		dcl = new MileRex.Data.DataChannel();
		dcn = new MileRex.Data.DataCommon();
		ca = new MileRex.Analysis.ChartAnalysis();
		gp = UC_subWin.panel_subwin.CreateGraphics();
		dwg = new MileRex.Business.DrawGraph(fm);
		dwg._dg = dg;
		formIndex = fm.dfm.curChannelID;
		string s = "ccdfile";
		Text = fm.ds.sysytemsurpluslang(s, fm.dfm.systemLanguage) + Path.GetFileName(fm.fileFullName);
		dcl.fileName = Path.GetFileName(fm.fileFullName);
		dcl.fileFullName = fm.fileFullName;
		dwg._fCCDPlay = this;
		creatChannel();
		openMode = fm.dfm.ccdOpenModel;
		imageType = fm.dfm.ccdImageType;
		initFormSize();
		initTracBar();
		setFusionState();
		InitfCCD = new InitFormCCDPLAY(this);
		InitfCCD.setForm();
		setMenuState();
		fm.aFunction.setSystemICON(this);
	}

	/// <summary>
	/// Needs fAnalysis to be linked first; copies its ccdType mode into openMode.
	/// </summary>
	public void initFormAnalysisData()
	{
		openMode = (int)fAnalysis.dg.ccdType.mode;
	}

	/// <summary>
	/// Creates no channel, graphics or DrawGraph, and no UC_fusionAdjust, so initTracBar and
	/// initFormSize do not fit this form. Size and show the bitmap through initFormState.
	/// </summary>
	public FormCCDPLAY(FormMain fm, Bitmap image)
	{
		InitializeComponent();
		this.fm = fm;
		dg = new MileRex.Data.DataChannelSubItem.DataGraph();
		dcl = new MileRex.Data.DataChannel();
		dcn = new MileRex.Data.DataCommon();
		ca = new MileRex.Analysis.ChartAnalysis();
		UC_subWin = new UserC_SubWin_CCD(this);
		UC_PalletScale = new UserC_PalletScale_CCD(this);
		imageType = 2;
		this.image = image;
		setMenuState();
		setFusionState();
	}

	/// <summary>
	/// Enables the fusion menu items if any analysis form in fm.dfm.formsList has
	/// redoUndoDeleteFlag false. With an empty list nothing changes.
	/// </summary>
	private void setFusionState()
	{
		foreach (FormAnalysis forms in fm.dfm.formsList)
		{
			if (!forms.redoUndoDeleteFlag)
			{
				changeMenuState();
			}
		}
	}

	public void initFormState(int width, int height)
	{
		initBufFormSize(width, height);
		UC_subWin.panel_subwin.BackgroundImage = image;
	}

	/// <summary>
	/// The form width is the image width plus the scale width plus fm.dfm.form_border_width; for
	/// example 320 + 40 + 16 = 376. Docking the scale to the right is done after it is placed
	/// beside the sub-window.
	/// </summary>
	public void initBufFormSize(int width, int height)
	{
		UC_PalletScale.Height = height;
		UC_subWin.Width = width;
		UC_subWin.Height = height;
		Width = width + UC_PalletScale.Width + fm.dfm.form_border_width;
		Height = height + fm.dfm.form_border_hegiht;
		panel_CCDPLAY.Controls.Add(UC_PalletScale);
		panel_CCDPLAY.Controls.Add(UC_subWin);
		UC_subWin.Location = new Point(1, 1);
		UC_PalletScale.Location = new Point(UC_subWin.Width + 1, 1);
		UC_PalletScale.Dock = DockStyle.Right;
		UC_subWin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
	}

	public void initUserControl()
	{
		UC_subWin = new UserC_SubWin_CCD(this);
		UC_fusionAdjust = new UserC_FusionAdjust_CCD(this);
	}

	public void creatChannel()
	{
		channelInit = new MileRex.Business.ChannelInit_MELVIRIX();
		channelInit.dcl = dcl;
		channelInit.dcn = dcn;
		channelInit.ca = ca;
		channelInit.fCCD = this;
		channelInit.creatChannel();
	}

	/// <summary>
	/// Requires fAnalysis when ccdDataExist is true, since the slider (0..255) takes its value from
	/// fAnalysis.dcl.trackBarIRValue. The Contains checks keep a repeated call from adding the same
	/// control twice.
	/// </summary>
	public void initTracBar()
	{
		if (ccdDataExist)
		{
			if (!panel_CCDPLAY.Controls.Contains(UC_subWin))
			{
				panel_CCDPLAY.Controls.Add(UC_subWin);
				UC_subWin.Location = new Point(0, 0);
			}
			if (!panel_CCDPLAY.Controls.Contains(UC_fusionAdjust))
			{
				panel_CCDPLAY.Controls.Add(UC_fusionAdjust);
				// Point(int) puts the low 16 bits into X and the high 16 bits into Y, so a height
				// of 264 gives (264, 0). The Dock set below takes over the position anyway.
				UC_fusionAdjust.Location = new Point(UC_subWin.Height);
			}
			UC_fusionAdjust.trackBar_IRFuseAdjust.Maximum = 255;
			UC_fusionAdjust.trackBar_IRFuseAdjust.Minimum = 0;
			UC_fusionAdjust.trackBar_IRFuseAdjust.Value = fAnalysis.dcl.trackBarIRValue;
			// Width minus ClientRectangle.Width is the non-client border. A 367-wide form with a
			// 351 client and a 352 sub-window becomes 352 + 16 = 368.
			int outerWidth = UC_subWin.Width + Width - ClientRectangle.Width;
			int outerHeight = UC_subWin.Height + UC_fusionAdjust.Height + Height - ClientRectangle.Height;
			// In report mode the form sits inside a MyPanel, so the parent panel grows, with a
			// 15-pixel margin, in place of the form.
			if (fm.IsReport)
			{
				MileRex.ReportView.MyPanel myPanel = (MileRex.ReportView.MyPanel)base.Parent;
				myPanel.Width = outerWidth + 15;
				myPanel.Height = outerHeight + 15;
			}
			else
			{
				Width = outerWidth;
				Height = outerHeight;
			}
			UC_subWin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			UC_fusionAdjust.Dock = DockStyle.Bottom;
		}
		else
		{
			panel_CCDPLAY.Controls.Add(UC_subWin);
			UC_subWin.Location = new Point(0, 0);
			Width = UC_subWin.Width + Width - ClientRectangle.Width;
			Height = UC_subWin.Height + Height - ClientRectangle.Height;
			UC_subWin.Dock = DockStyle.Fill;
		}
	}

	/// <summary>
	/// Keeps a 4:3 panel. Widths over 360 give a fixed 352x264. A landscape 322x240 gives 322x241,
	/// because 966/4 truncates. A portrait 200x240 gives 180x240.
	/// </summary>
	public void initPanelSize(int width, int height)
	{
		if (width > 360)
		{
			ccdPanelWidth = 352;
			ccdPanelHeight = ccdPanelWidth * 3 / 4;
		}
		else if (width > height)
		{
			ccdPanelWidth = width;
			ccdPanelHeight = Convert.ToInt32(width * 3 / 4);
		}
		else
		{
			ccdPanelHeight = height;
			ccdPanelWidth = Convert.ToInt32(height * 3 / 4);
		}
		UC_subWin.Width = ccdPanelWidth;
		UC_subWin.Height = ccdPanelHeight;
	}

	/// <summary>
	/// Mode 5 adds UC_fusionAdjust.Height for the slider, so that control must already exist.
	/// Otherwise LanlaBex fills all four sizes by ref; the panel is sized from ccdWidth/ccdHeight
	/// and the buffer from ccdWalWidth/ccdWalHeight.
	/// </summary>
	public void initFormSize()
	{
		switch (openMode)
		{
		case 5:
			ccdWalWidth = (int)fm.dfm.curFAnalysis.dg.ccdType.ImgW;
			ccdWalHeight = (int)fm.dfm.curFAnalysis.dg.ccdType.ImgH;
			initPanelSize(ccdWalWidth, ccdWalHeight);
			Width = UC_subWin.Width + Width - ClientRectangle.Width;
			Height = UC_subWin.Height + UC_fusionAdjust.Height + Height - ClientRectangle.Height;
			break;
		default:
			LanlaBex.MELVIRIX_GetImgRGB24Size(formIndex, ref ccdWidth, ref ccdHeight, ref ccdWalWidth, ref ccdWalHeight);
			initPanelSize(ccdWidth, ccdHeight);
			Width = UC_subWin.Width + Width - ClientRectangle.Width;
			Height = UC_subWin.Height + Height - ClientRectangle.Height;
			break;
		}
		switch (imageType)
		{
		case 3:
			getPanelBackGroudImage(fm.dfm.curFAnalysis);
			break;
		case 4:
			getPanelBackGroudImage(fm.dfm.curFAnalysis);
			break;
		case 6:
			getPanelBackGroudImage(dcl.fileFullName);
			break;
		}
	}

	/// <summary>
	/// Builds the background from raw bytes sized ccdWalWidth x ccdWalHeight. In mode 5 the bytes
	/// come from the analysis form's channel and are also handed to this channel through
	/// MelviRix_SetBufferPicFile. The row loop reads width*height*3 bytes, so ccdType.length needs
	/// to be at least that.
	/// </summary>
	public void getPanelBackGroudImage(FormAnalysis fAnalysis)
	{
		image = new Bitmap(ccdWalWidth, ccdWalHeight);
		byte[] imageBytes;
		if (openMode == 5)
		{
			imageBytes = new byte[(int)fAnalysis.dg.ccdType.length];
			LanlaBex.GetSATplusCCDOverLayImg(fAnalysis.formIndex, imageBytes);
			LanlaBex.MelviRix_SetBufferPicFile(formIndex, imageBytes, ccdWalWidth, ccdWalHeight, (int)fAnalysis.dg.ccdType.length);
		}
		else
		{
			imageBytes = new byte[ccdWalWidth * ccdWalHeight * 3];
			LanlaBex.MELVIRIX_GetImgRGB24Data(formIndex, imageBytes, ccdWalWidth * ccdWalHeight * 3);
		}
		Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
		BitmapData bitmapData = image.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
		IntPtr scan = bitmapData.Scan0;
		// The source holds tightly packed 24-bit rows of width*3 bytes, the same size the read
		// call above was asked for; each row goes to its stride-aligned place in the bitmap.
		for (int y = 0; y < image.Height; y++)
		{
			Marshal.Copy(imageBytes, y * image.Width * 3, new IntPtr(scan.ToInt64() + (long)y * bitmapData.Stride), image.Width * 3);
		}
		image.UnlockBits(bitmapData);
		UC_subWin.panel_subwin.BackgroundImage = image;
		UC_subWin.panel_subwin.CreateGraphics().InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
	}

	/// <summary>
	/// Image.FromStream needs its stream kept open for the image's lifetime, so the image is copied
	/// into a new Bitmap and the file is closed in finally. The height is then recomputed from the
	/// aspect ratio, e.g. 640 * (480/640) = 480. The sub-window, the buffer sizes and the form are
	/// then fitted to the image.
	/// </summary>
	public void getPanelBackGroudImage(string path)
	{
		Stream stream = new FileStream(path, FileMode.Open);
		Image image;
		try
		{
			using (Image source = Image.FromStream(stream))
			{
				image = new Bitmap(source);
			}
		}
		finally
		{
			stream.Close();
		}
		int width = image.Width;
		int height = image.Height;
		UC_subWin.Width = image.Width;
		UC_subWin.Height = image.Height;
		UC_subWin.Height = Convert.ToInt32(UC_subWin.Width * ((float)height / (float)width));
		ccdWalWidth = UC_subWin.Width;
		ccdWalHeight = UC_subWin.Height;
		ccdPanelWidth = UC_subWin.Width;
		ccdPanelHeight = UC_subWin.Height;
		Width = UC_subWin.Width + Width - ClientRectangle.Width;
		Height = UC_subWin.Height + Height - ClientRectangle.Height;
		UC_subWin.panel_subwin.BackgroundImage = image;
		UC_subWin.panel_subwin.CreateGraphics().InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
	}

	public void filePanel_subwinBackgroundImage()
	{
		UC_subWin.panel_subwin.BackgroundImage = image;
	}

	/// <summary>
	/// Closes the linked analysis form and, in report mode, removes this form's panel and list
	/// entries. It then closes the native channel and drops this form from fm.formCCDList. When no
	/// forms of this type remain, fusion and save-as are disabled; if no analysis forms remain
	/// either, close-all and saveIRW are disabled too.
	/// </summary>
	private void FormCCDPLAY_FormClosed(object sender, FormClosedEventArgs e)
	{
		if (fAnalysis != null)
		{
			fAnalysis.Close();
		}
		if (fm.IsReport)
		{
			fm.aFunction.deleteFormPanel(this);
			fm.fReport.reportPanel.list_FormCCFList.Remove(this);
			// List.Remove drops only the first match, so a second entry for this form is removed
			// here.
			if (fm.fReport.reportPanel.list_FormCCFList.Contains(this))
			{
				fm.fReport.reportPanel.list_FormCCFList.Remove(this);
			}
			if (fAnalysis != null && fm.fReport.reportPanel.list_FormAnalysisList.Contains(fAnalysis))
			{
				fm.fReport.reportPanel.list_FormAnalysisList.Remove(fAnalysis);
				fAnalysis.Close();
			}
		}
		LanlaBex.MelviRixChannelClose(formIndex);
		fm.formCCDList.Remove(this);
		if (fm.formCCDList.Count == 0)
		{
			fm.tSBtn_S_operater_fusion.Enabled = false;
			fm.menuItem_op_fusion.Enabled = false;
			fm.menuItem_CCDSaveAs.Enabled = false;
			if (fm.dfm.formsList.Count == 0)
			{
				fm.menuItem_op_closeAllForms.Enabled = false;
				fm.tSBtn_S_operater_closeAllForms.Enabled = false;
				fm.menuItem_file_saveIRW.Enabled = false;
			}
		}
	}

	/// <summary>
	/// IsMergeData is set and then reset, so it ends false after the handler.
	/// </summary>
	private void panel_subwin_MouseMove(object sender, MouseEventArgs e)
	{
		if (fAnalysis != null)
		{
			fm.dfm.getPointTempFlag = true;
			fm.dfm.IsMergeData = true;
			fm.dfm.IsMergeData = false;
		}
	}

	private void panel_subwin_MouseUp(object sender, MouseEventArgs e)
	{
		if (fAnalysis != null)
		{
			ccdDataFlag = true;
			fm.dfm.IsMergeData = true;
			fm.dfm.IsMergeData = false;
		}
	}

	private void panel_subwin_MouseDown(object sender, MouseEventArgs e)
	{
		if (base.FormBorderStyle == FormBorderStyle.None)
		{
			fm.aFunction.SetMeTop(this);
		}
	}

	/// <summary>
	/// Clears the point selection (pointIndex -1) when the pointer enters the image.
	/// </summary>
	private void panel_subwin_MouseEnter(object sender, EventArgs e)
	{
		dg.chartID = (Graphic)240uL;
		dg.pointIndex = -1;
	}

	private void panel_subwin_Paint(object sender, PaintEventArgs e)
	{
		LanlaBex.MELVIRIX_NeedPaint(formIndex);
		int count = dg.chartInfoDic.Count;
	}

	/// <summary>
	/// Scales original onto a white canvas of the target size, then copies the 24bpp pixels into
	/// buf as one block, row padding included. Each row is (w*24+31)&gt;&gt;5&lt;&lt;2 bytes; w = 5
	/// gives 151&gt;&gt;5 = 4, times 4 = 16 bytes, not 15. buf must hold that times size.Height.
	/// </summary>
	public void FuncReSizeImgToBuf(Bitmap original, Size size, byte[] buf)
	{
		Bitmap bitmap = new Bitmap(size.Width, size.Height);
		Bitmap bitmap2 = (Bitmap)original.Clone();
		Graphics graphics = Graphics.FromImage(bitmap);
		graphics.Clear(Color.White);
		graphics.DrawImage(bitmap2, new Rectangle(0, 0, size.Width, size.Height), 0, 0, original.Size.Width, original.Size.Height, GraphicsUnit.Pixel);
		graphics.Dispose();
		Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
		BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
		IntPtr scan = bitmapData.Scan0;
		Marshal.Copy(scan, buf, 0, (size.Width * 24 + 31 >> 5 << 2) * size.Height);
		bitmap.UnlockBits(bitmapData);
	}

	/// <summary>
	/// The merge form is refreshed only for an active type-5 overlay, and not while
	/// initOpenOverLayFile is true.
	/// </summary>
	private void FormCCDPLAY_SizeChanged(object sender, EventArgs e)
	{
		LanlaBex.MELVIRIX_NeedPaint(formIndex);
		if (!initOpenOverLayFile && fAnalysis != null && fAnalysis.dcl.overLayFlag && fAnalysis.dcl.overLayType == 5)
		{
			fm.aFunction.upDateMergeForm(fAnalysis, this);
		}
	}

	/// <summary>
	/// Makes this form current in fm.dfm. When fusion data exists, it also makes the linked
	/// analysis form current and forwards the activation to it.
	/// </summary>
	private void FormCCDPLAY_Activated(object sender, EventArgs e)
	{
		if (fm.aFunction.checkFormAnalysisExist())
		{
			fm.tSBtn_S_operater_fusion.Enabled = true;
			fm.menuItem_op_fusion.Enabled = true;
			changeMenuState();
		}
		fm.dfm.curFCCD = this;
		if (ccdDataExist)
		{
			if (fAnalysis != null)
			{
				fm.dfm.curFAnalysis = fAnalysis;
				if (fAnalysis.dg != null)
				{
					fAnalysis.FormAnalysis_Activated(sender, e);
				}
			}
		}
	}

	public void changeMenuState()
	{
		fm.menuItem_op_fusion.Enabled = true;
		fm.tSBtn_S_operater_fusion.Enabled = true;
	}

	private void setMenuState()
	{
		fm.menuItem_CCDSaveAs.Enabled = true;
	}

	/// <summary>
	/// Forwards the deactivation to the linked analysis form only when it has graph data.
	/// </summary>
	private void FormCCDPLAY_Deactivate(object sender, EventArgs e)
	{
		fm.toolStrip_shortCut_toolChart.Enabled = true;
		if (fAnalysis != null && fAnalysis.dg != null)
		{
			fAnalysis.FormAnalysis_Deactivate(sender, e);
		}
	}

	/// <summary>
	/// Type 5 drops the slider layout, closes the analysis form and then this form. fAnalysis is
	/// nulled first, so FormCCDPLAY_FormClosed does not close it again. Type 4 cancels the native
	/// overlay on the analysis channel, resets its flag and slider value, and repaints it. Other
	/// types do nothing.
	/// </summary>
	private void button_cancleFuse_Click(object sender, EventArgs e)
	{
		if (fAnalysis == null)
		{
			return;
		}
		switch (fAnalysis.dcl.overLayType)
		{
		case 5:
			ccdDataExist = false;
			initTracBar();
			fAnalysis.Close();
			fAnalysis = null;
			Close();
			break;
		case 4:
			LanlaBex.OverLay_Ir_Cancel(fAnalysis.formIndex);
			fAnalysis.dcl.overLayFlag = false;
			fAnalysis.dcl.trackBarIRValue = 0;
			if (this != null)
			{
				fm.aFunction.cancleOverLay(fAnalysis);
				ccdDataExist = false;
				initTracBar();
			}
			LanlaBex.NeedPaint(fAnalysis.formIndex);
			break;
		}
	}

	/// <summary>
	/// An empty name, which getFileName returns on cancel or when fileExsit fails, gives null.
	/// Otherwise the fused view is saved to the file and reopened as a new analysis form.
	/// </summary>
	public FormAnalysis saveFusePicture(string fileName)
	{
		if (fileName == "")
		{
			return null;
		}
		fm.aFunction.playFileSnap(fAnalysis, fileName);
		return openFusionFile(this, fileName);
	}

	/// <summary>
	/// The default name is the current time reduced to digits, yyyyMMddHHmmss. The chosen extension
	/// is stored lower-cased in fm.dfm.snapSaveType.
	/// </summary>
	public string getFileName()
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Filter = "*.jpg|*.jpg|*.bmp|*.bmp";
		saveFileDialog.AddExtension = true;
		saveFileDialog.Title = fAnalysis.Text + fm.ds.sysytemsurpluslang("saveas", fm.dfm.systemLanguage) + " ";
		saveFileDialog.FileName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(":", "").Replace("-", "")
			.Replace(" ", "");
		string result = "";
		if (saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			if (!fm.aFunction.fileExsit(saveFileDialog.FileName))
			{
				return "";
			}
			result = saveFileDialog.FileName;
			fm.dfm.snapSaveType = Path.GetExtension(result).Trim().ToLower();
		}
		return result;
	}

	/// <summary>
	/// Takes the last entry of fm.dfm.formsList as the form just opened. In report mode its parent
	/// panel is placed at fCCD's parent location offset by fCCD._fAnalysis's location, so
	/// fCCD._fAnalysis must be set.
	/// </summary>
	public FormAnalysis openFusionFile(FormCCDPLAY fCCD, string fileName)
	{
		string[] fileNames = new string[1];
		fileNames[0] = fileName;
		fm.proFunction.openSatFiles(fileNames, 0);
		FormAnalysis formAnalysis = fm.dfm.formsList[fm.dfm.formsList.Count - 1];
		if (fm.IsReport)
		{
			Point location = fCCD.Parent.Location;
			Point point = new Point(location.X + fCCD._fAnalysis.Location.X, fCCD.Parent.Location.Y + fCCD._fAnalysis.Location.Y);
			formAnalysis.Parent.Location = point;
		}
		else
		{
			formAnalysis.Location = fCCD.Location;
		}
		return formAnalysis;
	}

	public void setCCDState()
	{
	}

	private void tSpMenuItem_delete_Click(object sender, EventArgs e)
	{
		deleteCCD();
	}

	/// <summary>
	/// Outside report mode this only closes the form, and FormCCDPLAY_FormClosed does the cleanup.
	/// In report mode the form is removed through the fused or unfused path, chosen by this form's
	/// dcl.overLayFlag, and the menus are updated here.
	/// </summary>
	public void deleteCCD()
	{
		if (fm.IsReport)
		{
			if (dcl.overLayFlag)
			{
				deleteFuseCCD();
			}
			else
			{
				deleteUnFusedCCD();
			}
			if (fm.proFunction.getFormCCDListCount() == 0)
			{
				fm.tSBtn_S_operater_fusion.Enabled = false;
				fm.menuItem_op_fusion.Enabled = false;
				if (fm.dfm.formsList.Count == 0)
				{
					fm.menuItem_op_closeAllForms.Enabled = false;
					fm.tSBtn_S_operater_closeAllForms.Enabled = false;
					fm.menuItem_file_saveIRW.Enabled = false;
				}
			}
		}
		else
		{
			Close();
		}
	}

	public void deleteFuseCCD()
	{
		fm.aFunction.deleteFormCCDPanel(this);
		fm.proFunction.deleteFuseCCD(this);
		redoUndoDeleteFlag = true;
	}

	public void deleteUnFusedCCD()
	{
		fm.aFunction.deleteFormPanel(this);
		redoUndoDeleteFlag = true;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds a single panel filling a 351x274 client area, with no maximize box and a 200x100
	/// minimum size, and wires the four form-level events.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormCCDPLAY));
		panel_CCDPLAY = new System.Windows.Forms.Panel();
		SuspendLayout();
		panel_CCDPLAY.BackColor = System.Drawing.SystemColors.Control;
		panel_CCDPLAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		panel_CCDPLAY.Dock = System.Windows.Forms.DockStyle.Fill;
		panel_CCDPLAY.Location = new System.Drawing.Point(0, 0);
		panel_CCDPLAY.Name = "panel_CCDPLAY";
		panel_CCDPLAY.Size = new System.Drawing.Size(351, 274);
		panel_CCDPLAY.TabIndex = 0;
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.ClientSize = new System.Drawing.Size(351, 274);
		base.Controls.Add(panel_CCDPLAY);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimumSize = new System.Drawing.Size(200, 100);
		base.Name = "FormCCDPLAY";
		base.Text = "FormCCDPLAY";
		base.Deactivate += new System.EventHandler(FormCCDPLAY_Deactivate);
		base.SizeChanged += new System.EventHandler(FormCCDPLAY_SizeChanged);
		base.Activated += new System.EventHandler(FormCCDPLAY_Activated);
		base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormCCDPLAY_FormClosed);
		ResumeLayout(false);
	}
}
