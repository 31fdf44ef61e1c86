/*
 * Lets the user tune how an infrared channel is blended over a visible-light channel: pick a
 * fusion mode with radio buttons, set opacity with a 0–255 track bar mirrored by a percentage
 * spinner, zoom the infrared panel, then apply or cancel. One constructor gets its context from a
 * FormVisualImage through initDataObject and initFunctionObject, while the other takes fm and
 * UC_IR_subwin straight from a container subwindow and initializes the embedded wizard control.
 * Mode changes go through setParentState and then freshChannel, and opacity changes redraw the
 * channel; all of these pass the channel ids of UC_IR_subwin (and UC_CCD_subwin) to FrameWork, so
 * those fields must be set first. Fuse_Adjust_apply builds the memory data, stores or saves the
 * result according to the system setting, and closes the analysis form.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.Data;
using MileRex.Business;
using MileRex.Component;
using System.Drawing;
using MileRex.UserControls.Vidzard;

namespace MileRex.UserControls.UserC_Channel
{
    public partial class UserC_Fuse_Adjust : UserControl
    {

        FormMain fm;
        public FormVisualImage fVisualImage;

        public Size size_Origin;
        /// <summary>
        /// Not read anywhere in this class.
        /// </summary>
        public FuseType lastType;//作为上一次的融合类型判断依据
        public MemoryChannelData temp_MemoryChannelData;
        public UserC_IR_SubWin UC_IR_subwin;
        public UserC_CCD_SubWin UC_CCD_subwin;

        /// <summary>
        /// fm stays null until initDataObject reads it from fVisualImage, so the language call has
        /// to come after it.
        /// </summary>
        public UserC_Fuse_Adjust(FormVisualImage fVisualImage)
        {
            InitializeComponent();
            this.fVisualImage = fVisualImage;
            initDataObject();
            initFunctionObject();

            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 图像复原框调用时-->勾边复原
        /// </summary>
        public UserC_Fuse_Adjust(UserC_Container_SubWin UC_C_Subwin)
        {
            // fm must be assigned before dataAssign, because dataAssign reads fm.dfm;
            // UC_CCD_subwin and temp_MemoryChannelData are left unset on this path.
            InitializeComponent();
            this.fm = UC_C_Subwin.fm;
            this.UC_IR_subwin = UC_C_Subwin.UC_IR_subwin;
            dataAssign();
            userC_Fuse_Vizard.InitFuseData(UC_C_Subwin.fAnalysis);
            fm.languageFun.setControlLanguage(this);
            // Captured after InitializeComponent, so it holds the designer size of 644 by 179
            // unless the language call resized the control.
            this.size_Origin = this.Size;
        }

        public void initDataObject()
        {
            fm = fVisualImage.fm;
            this.size_Origin = this.Size;
            UC_CCD_subwin = fVisualImage.UC_C_subwin.UC_CCD_subwin;
            // An empty placeholder; Fuse_Adjust_apply replaces it through initMemoryChannelData
            // before it is used.
            temp_MemoryChannelData = new MemoryChannelData();

            dataAssign();
        }

        /// <summary>
        /// 数据分配
        /// </summary>
        public void dataAssign()
        {
            // In the STD edition only the whole-image mode stays visible.
            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {
                radioButton_ISO_L0494.Visible = false;
                radioButton_Area_L0055.Visible = false;
            }
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            // When this edition test returns true, the isothermal and area modes cannot be chosen.
            bool t = fm.setEdition.IsTest("fuse_ISOAndArea", false);
            radioButton_ISO_L0494.Enabled = !t;
            radioButton_Area_L0055.Enabled = !t;

            // The graph combo box is only usable while area mode is selected, and it starts with
            // no items.
            this.comboBox_graphSn.Enabled = this.radioButton_Area_L0055.Checked;
            comboBox_graphSn.Items.Clear();
            SetButtonFlag(this.pictureBox_zoomIn);
            SetButtonFlag(this.pictureBox_zoomOut);
            SetButtonFlag(this.pictureBox_zoom);
        }

        /// <summary>
        /// Hooks this control to an infrared subwindow; area mode is enabled only when that
        /// subwindow already has at least one chart, and freshChannel applies the current track bar
        /// ratio right away.
        /// </summary>
        public void register(UserC_IR_SubWin UC_IR_SubWin)
        {
            UC_IR_subwin = UC_IR_SubWin;

            this.radioButton_Area_L0055.Enabled = UC_IR_subwin.dg.chartInfoDic.Count > 0;

            UC_IR_SubWin.dwg.BindChartEvent+=new DrawGraphs.BindChartHander(dwg_BindChartEvent);
            freshChannel();
        }

        /// <summary>
        /// Subscribed in register but does nothing.
        /// </summary>
        void dwg_BindChartEvent(ChartInfo chartInfo, bool flagAdd)
        {
        }

        #region 融合类型选择
        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being selected, so
        /// the Checked test applies only the newly chosen mode, and only once.
        /// </summary>
        private void radioButton_ISO_L0494_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_ISO_L0494.Checked)
            {
                checkBox_showType_L0909.Enabled = true;
                setParentState(FuseType.Temperature);
                freshChannel();
            }
        }

        private void radioButton_all_L0493_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_all_L0493.Checked)
            {
                checkBox_showType_L0909.Enabled = false;
                setParentState(FuseType.All);
                freshChannel();
            }
        }

        private void radioButton_Area_L0055_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the Checked test so that the combo box is also disabled when area mode
            // is cleared.
            this.comboBox_graphSn.Enabled = this.radioButton_Area_L0055.Checked;
            if (this.radioButton_Area_L0055.Checked)
            {
                checkBox_showType_L0909.Enabled = true;
                setParentState(FuseType.Area);
                freshChannel();
            }
        }
        #endregion

        /// <summary>
        /// Alpha is inverted from the slider: the default slider value 127 gives alpha 128, and 255
        /// gives alpha 0. The channel is then re-initialized and redrawn so the change shows at
        /// once.
        /// </summary>
        public void freshChannel()
        {
            FrameWork.FrameWork.SetChannelAlpha(UC_IR_subwin.dcl.channel_Id, 255 - this.trackBar_Ratio_L0491.Value);
            FrameWork.FrameWork.InitChannel(UC_IR_subwin.dcl.channel_Id, null);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }


        /// <summary>
        /// The outline-fusion button is enabled only for FuseType.All. The enum value is passed as
        /// an int to the merge mode of the visible and infrared channel pair, and the fusion
        /// temperature panel is updated to match.
        /// </summary>
        public void setParentState(FuseType fuseType)
        {
            this.button_mozib_OK_L20081.Enabled = true;
            if (fuseType != FuseType.All)
            {
                this.button_mozib_OK_L20081.Enabled = false;
                
            }
            FrameWork.FrameWork.SetMergeMode(UC_CCD_subwin.dvcl.channel_Id, UC_IR_subwin.dcl.channel_Id, (int)fuseType);
            UC_IR_subwin.UC_C_subwin.UC_fuse_temp.SetFormData(UC_IR_subwin, fuseType);
        }

        /// <summary>
        /// 关闭窗口 -->还原图像 -->结束
        /// </summary>
        private void btn_cancel_L0406_Click(object sender, EventArgs e)
        {
            UC_IR_subwin.fAnalysis.closeForm(CloseReason.UserClosing);
        }

        private void trackBar_Ratio_L0491_Scroll(object sender, EventArgs e)
        {
            if (UC_IR_subwin == null) return;
            // Converts the slider's 0–255 value to the spinner's percentage; setting it raises
            // numericUpDown_Ratio_ValueChanged, which writes back to the slider.
            this.numericUpDown_Ratio.Value = trackConvert255to100(((TrackBar)sender).Value);
        }

        private void numericUpDown_Ratio_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates: 50% gives about 127.5, which becomes 127.
            this.trackBar_Ratio_L0491.Value = (int)trackConvert100to255(((Com_UpDown)sender).Value);
        }

        private decimal trackConvert255to100(decimal num)
        {
            return convertTrackData(num, false);
        }

        private decimal trackConvert100to255(decimal num)
        {
            return convertTrackData(num, true);
        }

        /// <summary>
        /// flagTofloat true multiplies by 2.55 (percent to 0–255) and false divides by 2.55 (255
        /// gives 100). Only results above 255 are capped; no lower bound is applied.
        /// </summary>
        public decimal convertTrackData(decimal num, bool flagTofloat)
        {
            double valEnd = 2.55;
            if (!flagTofloat)
            {
                valEnd = 1 / 2.55;
            }
            decimal tmpDec = (decimal)((float)num * valEnd);
            if (tmpDec > 255)
            {
                return (decimal)255;
            }
            return tmpDec;
        }

        #region 确定-->融合保存以及关闭窗口
        private void btn_ok_L0405_Click(object sender, EventArgs e)
        {
            Fuse_Adjust_apply(false);
        }
        #endregion

        private void trackBar_Ratio_L0491_ValueChanged(object sender, EventArgs e)
        {
            // Same alpha inversion and redraw as freshChannel, using the slider's new value.
            FrameWork.FrameWork.SetChannelAlpha(UC_IR_subwin.dcl.channel_Id, 255 - ((TrackBar)sender).Value);
            FrameWork.FrameWork.InitChannel(UC_IR_subwin.dcl.channel_Id, null);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);   
        }

        /// <summary>
        /// 图像复原确认
        /// </summary>
        public void Fuse_Adjust_apply(bool bIsMizobe)
        {
            // Outside the STD edition, a true edition test makes this a no-op, and the window
            // stays open.
            if (fm.dfm.SystemEdition != SystemEdition.STD && fm.setEdition.IsTest(true))
            {
                return;
            }
            // The snapshot is taken before the outline-fusion flag is changed, and it keeps either
            // the infrared or the visible part depending on the save radio button.
            initMemoryChannelData();

            UC_IR_subwin.dcl.flag_IsGouBianFuse = bIsMizobe;

            FrameWork.FrameWork.SetMizobeMerge(UC_IR_subwin.dcl.channel_Id, bIsMizobe);

            switch (fm.dfm.data_System_File.memoryDataDone)
            {
                case (MemoryDataDone.AutoOpen):
                    fm.proFunction.operateFuseMemoryChannel(UC_IR_subwin, temp_MemoryChannelData);
                    break;
                case (MemoryDataDone.AutoSave):
                    // The file name is the current time in yyyyMMddHHmmss form, with the
                    // configured file type's name as the extension, inside the fusion folder; the
                    // folder is then opened.
                    string filePath = fm.dfm.data_System_File.filefullPath_Fuse + "\\"
                                      + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "." + fm.dfm.data_System_File.fileType.ToString();
                    fm.proFunction.saveMergerChannelImage(UC_IR_subwin, filePath, SaveAsStyle.E_TEMP_UNGRAPH_THUMB);
                    FileIOOperate.openDirectory(fm.dfm.data_System_File.filefullPath_Fuse, fm.languageFun.GetCodeText("M014"));
                    break;
                case (MemoryDataDone.ManualDone):
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = fm.languageFun.resourceCode.GetString("C022");
                    // Filter index 1 is used for JPG and 2 for any other file type.
                    saveFileDialog.FilterIndex = fm.dfm.data_System_File.fileType == FileType.JPG ? 1 : 2;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        fm.proFunction.saveMergerChannelImage(UC_IR_subwin, saveFileDialog.FileName, SaveAsStyle.E_TEMP_UNGRAPH_THUMB);
                    }
                    else//取消时则不关闭视频融合窗口
                    {
                        return;
                    }
                    break;
            }
            // Reached for every storage mode except a cancelled save dialog, including values the
            // switch does not list.
            UC_IR_subwin.fAnalysis.closeForm(CloseReason.UserClosing);
        }

        public void initMemoryChannelData()
        {
            temp_MemoryChannelData = fm.proFunction.initMemoryChannelData(UC_IR_subwin, radiobutton_saveIRarea_L10055.Checked);
        }

        private void pictureBox_zoomIn_Click(object sender, EventArgs e)
        {
            resizeIRChannel(ZoomType.ZoomIn);
        }

        private void pictureBox_zoom_Click(object sender, EventArgs e)
        {
            resizeIRChannel(ZoomType.Zoom);
        }

        private void pictureBox_zoomOut_Click(object sender, EventArgs e)
        {
            resizeIRChannel(ZoomType.ZoomOut);
        }

        public void resizeIRChannel(ZoomType zoomType)
        {
            // The panel size comes from the form-level resize helper for the chosen zoom type; the
            // channel is then re-initialized and redrawn at that size.
            UC_IR_subwin.Panel_Ir_subwin.Size = fm.initFormFun.resizeFormPanel(UC_IR_subwin.fAnalysis, zoomType);
            FrameWork.FrameWork.InitChannel(UC_IR_subwin.dcl.channel_Id, null);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// Gives the image buttons pressed feedback: a sunken border on mouse down, cleared on
        /// mouse up or when the pointer leaves.
        /// </summary>
        private void SetButtonFlag(PictureBox picBox)
        {
            picBox.MouseDown += new MouseEventHandler(picBox_MouseDown);
            picBox.MouseLeave += new EventHandler(picBox_MouseLeave);
            picBox.MouseUp += new MouseEventHandler(picBox_MouseUp);
        }

        void picBox_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            pictureBox.BorderStyle = BorderStyle.None;
        }

        void picBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            pictureBox.BorderStyle = BorderStyle.None;
        }

        void picBox_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            pictureBox.BorderStyle = BorderStyle.Fixed3D;
        }

        private void button_mozib_OK_Click(object sender, EventArgs e)
        {
            Fuse_Adjust_apply(true);
        }
    }
}
