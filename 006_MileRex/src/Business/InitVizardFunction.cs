/*
 * Opens infrared image files in the Vidzard analysis view. It reuses a cached analysis form when
 * one already holds the file; otherwise it builds a new one, optionally fused with a matching CCD
 * visible-light file. The open path switches to the first template page, checks the channel mode
 * and looks for a fusion file, then finds or creates the form, hands it to fm.UC_Vizard, collapses
 * its palette column and wires its channel into the view. Sizing helpers fit the subwindow into
 * the view, and trend helpers pick or create histogram and distribution trend forms for the
 * current IR subwindow. All state is shared through FormMain, mainly fm.dfm and fm.UC_Vizard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MileRex.FrameWork;
using MileRex.Report.UserControls;
using MileRex.Report.Component;
using MileRex.UserControls.UserC_Channel;
using MileRex.UserControls.Vidzard;

namespace MileRex.Business
{
    /// <summary>
    /// Vidz和Wizard模式初始化相关功能
    /// </summary>
    public class InitVizardFunction
    {
        /// <summary>
        /// Main form through which every method reaches the shared data (fm.dfm), the Vidzard
        /// control and the other helper objects.
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// Starts true; resetAnalsyisState forces it to true while it reopens the last file and
        /// then restores the earlier value.
        /// </summary>
        public bool flagCopyData = true;

        public InitVizardFunction(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// 打开Vid模式的文件
        /// </summary>
        /// <param name="fileFullName_IR"></param>
        public void openVizardFile1(string fileFullName_IR)
        {
            // This variant of openVizardFile tries fusion whenever the mode is not merge and skips
            // the cached-form fusion check. When no form is cached, it opens the fused form in
            // S_AD_From_Merge mode. A missing file is ignored, and reopening the file the current
            // analysis form already shows does nothing.
            if (File.Exists(fileFullName_IR) == false) return;
            if (fm.UC_Vizard.fAnalysis != null &&
                fm.UC_Vizard.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName == fileFullName_IR)
                return;
            changeCurrentTemplatePage();
            // The returned mode is kept so it can be written back into fm.dfm.m_channelMode before
            // a new form is created.
            ChannelMode channelMode_old = fm.openInterfaceFun.getChannelMode(fileFullName_IR, ChannelMode.From_New);

            bool flag_hasmergeChannel = false;
            // Only merge and S_AD modes continue; any other mode returns before the view's Vizard
            // resources are disposed.
            switch (fm.dfm.m_channelMode)
            {
                case ChannelMode.S_Merge_From_IDE: flag_hasmergeChannel = true; break;
                case ChannelMode.S_AD_From_IDE_S: break;
                default: return;
            }
            bool flagDisposeVizard = fm.dfm.curObject.UC_C_View.disposeVizardResource();
            bool flag_OpenFuseChannel = false;
            if (!flag_hasmergeChannel)
                flag_OpenFuseChannel = creatFuseChannel(fileFullName_IR);

            // Must come after creatFuseChannel, which writes the CCD name into this same field.
            fm.dfm.fileFullName = fileFullName_IR;
            FormAnalysis fAnalysis = getFormAnalysis(fileFullName_IR);
            if (fAnalysis != null)
            {
                fm.dfm.curObject.fAnalysis = fAnalysis;
            }
            else
            {
                fm.dfm.m_channelMode = channelMode_old;
                fm.openInterfaceFun.creatParentContainer();
                if (flag_OpenFuseChannel)
                    fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Merge);
                else
                    fm.dfm.curObject.fAnalysis = fm.openInterfaceFun.creatFormAnalysis();
            }

            fm.UC_Vizard.HandleOpenFile(fm.dfm.curObject.fAnalysis);
            deletePallete(fm.dfm.curObject.fAnalysis, true);
            initVizardChannel(flag_OpenFuseChannel);
            fm.dfm.m_dataAssign = DataAssign.New;
        }



        /// <summary>
        /// 打开Vid模式的文件
        /// </summary>
        /// <param name="fileFullName_IR"></param>
        public void openVizardFile(string fileFullName_IR)
        {
            // Returns without work for a missing file, or when the Vidzard analysis form is still
            // alive and already shows this file.
            if (File.Exists(fileFullName_IR) == false) return;
            bool flag_s = fm.aFunction.checkfAnalysisIsDispose(fm.UC_Vizard.fAnalysis);
            if (flag_s == false &&
                fm.UC_Vizard.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName == fileFullName_IR)
                return;
            changeCurrentTemplatePage();
            // channelMode_old is written back into fm.dfm.m_channelMode only in the branch that
            // builds a new form.
            ChannelMode channelMode_old = fm.openInterfaceFun.getChannelMode(fileFullName_IR, ChannelMode.From_New);
            bool flag_hasmergeChannel = false;
            // The switch reads fm.dfm.m_channelMode as it stands after the call above. Merge mode
            // skips fusion detection, S_AD continues, and every other mode returns before
            // disposing anything.
            switch (fm.dfm.m_channelMode)
            {
                case ChannelMode.S_Merge_From_IDE: flag_hasmergeChannel = true; break;
                case ChannelMode.S_AD_From_IDE_S: break;
                default: return;
            }
            bool flagDisposeVizard = fm.dfm.curObject.UC_C_View.disposeVizardResource();
            bool flag_OpenFuseChannel = false;
            string fileName_ccd = "";
            // When the data layer says CCD files are not to be opened, fusion is off and flag_fuse
            // is cleared. Otherwise, outside merge mode, fusion is on only if a matching CCD file
            // is found, and its name is kept for the new fused form.
            if (fm.dfm.flag_VidzardOpenCCDfile == false)
            {
                flag_OpenFuseChannel = false; fm.UC_Vizard.flag_fuse = false;
            }
            else if (!flag_hasmergeChannel)
            {
                flag_OpenFuseChannel = creatFuseChannel(fileFullName_IR);
                fileName_ccd = getFuseChannelName(fileFullName_IR);
            }

            // Set after creatFuseChannel because that call writes the CCD name into the same
            // field; here it becomes the IR path again for lookup and form creation.
            fm.dfm.fileFullName = fileFullName_IR;
            FormAnalysis fAnalysis = getFormAnalysis(fileFullName_IR);

            // A cached form is reused only if its channel mode fits the fusion request; otherwise
            // it may be closed and null comes back, which sends control to the create branch.
            fAnalysis = checkFuseChannelState(fAnalysis, flag_OpenFuseChannel);
            if (fAnalysis != null)
            {
                fm.dfm.curObject.fAnalysis = fAnalysis;
            }
            else
            {
                fm.dfm.m_channelMode = channelMode_old;
                fm.openInterfaceFun.creatParentContainer();
                if (flag_OpenFuseChannel)
                {
                    // The CCD path must be stored before openOtherForm builds the merged IR form.
                    fm.dfm.fileFullName_CCD = fileName_ccd;
                    fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_MergeIR_From_IDE_S);
                }
                else
                {
                    fm.dfm.curObject.fAnalysis = fm.openInterfaceFun.creatFormAnalysis();
                    //在Analysis区域新打开一个红外文件，不需要融合(暂时用这样的方法，初始化设置伪彩色方案)
                    UserC_IR_SubWin ir_subwin = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
                    FrameWork.FrameWork.SetPalette(ir_subwin.dcl.channel_Id, 0, ir_subwin.dcl.IrSet_DataPalette.paletteType.index);
                    FrameWork.FrameWork.PaletteReverse(ir_subwin.dcl.channel_Id, 0, ir_subwin.dcl.IrSet_DataPalette.flag_Reverse);
                }
            }
            // Reused and new forms both go through these steps: register with the Vidzard control,
            // collapse the palette column, set up the channel and its events, then mark data
            // assignment New.
            fm.UC_Vizard.HandleOpenFile(fm.dfm.curObject.fAnalysis);
            deletePallete(fm.dfm.curObject.fAnalysis, true);
            initVizardChannel(flag_OpenFuseChannel);
            fm.dfm.m_dataAssign = DataAssign.New;
        }

        /// <summary>
        /// 检查融合的通道
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="flagFuse"></param>
        /// <returns></returns>
        public FormAnalysis checkFuseChannelState(FormAnalysis fAnalysis, bool flagFuse)
        {
            // Null passes through, so the caller builds a new form.
            if (fAnalysis == null) return null;
            // With fusion requested, a plain S_AD form is closed, and null is returned in every
            // case, so a new fused form is always built. A cached form already in a merged mode is
            // left open but not reused.
            if (flagFuse)
            {
                var channelMode = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
                if (channelMode == ChannelMode.S_AD_From_IDE_S)
                    fAnalysis.closeForm(CloseReason.UserClosing);
                return null;
            }
            // Without fusion, a cached form in either merged mode (CCD or IR) is closed and null
            // is returned; a form in any other mode is reused as is.
            switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    fAnalysis.closeForm(CloseReason.UserClosing);
                    return null;
            }
            return fAnalysis;
        }

        /// <summary>
        /// 删除Palette
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="flag"></param>
        public void deletePallete(FormAnalysis fAnalysis, bool flag)
        {
            // Acts only when flag is set and a palette control exists. It collapses the third
            // table column to zero width and shrinks the subwindow by the palette's width; for
            // example, a 900-wide subwindow with a 60-wide palette becomes 840 wide.
            if (flag && fAnalysis.UC_C_subwin.UC_PS_fAnalysis != null)
            {
                int w = fAnalysis.UC_C_subwin.UC_PS_fAnalysis.Width;
                fAnalysis.tableLayoutPanel.ColumnStyles[2].Width = 0;
                fAnalysis.UC_C_subwin.Width -= w;
            }
        }

        /// <summary>
        /// 是否启动融合通道
        /// </summary>
        /// <param name="fileFullName_IR"></param>
        /// <returns></returns>
        private bool creatFuseChannel(string fileFullName_IR)
        {
            // Report mode never fuses and leaves flag_fuse and fm.dfm.fileFullName untouched.
            if (fm.UC_Vizard.m_VizardMode == SystemMode.Report) return false;

            string fileName_CCD = getFuseChannelName(fileFullName_IR);

            bool flag_OpenFuseChannel = false;
            // Writes the CCD name, even an empty one, into fm.dfm.fileFullName; the open methods
            // reset that field to the IR path right after.
            fm.dfm.fileFullName = fileName_CCD;
            if (!string.IsNullOrEmpty(fileName_CCD)) flag_OpenFuseChannel = true;

            // flag_fuse mirrors the result, true only for a non-empty CCD name.
            fm.UC_Vizard.flag_fuse = flag_OpenFuseChannel;
            return flag_OpenFuseChannel;

        }

        /// <summary>
        /// 操作View控件关联相关事件
        /// </summary>
        public void operateVizardChannel(bool flagExsistFuseFile)
        {
            Control UC_C_subwin = null;

            // Dereferences curObject.fAnalysis directly, so it must already be set; the early
            // returns cover only a missing subwindow or view.
            UC_C_subwin = fm.dfm.curObject.fAnalysis.UC_C_subwin;
            if (UC_C_subwin == null) return;
            if (fm.dfm.curObject.UC_C_View == null) return;
            // Centring uses only the current sizes, so it can run before the subwindow is moved
            // into the view.
            setControlInCentral(fm.dfm.curObject.UC_C_View, UC_C_subwin);
            UC_C_subwin.Parent = (Control)fm.dfm.curObject.UC_C_View;
            fm.dfm.curObject.UC_C_View.fAnalysis = fm.dfm.curObject.fAnalysis;
        }

        /// <summary>
        /// 添加融合图像
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="fVisualImage"></param>
        private void addMergeIr(FormAnalysis fAnalysis, FormVisualImage fVisualImage)
        {
            var UC_C_subwin_ir = fAnalysis.UC_C_subwin;
            var UC_C_subwin_ccd = fVisualImage.UC_C_subwin;

            // With no anchors, resizing the CCD container does not stretch the CCD subwindow.
            UC_C_subwin_ccd.UC_CCD_subwin.Anchor = AnchorStyles.None;
            int pm = 0;
            // The CCD container and its subwindow both take the IR container's size, with pm (0
            // here) added to each dimension, so both images cover the same area.
            UC_C_subwin_ccd.UC_CCD_subwin.Size = UC_C_subwin_ccd.Size = new Size(UC_C_subwin_ir.Size.Width + pm, UC_C_subwin_ir.Size.Height + pm);
            setControlInCentral(UC_C_subwin_ccd, UC_C_subwin_ccd.UC_CCD_subwin);
            // The IR subwindow fills its own container. That container is then moved into the CCD
            // panel and centred there, so the IR image lies over the CCD image.
            UC_C_subwin_ir.UC_IR_subwin.Parent = UC_C_subwin_ir;
            UC_C_subwin_ir.UC_IR_subwin.Dock = DockStyle.Fill;
            UC_C_subwin_ir.Parent = UC_C_subwin_ccd.UC_CCD_subwin.Panel_CCD_subwin_L0488;
            setControlInCentral(UC_C_subwin_ir.Parent, UC_C_subwin_ir);
            // Binding and refresh come last, after every control has its final parent.
            UC_C_subwin_ccd.UC_CCD_subwin.dataBindMergeChannel(UC_C_subwin_ir.UC_IR_subwin);
            freshChannel(UC_C_subwin_ir, UC_C_subwin_ccd);
        }

        /// <summary>
        /// 获取融合通道的CCD文件信息
        /// </summary>
        /// <param name="fileFullName_IR"></param>
        /// <returns></returns>
        private string getFuseChannelName(string fileFullName_IR)
        {
            // The CCD file name comes from fm.aFunction. It is returned only when its channel mode
            // resolves to S_CCD_From_IDE; otherwise an empty string is returned, which callers
            // treat as no fusion.
            bool is_sdk = true;
            string fileName_CCD = fileFullName_IR;
            if (is_sdk)//取IR文件所对应的CCD文件名
                fileName_CCD = fm.aFunction.getCCDFileName(fileFullName_IR, FileType.CCD);

            ChannelMode channel_mode = fm.openInterfaceFun.getChannelMode(fileName_CCD, ChannelMode.From_New);
            if (channel_mode != ChannelMode.S_CCD_From_IDE)
                return "";
            return fileName_CCD;
        }

        /// <summary>
        /// 将控件布局在中间
        /// </summary>
        /// <param name="controlParent"></param>
        /// <param name="controlChild"></param>
        public void setControlInCentral(Control controlParent, Control controlChild)
        {
            // Places the child so its centre matches the parent's, using integer division: a
            // parent of 800x600 and a child of 794x595 give location (3, 2). A child larger than
            // its parent gets a negative location.
            int w_parent = controlParent.Width;
            int h_parent = controlParent.Height;
            int w_child = controlChild.Width;
            int h_child = controlChild.Height;
            controlChild.Location = new Point((w_parent - w_child) / 2, (h_parent - h_child) / 2);
            // Dock and Anchor are cleared so layout does not move or resize the child away from
            // the computed location.
            controlChild.Dock = DockStyle.None;
            controlChild.Anchor = AnchorStyles.None;
        }

        /// <summary>
        /// 初始化ResultView窗口的分析占位符
        /// </summary>
        /// <returns></returns>
        private bool initVizardChannel(bool flagExsistFuseFile)
        {
            // Requires curObject.fAnalysis to be set by the caller.
            var UC_C_subwin = fm.dfm.curObject.fAnalysis.UC_C_subwin;
            fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.initControlStateH(flagExsistFuseFile);
            // Size_Control is the size limit; initSubwinSize replaces it with the view's size when
            // it is under 10 pixels wide in Vidzard mode.
            UC_C_subwin.Size = initSubwinSize(UserC_Container_View.Size_Control, UC_C_subwin);

            // Without a fused file, the native temperature scale window attached to the palette's
            // scale panel is removed for this channel.
            if (flagExsistFuseFile == false && UC_C_subwin.UC_PS_fAnalysis != null)
                FrameWork.FrameWork.RemoveChannelTempScaleWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id,
                    UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Handle);

            fm.UC_Vizard.flag_fuse = flagExsistFuseFile;
            // Events are wired before operateVizardChannel moves the subwindow into the view.
            fm.operateVizardFun.setVizardChannelEvent(UC_C_subwin.UC_IR_subwin, flagExsistFuseFile);
            operateVizardChannel(flagExsistFuseFile);

            fm.dfm.m_dataAssign = DataAssign.New;
            // Always returns true.
            return true;
        }



        /// <summary>
        /// 融合CCD图像和红外图像的原始数据
        /// </summary>
        /// <param name="UC_C_subwin_Ir"></param>
        /// <param name="UC_C_subwin_CCD"></param>
        public void freshChannel(UserC_Container_SubWin UC_C_subwin_Ir, UserC_Container_SubWin UC_C_subwin_CCD)
        {
            FrameWork.FrameWork.SetChannelAlpha(UC_C_subwin_Ir.UC_IR_subwin.dcl.channel_Id, 255);  //该通道在可见光通道之上，要设置alpha值
            FrameWork.FrameWork.InitChannel(UC_C_subwin_CCD.UC_CCD_subwin.dvcl.channel_Id, null);
            FrameWork.FrameWork.DrawChannel(UC_C_subwin_CCD.UC_CCD_subwin.dvcl.channel_Id);
        }

        /// <summary>
        /// 获取通道容器控件的大小
        /// </summary>
        /// <param name="sizeMax">容器控件大小</param>
        /// <param name="UC_C_subwin">通道容器控件</param>
        /// <returns></returns>
        public Size initSubwinSize(Size sizeMax, UserC_Container_SubWin UC_C_subwin)
        {
            // A near-zero limit (width under 10) in Vidzard mode is replaced by the current view's
            // size.
            if (sizeMax.Width < 10 && fm.dfm.m_appMode == ApplicationMode.Vidzard) sizeMax = fm.dfm.curObject.UC_C_View.Size;
            Size sizeIr = UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial;
            // For example, 640x480 becomes 320x240.
            if (sizeIr.Width >= 640) sizeIr = new Size(sizeIr.Width / 2, sizeIr.Height / 2);//宽度达到640则缩小一半初始显示
            int pw = 0;
            // pw reserves room for the palette strip beside the image; it is subtracted from the
            // usable width and added back to the returned width.
            if (UC_C_subwin.UC_PS_fAnalysis != null)
            {
                pw = UC_C_subwin.UC_PS_fAnalysis.Width;
            }

            float scaleSizePercent = 0;
            float s;
            // With one row, one column and alpha 1, the whole usable area holds one image and
            // these divisions change nothing.
            int row = 1, col = 1;
            float alpha = 1;

            int maxWidth = Convert.ToInt32((sizeMax.Width - pw) * 1.0f / col);// 一个容器最大宽度
            int maxHeight = Convert.ToInt32(sizeMax.Height * 1.0f / row);// 一个容器最大高度
            int deltaWidth = 0;//宽度微调
            float irPerect_bl = sizeIr.Height * 1.0f / sizeIr.Width;//红外图像完美比例
            Size scaleMaxSize = new Size(maxWidth, maxHeight);//最大缩放窗口
            // Height-to-width ratio of the usable area; comparing it with mt_IrOldScale picks the
            // formula used to scale the width.
            float mt_OneContainerPerfectScale = sizeMax.Height * 1.0f / row / ((sizeMax.Width - pw) * 1.0f / col);//红外完美窗口比例
            // The ratio of usable width to image width, times 100, is the starting percentage; the
            // loop then steps down by 2 until the scaled image fits.
            float mt_IrOldScale = scaleMaxSize.Width * 1.0f / sizeIr.Width;//红外原始比例，确定缩放百分比的初始位置
            scaleSizePercent = mt_IrOldScale * 100;
            // Worked example: a limit of 800x600, no palette, and an image of 320x240 after
            // halving. The loop starts at 250%, and since 2.5 > 0.75 the width is 320*(1+p/100).
            // The size stays too large until p = 148, where s = 793.6 and h = 595.2, both under
            // 800 and 600, so (794, 595) is returned.
            for (; scaleSizePercent > 1; scaleSizePercent -= 2)
            {
                s = mt_IrOldScale > mt_OneContainerPerfectScale ?//设置图像宽度
                    sizeIr.Width * (1 + scaleSizePercent / 100) / alpha : sizeIr.Width * (scaleSizePercent / 100) / alpha;   //适合宽度进行缩放
                float h = s * irPerect_bl;//适合高度进行缩放
                if (s < scaleMaxSize.Width / alpha && h < scaleMaxSize.Height - deltaWidth)
                {
                    return new Size(Convert.ToInt32(s + pw), Convert.ToInt32(h));
                }
            }

            // If no percentage above 1 fits, the image's own size plus the palette width is
            // returned.
            return new Size(sizeIr.Width + pw, sizeIr.Height);
        }

        /// <summary>
        /// 打开趋势分析窗口
        /// </summary>
        /// <param name="UC_Trend_vizard"></param>
        /// <returns></returns>
        public TrendType openVizardTrend(UserC_Trend_Vizard UC_Trend_vizard)
        {
            // The list comes from the global manager in Analysis mode or from the current report
            // page in Report mode.
            var listfTrend = getListTrend(UC_Trend_vizard);
            TrendType trendType = TrendType.None;
            bool flagNewTrend = false;

            // getFormTrend resets flagNewTrend on every call, so it reflects only the latest
            // lookup.
            var fTrend_sample = getFormTrend(UC_Trend_vizard.UC_IR_subwin, listfTrend, TrendType.Histogram, ref flagNewTrend);
            // The histogram form is re-hosted when it is new or differs from the one the Vidzard
            // holds: the tab is cleared, both references are updated, and the trend control is
            // docked into the tab.
            if (flagNewTrend || fTrend_sample != fm.UC_Vizard.fTrend_histogram)
            {
                UC_Trend_vizard.tabPage_histogram_L0149.Controls.Clear();
                fm.UC_Vizard.fTrend_histogram = UC_Trend_vizard.fTrend_histogram = fTrend_sample;
                UC_Trend_vizard.fTrend_histogram.UC_C_trend.Parent = UC_Trend_vizard.tabPage_histogram_L0149;
                UC_Trend_vizard.fTrend_histogram.UC_C_trend.Dock = DockStyle.Fill;

                trendType = TrendType.Histogram;
            }
            else
            {
                // A kept histogram form with no analysis forms still counts as needing histogram
                // data.
                if (fTrend_sample.UC_C_trend.dataTrend.list_fAnalysis.Count == 0)
                    trendType = TrendType.Histogram;
            }

            var fTrend_distribution = getFormTrend(UC_Trend_vizard.UC_IR_subwin, listfTrend, TrendType.Distribution, ref flagNewTrend);
            // Same re-hosting for the distribution tab, judged by the flag from the second lookup.
            if (flagNewTrend || fTrend_distribution != fm.UC_Vizard.fTrend_distribution)
            {
                UC_Trend_vizard.tabPage_distribution_L0150.Controls.Clear();
                fm.UC_Vizard.fTrend_distribution = UC_Trend_vizard.fTrend_distribution = fTrend_distribution;
                UC_Trend_vizard.fTrend_distribution.UC_C_trend.Parent = UC_Trend_vizard.tabPage_distribution_L0150;
                UC_Trend_vizard.fTrend_distribution.UC_C_trend.Dock = DockStyle.Fill;
                if (trendType == TrendType.Histogram)
                    trendType = TrendType.None;
                else
                    trendType = TrendType.Distribution;
            }
            else
            {
                if (fTrend_distribution.UC_C_trend.dataTrend.list_fAnalysis.Count == 0 && trendType == TrendType.Histogram)
                    trendType = TrendType.None;
            }

            // Returns Histogram only when the histogram was replaced or empty while the
            // distribution form was kept with data. Returns Distribution only when the histogram
            // form was kept with data and the distribution form was replaced. Every other case
            // returns None, including both replaced, both kept, or the histogram replaced while
            // the distribution was kept empty.
            return trendType;
        }

        /// <summary>
        /// 根据当前的绘制类型获取当前窗体的趋势分析窗口
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="listfTrend"></param>
        /// <param name="trendType"></param>
        /// <param name="flagNewTrend"></param>
        /// <returns></returns>
        public FormTrend getFormTrend(UserC_IR_SubWin UC_IR_subwin, List<FormTrend> listfTrend, TrendType trendType, ref bool flagNewTrend)
        {
            // Cleared first so that a match in either loop reports an existing form.
            flagNewTrend = false;
            if (UC_IR_subwin != null)
            {
                // First pass looks for a trend of this type that already holds the subwindow's
                // formSn; it is skipped when the subwindow is null.
                foreach (var fTrend in listfTrend)
                {
                    if (fTrend.UC_C_trend.dataTrend.list_fAnalysis.Contains(UC_IR_subwin.dcl.formSn) &&
                        fTrend.UC_C_trend.dataTrend.trendType == trendType)
                    {
                        return fTrend;
                    }
                }
            }

            // Second pass takes any empty trend of this type.
            foreach (var fTrend in listfTrend)
            {
                if (fTrend.UC_C_trend.dataTrend.list_fAnalysis.Count == 0 && fTrend.UC_C_trend.dataTrend.trendType == trendType)
                {
                    return fTrend;
                }
            }
            // A new form is made only here. flagNewTrend becomes true even for types other than
            // Histogram and Distribution, which get null.
            flagNewTrend = true;
            switch (trendType)
            {
                case TrendType.Histogram:
                    return fm.openInterfaceFun.creatFormTrend(TrendType.Histogram);
                case TrendType.Distribution:
                    return fm.openInterfaceFun.creatFormTrend(TrendType.Distribution);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 根据当前的运行模式获取FormTrend列表
        /// </summary>
        /// <param name="UC_Trend_vizard"></param>
        /// <returns></returns>
        public List<FormTrend> getListTrend(UserC_Trend_Vizard UC_Trend_vizard)
        {
            // Analysis mode uses the global trend list and Report mode the current report panel's
            // page list; any other mode gets null.
            switch (fm.dfm.m_systemMode)
            {
                case SystemMode.Analysis:
                    return fm.dfm.manageObjList.list_fTrend;
                case SystemMode.Report:
                    return fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fTrend;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 将第一个模板页设置为当前模板页
        /// </summary>
        public void changeCurrentTemplatePage()
        {
            // With no templates, the current report panel is left unchanged.
            if (fm.dfm.manageObjList.list_UC_template.Count > 0)
                fm.dfm.curObject.com_reportPanel = fm.dfm.manageObjList.list_UC_template[0].dataTemplate.reportPanel;
        }

        /// <summary>
        /// 恢复到Analysis模式之前的状态
        /// </summary>
        public void resetAnalsyisState()
        {
            // flagCopyData is forced to true only for this reopen of the Vidzard container's
            // lastFileName and then restored. openVizardFile does nothing if that file is missing
            // or already shown.
            bool flagCopyData_Old = fm.initVizardFun.flagCopyData;
            fm.initVizardFun.flagCopyData = true;
            fm.initVizardFun.openVizardFile(fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.lastFileName);
            fm.initVizardFun.flagCopyData = flagCopyData_Old;
            fm.exportReport.flag_WizardReport = false;
        }



        /// <summary>
        /// 获取缓存的FormAnalysis
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FormAnalysis getFormAnalysis(string fileName)
        {
            // Needs at least one template with at least one report panel, since both are indexed
            // at 0. The report page's list is searched before the global list; the first form
            // whose IR path equals fileName wins, and null means none matched.
            var UC_tempLate = fm.dfm.manageObjList.list_UC_template[0];
            var com_report = UC_tempLate.dataTemplate.manageObjList.list_ReportPanel[0];
            foreach (var fAnalysis in com_report.dataTemplatePage.manageObjList.list_fAnalysis)
            {
                if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName == fileName)
                    return fAnalysis;
            }

            foreach (var fAnalysis in fm.dfm.manageObjList.list_fAnalysis)
            {
                if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName == fileName)
                    return fAnalysis;
            }
            return null;
        }


        /// <summary>
        /// 获取缓存的FormVisualImage
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public FormVisualImage getFormVisualImage(string fileName)
        {
            // Searches only the first report panel's page, matching on the CCD path, and returns
            // null when nothing matches.
            var UC_tempLate = fm.dfm.manageObjList.list_UC_template[0];
            var com_report = UC_tempLate.dataTemplate.manageObjList.list_ReportPanel[0];
            foreach (var fVisualImage in com_report.dataTemplatePage.manageObjList.list_fVisualImage)
            {
                if (fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD == fileName)
                    return fVisualImage;
            }
            return null;
        }
    }
}
