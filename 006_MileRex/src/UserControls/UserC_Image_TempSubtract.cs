/*
 * Combines two infrared images, A and B, into a new image holding their temperature difference or,
 * after setIsTempAdd(true), their sum. The constructor links both file views to the main form's
 * analysis list and fills the shape list from whichever image the chosen order puts first,
 * refreshing it when that view loads a picture. Apply reads the order from the radio buttons into
 * UC_IR_subwin_A and UC_IR_subwin_B and takes a layer id from the shape list. SetTempSubtract then
 * checks the pair, builds the result window, and saves it, keeps it open, or saves and closes it
 * according to the system file setting, before closing the host form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Business;
using MileRex.FrameWork;
using MileRex.Properties;
using MileRex.UserControls.UserC_Channel;
using ChannelSub;
using CSOpenGL;
namespace MileRex.UserControls
{
    //红外减影控件
    public partial class UserC_Image_TempSubtract : UserControl
    {
        #region 成员变量

        /// <summary>
        /// Host form. In add mode this control sets its title, and it enables the form's OK button
        /// when image A already has a current analysis.
        /// </summary>
        private FormTempSubtract fTempSubtract;
        /// <summary>
        /// Main form taken from the host, which provides the language, analysis and file services
        /// used throughout. It is set in the constructor before any of those services is called.
        /// </summary>
        private FormMain fm;

        //通道数据定义
        public MemoryChannelData temp_MemoryChannelData = new MemoryChannelData();

        /// <summary>
        /// First operand. Its channel id and real size seed the result channel in
        /// initMemoryChannelData. Set in Apply.
        /// </summary>
        public UserC_Channel.UserC_IR_SubWin UC_IR_subwin_A;
        /// <summary>
        /// Second operand, subtracted from or added to UC_IR_subwin_A.
        /// </summary>
        public UserC_Channel.UserC_IR_SubWin UC_IR_subwin_B;

        /// <summary>
        /// Layer id passed to SubtractChannel or PlusChannel. It starts at 1 and Apply overwrites
        /// it only when the shape option is checked and has a selection, so otherwise the last
        /// value stays.
        /// </summary>
        private int iLayerId=1;
        /// <summary>
        /// Chooses PlusChannel over SubtractChannel in every save mode of SetTempSubtract.
        /// </summary>
        private bool bIsTempAdd = false;
        #endregion

        #region 构造函数

        //构造函数
        public UserC_Image_TempSubtract(FormTempSubtract fTempSubtract)
        {
            InitializeComponent();
            this.fTempSubtract =fTempSubtract;
            // fm must be assigned here, because initData and initEvent both call through it.
            fm = fTempSubtract.fm;

            //初始化数据对象
            initDataObject();

            //初始化方法对象
            initFunctionObject();

            // 使用当前语言
            fm.languageFun.setControlLanguage(this);
        }

        //初始化数据对象
        public void initDataObject()
        {
            //绑定数据
            initData();
        }
        //数据给定值

        public void dataAssign()
        {
            // Replaces the channel data with the default value of its type.
            temp_MemoryChannelData = default(MemoryChannelData);
        }
        //初始化方法对象
        public void initFunctionObject()
        {
            //绑定事件
            initEvent();
        }
        #endregion

        #region 绑定事件

        //绑定事件
        public void initEvent()
        {
            //======================================================
            //绑定控件事件
            //======================================================
            //文件树加载图片成功事件
            userC_ViewFile_IR_A.BindChartEvent += new UserC_ViewFile.BindChartHander(userC_ViewFile_IR_A_BindChartEvent);
            // Both views report loaded images, but each handler reacts only when its image comes
            // first in the chosen order.
            userC_ViewFile_IR_B.BindChartEvent += new UserC_ViewFile.BindChartHander(userC_ViewFile_IR_B_BindChartEvent);

            // 使用当前语言
            fm.languageFun.setControlLanguage(this);
        }

      
        #endregion

        #region 页面事件

        /// <summary>
        /// Refills the shape list from image A's window only when A - B is chosen, so the list
        /// follows the image that becomes the first operand. Changing the radio buttons later does
        /// not refill it by itself.
        /// </summary>
        private void userC_ViewFile_IR_A_BindChartEvent(UserC_Channel.UserC_IR_SubWin UC_IR_SubWin)
        {
            if (this.radioButton_A_B_L0483.Checked)
            {
                this.initComBoxChart(UC_IR_SubWin);
            }
        }
        /// <summary>
        /// Same rule for image B when B - A is chosen.
        /// </summary>
        private void userC_ViewFile_IR_B_BindChartEvent(UserC_Channel.UserC_IR_SubWin UC_IR_SubWin)
        {
            if (this.radioButton_B_A_L0484.Checked)
            {
                this.initComBoxChart(UC_IR_SubWin);
            }

        }
        #endregion

        #region 方法

        //绑定初始化数据
        public void initData()
        {
            // Both views get the same analysis list, so either one can pick any open analysis.
            System.Collections.Generic.List<FormAnalysis> fAnalysisList = fm.aFunction.getfAnalysisList();
            System.Collections.Generic.List<FormVisualImage> fVisualImageList = fm.aFunction.getfVisualImageList();

            try
            {
                this.userC_ViewFile_IR_A.fm = this.fm;
                this.userC_ViewFile_IR_A.list_fAnalysis = fAnalysisList;

                this.userC_ViewFile_IR_B.fm = this.fm;
                this.userC_ViewFile_IR_B.list_fAnalysis = fAnalysisList;
                
                // Only when view A already has a current analysis is the shape list filled and the
                // OK button enabled at start.
                if (this.userC_ViewFile_IR_A.fAnalysis_current != null)
                {
                    this.initComBoxChart(this.userC_ViewFile_IR_A.fAnalysis_current.UC_C_subwin.UC_IR_subwin);
                    this.fTempSubtract.button_ok_L0405.Enabled = true;
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and shown, and construction continues.
                FileIOOperate.WriteLog(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
            finally
            { }
        }

        /// <summary>
        /// Add mode relabels the order choices and hides the shape option. Passing false only
        /// stores the flag and changes no text.
        /// </summary>
        public void setIsTempAdd(bool bIsAdd)
        {
            bIsTempAdd = bIsAdd;
            if (bIsTempAdd)
            {
                this.radioButton_A_B_L0483.Text = "A + B";
                this.radioButton_B_A_L0484.Text = "B + A";
                this.radioGroupBox_chartObject_L0619.Visible = false;
                // The title follows the saved language setting: "zh-CN" gets the Chinese title,
                // and any other value gets the English one.
                if (MileRex.Properties.Settings.Default.Language == "zh-CN")
                {
                    this.fTempSubtract.Text = "温度相加";                 
                }
                else
                {
                    this.fTempSubtract.Text = "Image Add";
                }
            }
        }
        public bool isTempAdd()
        {
            return bIsTempAdd;
        }
        /// <summary>
        /// 初始化图形选项下拉列表
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        private void initComBoxChart(UserC_Channel.UserC_IR_SubWin UC_IR_SubWin)
        {
            // 清空列表
            comboBox_chart.Items.Clear();

            // 填充列表
            foreach (ChartInfo item in UC_IR_SubWin.dg.chartInfoDic.Values)
            {
                // Only circles, rectangles and polygons are listed; other chart types in the
                // dictionary are skipped. Each item shows the layer name and carries its
                // ChartInfo, which Apply reads back for the layer id.
                switch (item.chart_id)
                {
                    // 椭圆
                    case Graphic.Circle:
                        comboBox_chart.Items.Add(new EnumItem(item.chartParam.LayerName, item));
                        break;

                    // 矩形
                    case Graphic.Rectangle:
                        comboBox_chart.Items.Add(new EnumItem(item.chartParam.LayerName, item));
                        break;

                    // 多边形
                    case Graphic.Polygon:
                        comboBox_chart.Items.Add(new EnumItem(item.chartParam.LayerName, item));
                        break;
                }
            }

            // 选中第一个
            if (comboBox_chart.Items.Count > 0)
            {
                // With at least one shape, the first is preselected and the option is enabled.
                // With none, the option is disabled and unchecked, so Apply keeps the previous
                // iLayerId.
                comboBox_chart.SelectedIndex = 0;

                radioGroupBox_chartObject_L0619.Enabled = true;
            }
            else
            {
                radioGroupBox_chartObject_L0619.Enabled = false;
                radioGroupBox_chartObject_L0619.Checked = false;
            }
        }
        //应用
        public void Apply()
        {
            // Any exception below is logged and shown, and the host form stays open. This includes
            // the NullReferenceException raised when a view has no current analysis.
            try
            {
                // 获取被相减的两通道的界面变量
                if (radioButton_A_B_L0483.Checked == true)
                {
                    // A - B keeps the views in place and B - A swaps them, so UC_IR_subwin_A is
                    // always the first operand (the minuend for subtraction).
                    this.UC_IR_subwin_A = userC_ViewFile_IR_A.fAnalysis_current.UC_C_subwin.UC_IR_subwin;
                    this.UC_IR_subwin_B = userC_ViewFile_IR_B.fAnalysis_current.UC_C_subwin.UC_IR_subwin;
                }
                else
                {
                    this.UC_IR_subwin_A = userC_ViewFile_IR_B.fAnalysis_current.UC_C_subwin.UC_IR_subwin;
                    this.UC_IR_subwin_B = userC_ViewFile_IR_A.fAnalysis_current.UC_C_subwin.UC_IR_subwin;
                }

                // 获取画图对象ID
                if (radioGroupBox_chartObject_L0619.Checked == true && comboBox_chart.SelectedItem != null)
                {
                    // The selected item's stored ChartInfo supplies the layer id. With the option
                    // unchecked, iLayerId keeps its previous value, which is 1 on first use.
                    this.iLayerId = ((ChartInfo)((EnumItem)comboBox_chart.SelectedItem).obj).chartParam.LayerId;
                }

                // 执行相减
                SetTempSubtract();
            }
            catch (System.Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
            finally
            { }
        }      
            //温度相减
        private void SetTempSubtract()
        {
            //被相减的两通道分辨率必须得一样大小
            if (UC_IR_subwin_A.dcl.imageSize.size_original != UC_IR_subwin_B.dcl.imageSize.size_original ||
                (UC_IR_subwin_A.biSNormal + UC_IR_subwin_B.biSNormal) % 2 != 0 )
            {
                // Both images must have the same original size and the same biSNormal parity (an
                // even sum): values 1 and 3 pass, while 1 and 2 fail. On failure the message
                // appears and the host form stays open.
                MessageBox.Show(fm.languageFun.GetCodeText("M024"));
                return;
            }
            // A machine type of 31 on either image rejects the pair the same way, without closing
            // the form.
            if(UC_IR_subwin_A.dcl.get_S_AD_From_IDE_S.machineType == 31 ||UC_IR_subwin_B.dcl.get_S_AD_From_IDE_S.machineType ==31)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M090"));
                return;
            }
            // Each branch builds the result through TempAddiction or TempSubtract. Any other
            // setting value builds nothing, yet the form still closes below.
            switch (fm.dfm.data_System_File.memoryDataDone)
            {
                //直接保存 
                case MemoryDataDone.AutoSave:
                    {
                        // The saved file is named by the current time down to the second (14
                        // digits), so two saves within one second share a name. After saving, the
                        // result window is closed.
                        UserC_IR_SubWin UC_IR_subwin_subsctract;
                        if (bIsTempAdd)
                        {
                            UC_IR_subwin_subsctract = TempAddiction(UC_IR_subwin_A, UC_IR_subwin_B);
                        }
                        else
                        {
                            UC_IR_subwin_subsctract = TempSubtract(UC_IR_subwin_A, UC_IR_subwin_B);
                        }

                        // 生成完整的文件路径
                        string m_strFilePath = fm.dfm.data_System_File.filefullPath_Diff + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "." + fm.dfm.data_System_File.fileType.ToString();
                        // 保存伪彩图片
                        FrameWork.FrameWork.IRChannelSaveAs(UC_IR_subwin_subsctract.dcl.channel_Id, m_strFilePath, 3);

                        // 关闭当前分析窗口
                        UC_IR_subwin_subsctract.fAnalysis.closeForm(CloseReason.UserClosing);

                        // Yes opens the diff folder in Explorer; No just goes on to close the
                        // form.
                        DialogResult dr = MessageBox.Show(fm.languageFun.GetCodeText("M014"), fm.languageFun.GetCodeText("Info"), MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dr == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start("explorer.exe", fm.dfm.data_System_File.filefullPath_Diff);
                        }
                    }
                    break;

                //直接打开
                case MemoryDataDone.AutoOpen:
                    {
                        // The result window stays open for further analysis.
                        UserC_IR_SubWin UC_IR_subwin_subsctract;
                        if (bIsTempAdd)
                        {
                            UC_IR_subwin_subsctract = TempAddiction(UC_IR_subwin_A, UC_IR_subwin_B);
                        }
                        else
                        {
                            UC_IR_subwin_subsctract = TempSubtract(UC_IR_subwin_A, UC_IR_subwin_B);
                        }
                        // The scale, read when the window opened as a copy of the first image,
                        // shows the result's temperatures.
                        fm.proFunction.updataScaleMaxMinTemp(UC_IR_subwin_subsctract.fAnalysis);
                    }
                    break;

                //手动保存              
                case MemoryDataDone.ManualDone:
                    {
                        // 打开保存文件对话框
                        SaveFileDialog saveFileDlg = new SaveFileDialog();

                        // 设置属性
                        saveFileDlg.Filter = "*.jpg|*.jpg|*.bmp|*.bmp";

                        // 设置加载类型
                        if (fm.dfm.data_System_File.fileType == FileType.JPG)
                        {
                            // FilterIndex is 1-based: 1 selects *.jpg and 2 selects *.bmp,
                            // matching the filter order. Any file type other than JPG defaults to
                            // BMP.
                            saveFileDlg.FilterIndex = 1;
                        }
                        else
                        {
                            saveFileDlg.FilterIndex = 2;
                        }

                        // 提示用户选择确定
                        if (saveFileDlg.ShowDialog() == DialogResult.OK)
                        {
                            // The result is computed only after OK. Cancelling computes nothing,
                            // but the host form still closes.
                            UserC_IR_SubWin UC_IR_subwin_subsctract;
           
                            if (bIsTempAdd)
                            {
                                UC_IR_subwin_subsctract = TempAddiction(UC_IR_subwin_A, UC_IR_subwin_B);
                            }
                            else
                            {
                                UC_IR_subwin_subsctract = TempSubtract(UC_IR_subwin_A, UC_IR_subwin_B);
                            }

                            //保存温度相减后图像
                            FrameWork.FrameWork.IRChannelSaveAs(UC_IR_subwin_subsctract.dcl.channel_Id, saveFileDlg.FileName, 3);

                            // 关闭当前分析窗口
                            UC_IR_subwin_subsctract.fAnalysis.closeForm(CloseReason.UserClosing);
                        }
                    }
                    break;
            }
            //关闭窗口
            this.FindForm().Close();
        }
        //图像相减
        private UserC_IR_SubWin TempSubtract(UserC_IR_SubWin UC_IR_subwin_A, UserC_IR_SubWin UC_IR_subwin_B)
        {
            // Order matters here. The channel data must be filled before this control is passed to
            // operateTempsubtractMemoryChannel, and the result window is whatever analysis is
            // current right after that call.
            initMemoryChannelData(UC_IR_subwin_A);
            fm.proFunction.operateTempsubtractMemoryChannel(this);
            UserC_IR_SubWin UC_IR_subwin_subsctract = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;

            // The result window is returned even if this throws, so the callers save or show it
            // either way.
            try
            {
                //===================================================
                //计算结果通道（菜单存储命令，将运算处理得到的结果通道数据转存为FrameWork.dll中的IR_CHANNEL，并画出通道曲线图等）
                //===================================================
                FrameWork.FrameWork.SubtractChannel(UC_IR_subwin_A.dcl.channel_Id, UC_IR_subwin_B.dcl.channel_Id, UC_IR_subwin_subsctract.dcl.channel_Id, iLayerId);
            }
            catch (System.Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
            finally
            {
            }
            return UC_IR_subwin_subsctract;
        }
        /// <summary>
        /// Works like TempSubtract but calls PlusChannel and treats a negative return as failure,
        /// showing a message. The window is returned in every case.
        /// </summary>
        private UserC_IR_SubWin TempAddiction(UserC_IR_SubWin UC_IR_subwin_A, UserC_IR_SubWin UC_IR_subwin_B)
        {
            initMemoryChannelData(UC_IR_subwin_A);
            fm.proFunction.operateTempsubtractMemoryChannel(this);
            UserC_IR_SubWin UC_IR_subwin_subsctract = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
            try
            {
                //===================================================
                //计算结果通道（菜单存储命令，将运算处理得到的结果通道数据转存为FrameWork.dll中的IR_CHANNEL，并画出通道曲线图等）
                //===================================================
                
                int iRes =FrameWork.FrameWork.PlusChannel(UC_IR_subwin_A.dcl.channel_Id, UC_IR_subwin_B.dcl.channel_Id, UC_IR_subwin_subsctract.dcl.channel_Id, iLayerId);

                if (iRes < 0)
                {
                    MessageBox.Show("失败");
                }
            }
            catch (System.Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
            finally
            {
            }
            return UC_IR_subwin_subsctract;
        }
        /// <summary>
        /// 初始化图像相减用的通道
        /// </summary>
        /// <param name="UC_IR_subwin_A"></param>
        public void initMemoryChannelData(UserC_IR_SubWin UC_IR_subwin_A)
        {
            // The result channel takes its origin from the first operand and uses its real size,
            // not the original size compared in SetTempSubtract. eCopyOption is set to 16 for
            // every operation.
            this.temp_MemoryChannelData.orginChannelID = UC_IR_subwin_A.dcl.channel_Id;
            this.temp_MemoryChannelData.size_MemoryChannel = UC_IR_subwin_A.dcl.imageSize.size_real;

            this.temp_MemoryChannelData.channelParam.eCopyOption = 16u;

        }
        #endregion
    }
}
