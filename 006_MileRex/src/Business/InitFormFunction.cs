/*
 * Sizes the analysis, visual-image and trend windows and their host containers, and sets up
 * channel initialisers and trend layouts. Each zoom entry point takes a zoom step, an absolute
 * factor, a percent string or a mouse resize delta, and finds the target form. It builds a target
 * outer size from the initial image width, the height-to-width ratio from getFormFactor and the
 * padding from getCompomentSize. It then passes that size to the Size overloads, which set
 * controlParent.Size. The imageSize.factor stored on each subwindow holds the zoom state that
 * later steps read and update, and fm's toolbar zoom labels are kept in step with it. Behaviour
 * branches on system mode: Analysis measures real window borders, and Report uses a fixed 10-pixel
 * border and UserC_Drag_Drop_Object hosts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.UserControls.Trend;
using MileRex.UserControls.UserC_Channel;



namespace MileRex.Business
{
    /// <summary>
    /// 初始化窗口功能
    /// </summary>
    public class InitFormFunction
    {
        /// <summary>
        /// Keeps the main form so that later calls can reach fm.dfm, fm.aFunction, fm.setEdition
        /// and the toolbar labels; most methods dereference it without a null check.
        /// </summary>
        public InitFormFunction(FormMain fm)
        {
            this.fm = fm;
        }
        /// <summary>
        /// Main form given to the constructor; it is read but never replaced afterwards.
        /// </summary>
        FormMain fm;
        /// <summary>
        /// 初始化窗口大小
        /// </summary>
        /// <param name="UC_C_subwin">窗口控件</param>
        public void initFormAnalysisSize(UserC_Container_SubWin UC_C_subwin)
        {
            // Builds a layout Context for the container and applies an arrangement to it, then
            // hands the same Context to whichever window wraps the container.
            try
            {
                Context context = new Context(UC_C_subwin);
                // In Analysis system mode the container is always laid out with the Orgin
                // arrangement; other modes keep the arrangement already stored on the container.
                if (fm.dfm.m_systemMode == SystemMode.Analysis)
                {
                    context.ContextInterface(ViewArrange.Orgin);
                }
                else
                {
                    context.ContextInterface(UC_C_subwin.viewArrange);
                }

                // Both forms get the same Context instance, so later arrangement calls made
                // through either form, such as the ContextInterface call in rotationImage_IR, act
                // on this container.
                if (UC_C_subwin.fVisualImage != null)
                {
                    UC_C_subwin.fVisualImage.context = context;
                }
                if (UC_C_subwin.fAnalysis != null)
                {
                    UC_C_subwin.fAnalysis.context = context;

                }
            }
            catch (System.Exception ex)
            {

                // Any exception is shown to the user with its full text and then swallowed, so the
                // caller carries on even when the layout or Context was not applied.
                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// 设置窗口的最小尺寸大小
        /// </summary>
        public void setFormMinnumSize(FormAnalysis fAnalysis)
        {
            // This border comes from fm.aFunction rather than from getFormBorderData below, so the
            // two can differ.
            Size formBorder_data = fm.aFunction.getFormBorderData(fAnalysis);
            // The image area may shrink to its current size divided by this number; 2 is kept for
            // any channel mode not listed in the switch.
            float divisionNum = 2;
            switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                // For single-file and merged IDE channels the divisor depends on the machine type
                // read from get_S_AD_From_IDE_S.
                case ChannelMode.S_Merge_From_IDE: switch ((ENUM_IRFILE_TYPE)fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType)
                        {
                            case ENUM_IRFILE_TYPE.IRTYPE_G96:
                            case ENUM_IRFILE_TYPE.IRTYPE_G96P:
                            case ENUM_IRFILE_TYPE.IRTYPE_VS640:
                            // These four machine types may shrink to a quarter of the current
                            // image size, matching the 0.25 zoom floor in checkMinSizeFactor.
                            case ENUM_IRFILE_TYPE.IRTYPE_D600: divisionNum = 4; break;
                            default: divisionNum = 2; break;
                            
                        }
                        break;
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    case ChannelMode.S_AD_From_Splicing:
                        // Merged and spliced channels use a divisor of 1, so their image area can
                        // never be made smaller than it is now.
                        divisionNum =1;
                        break;
            }
            // Minimum = image control size / divisor + component size + border. For example, a
            // 640x480 image control with divisor 2, compomentSize 100x60 and border 16x39 gives
            // 320+100+16 = 436 wide and 240+60+39 = 339 high.
            int minValueW = Convert.ToInt32(fAnalysis.UC_C_subwin.UC_IR_subwin.Size.Width / divisionNum) + fAnalysis.compomentSize.Width + formBorder_data.Width, minValueH = Convert.ToInt32(fAnalysis.UC_C_subwin.UC_IR_subwin.Size.Height / divisionNum) + fAnalysis.compomentSize.Height + formBorder_data.Height;
            // Spliced channels take their minimum width from a fixed 240-pixel base (divisor 1)
            // instead of the control width; the height keeps the value computed above.
            if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                minValueW = Convert.ToInt32(240 / divisionNum) + fAnalysis.compomentSize.Width + formBorder_data.Width;
            }
            // For merged-IR channels in Primary application mode the zoom base size_initial is
            // reset to size_real, so a later 100% zoom means the real image size.
            if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_MergeIR_From_IDE_S)
            {
                if (fm.dfm.m_appMode == ApplicationMode.Primary)
                {
                    fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_real;
                }
            }
            // Merged-CCD channels always reset the zoom base to the real image size, whatever the
            // application mode.
            if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_MergeCCD_From_IDE_S)
            {
                fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_real;
            }
            // When the details list is shown, its original width is subtracted from the minimum
            // width, because the form can then narrow by that much.
            if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_showDetails && fAnalysis.UC_listView_details != null)
            {
                minValueW = minValueW - fAnalysis.UC_listView_details.orgin_Size.Width;
            }
            // The minimum is applied to the form itself, not to controlParent.
            fAnalysis.MinimumSize = new Size(minValueW, minValueH);
        }
       /// <summary>
       /// 计算窗口尺寸大小，调到指定的Size大小
       /// </summary>
       /// <param name="fAnalysis">窗口类</param>
       /// <param name="formSize">指定的窗口大小</param>
        public void resizeForm(FormAnalysis fAnalysis , Size formSize)
        {
        
            // Every size-based overload for analysis windows ends here. formSize is the full outer
            // size, image plus components plus border, and it is applied to controlParent, which
            // in Report mode is the UserC_Drag_Drop_Object host.
            fAnalysis.UC_C_subwin.controlParent.Size = formSize;
        }
        /// <summary>
        /// 计算窗口尺寸大小，调到指定的Size大小
        /// </summary>
        /// <param name="fVisualImage">窗口类</param>
        /// <param name="formSize">指定的窗口大小</param>
        public void resizeForm(FormVisualImage fVisualImage, Size formSize)
        {
            // Default minimum for a landscape image; a portrait image switches to 240x320 below.
            Size minSiize = new Size(340, 280);
            int imgH = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_original.Height;
            int imgW = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_original.Width;
            // This is integer division, so the result is below 1 only when the original width is
            // smaller than the height. For example, 240/320 gives 0 and selects the portrait
            // minimum, while 320/240 gives 1 and keeps 340x280.
            if ((imgW / imgH) < 1)//目标方向为：竖直
            {
                minSiize = new Size(240, 320);
            }
            // Each dimension takes the larger of the requested size and the minimum. For example,
            // a request of 300x400 with the landscape minimum becomes 340x400.
            if (formSize.Width > minSiize.Width)//调整窗口的最小值
            {
                minSiize.Width = formSize.Width;
            }
            if (formSize.Height > minSiize.Height)//调整窗口的最小值
            {
                minSiize.Height = formSize.Height;
            }
            // The clamped size goes to the CCD container's parent control, which may be the form
            // or a report host.
            fVisualImage.UC_C_subwin.controlParent.Size = minSiize;

        }
        /// <summary>
        /// 根据当前选中的窗口，来设置窗口的大小(使用ZoomFactor为调整基础)
        /// </summary>
        /// <param name="zoomType"></param>
        public void resizeForm(ZoomType zoomType)
        {
            // When fm.setEdition.IsTest reports true for the "fm_image_zoom" key, zooming is
            // skipped entirely.
            if (fm.setEdition.IsTest("fm_image_zoom", true)) return;
            // Held as object because the target may be an analysis, visual-image or trend form,
            // depending on the mode and the selection.
            object fVisualFormObj = null;
            switch (fm.dfm.m_systemMode)
            {
                // In Analysis mode the target is the active MDI child, which may be null or of a
                // type that has no zoom overload.
                case SystemMode.Analysis: fVisualFormObj = this.fm.ActiveMdiChild; break;
                case SystemMode.Report:
                    // In Report mode nothing is zoomed unless a drag-drop object is currently
                    // selected.
                    if (fm.dfm.curObject.UC_Drag_Drop_obj == null) return;
                    switch (fm.dfm.curObject.UC_Drag_Drop_obj.childControlType)
                    {
                        case ChildControlType.FormAnalysis:
                            // The as-cast relies on childControl being the container type that
                            // matches childControlType; a mismatch yields null and then a
                            // NullReferenceException on the field access.
                            fVisualFormObj = (fm.dfm.curObject.UC_Drag_Drop_obj.childControl as UserC_Container_SubWin).fAnalysis;
                            break;
                        case ChildControlType.FormVisualImage:
                            fVisualFormObj = (fm.dfm.curObject.UC_Drag_Drop_obj.childControl as UserC_Container_SubWin).fVisualImage;
                            break;
                        case ChildControlType.FormTrend:
                            fVisualFormObj = (fm.dfm.curObject.UC_Drag_Drop_obj.childControl as UserC_Container_Trend).fTrend;
                            break;
                    }
                    break;
            }
            // Covers no active MDI child, a null form field on the container, and a
            // childControlType not listed above.
            if (fVisualFormObj == null) return;
            // Dispatches on the full runtime type name. Trend forms and any other types fall
            // through without resizing, so trends are never zoomed here.
            switch (fVisualFormObj.GetType().ToString())
            {
                case "MileRex.FormAnalysis": resizeForm(fVisualFormObj as FormAnalysis, zoomType); break;
                case "MileRex.FormVisualImage": resizeForm(fVisualFormObj as FormVisualImage, zoomType); break;
                case "MileRex.FormTrend":
                default: break;
            }

        }
        /// <summary>
        /// 根据当前选中的窗口，来设置窗口的大小(使用ZoomFactor为调整基础)
        /// </summary>
        /// <param name="factor"></param>
        public void resizeForm(float factor)
        {
            // Same target selection as the ZoomType overload, but with no IsTest check, and with
            // an absolute factor instead of a step.
            object fVisualFormObj = null;
            switch (fm.dfm.m_systemMode)
            {
                case SystemMode.Analysis: fVisualFormObj = this.fm.ActiveMdiChild; break;
                case SystemMode.Report:
                    if (fm.dfm.curObject.UC_Drag_Drop_obj == null) return;
                    switch (fm.dfm.curObject.UC_Drag_Drop_obj.childControlType)
                    {
                        case ChildControlType.FormAnalysis:
                            fVisualFormObj = (fm.dfm.curObject.UC_Drag_Drop_obj.childControl as UserC_Container_SubWin).fAnalysis;
                            break;
                        case ChildControlType.FormVisualImage:
                            fVisualFormObj = (fm.dfm.curObject.UC_Drag_Drop_obj.childControl as UserC_Container_SubWin).fVisualImage;
                            break;
                        case ChildControlType.FormTrend:
                            fVisualFormObj = (fm.dfm.curObject.UC_Drag_Drop_obj.childControl as UserC_Container_Trend).fTrend;
                            break;
                    }
                    break;
            }
            if (fVisualFormObj == null) return;
            switch (fVisualFormObj.GetType().ToString())
            {
                case "MileRex.FormAnalysis": resizeForm(fVisualFormObj as FormAnalysis, factor); break;
                case "MileRex.FormVisualImage": resizeForm(fVisualFormObj as FormVisualImage, factor); break;
                case "MileRex.FormTrend":
                default: break;
            }
            
        }
        /// <summary>
        /// 根据当前选中的窗口，来设置窗口的大小(使用ZoomFactor为调整基础)
        /// </summary>
        /// <param name="strfactor"></param>
        public void resizeForm(string strfactor)
        {
            // Blank or whitespace-only text is ignored. Other text must parse as a number, because
            // Convert.ToSingle throws FormatException otherwise and nothing here catches it.
            if (strfactor.Trim() == "") return;

            // The text is a percentage, so "150" becomes a factor of 1.5.
            float factor = Convert.ToSingle(strfactor) / 100.0f;
            resizeForm(factor);
        }
        /// <summary>
        /// 计算窗口尺寸大小，调整多通道的状态(大、小)
        /// </summary>
        /// <param name="fAnalysis">窗口类</param>
        /// <param name="zoomType">放大小类型</param>
        public void resizeForm(FormAnalysis fAnalysis, ZoomType zoomType)
        {
            // Bails out for a null, disposed or container-less form before any size fields are
            // read.
            if (fAnalysis == null) return;
            if (fm.aFunction.checkfAnalysisIsDispose(fAnalysis)) return;
            if (fAnalysis.UC_C_subwin == null) return;
            Size formSize = new Size();
            UserC_IR_SubWin UC_IR_subWind = fAnalysis.UC_C_subwin.UC_IR_subwin;
            // Zoom is always measured against the initial image size, not the current control
            // size, so repeated steps do not compound rounding.
            Size initImageSize = UC_IR_subWind.dcl.imageSize.size_initial;
            Size compomentSize = getCompomentSize(fAnalysis);
            float FormFactor = getFormFactor(fAnalysis);
            // The current zoom is read from the factor stored on the subwindow and written back
            // only after a successful resize.
            float curZoomFactor = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor;
            switch (zoomType)
            {
                // ZoomIn subtracts 0.1 from the stored factor, ZoomOut adds 0.1, and Zoom resets
                // it to 1.
                case ZoomType.ZoomIn: curZoomFactor -= 0.1f; break;
                case ZoomType.ZoomOut: curZoomFactor += 0.1f; break;
                case ZoomType.Zoom: curZoomFactor = 1; break;
            }
           
            // Rounding to two decimals stops repeated 0.1 float steps from drifting; for example,
            // 0.7 + 0.1 can come out as 0.79999995 and is rounded back to 0.8.
            curZoomFactor = (float)Math.Round(curZoomFactor,2);
            // Below 0.5 the floor depends on the channel and machine type. For example, 0.4 stays
            // 0.4 for a G96 file but becomes 0.5 for most other inputs.
            if (curZoomFactor<0.5f)
            {
                curZoomFactor = checkMinSizeFactor(fAnalysis, curZoomFactor);
            }
            // Above 3 the step is rejected outright: the form size, the stored factor and the
            // labels all stay as they were.
            if (curZoomFactor > 3)
            {
                return;
            }
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_AD_From_Folder:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    {
                        switch (UC_IR_subWind.dcl.viewArrange)
                        {
                            case ViewArrange.Orgin:
                                // Height is derived from the initial width times FormFactor
                                // (height/width), so it follows the image aspect ratio. For
                                // example, an initial width of 384, factor 1.5, FormFactor 0.75
                                // and components 120x80 give 576+120 = 696 wide and 432+80 = 512
                                // high.
                                formSize.Width = Convert.ToInt32(initImageSize.Width * curZoomFactor) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * curZoomFactor * FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.LeftRight:
                            case ViewArrange.RightLeft:
                                // Two images side by side double the image width, while the height
                                // stays that of one image.
                                formSize.Width = Convert.ToInt32(initImageSize.Width * 2 * curZoomFactor) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * curZoomFactor * FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.TopBottom:
                            case ViewArrange.BottomTop:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * curZoomFactor) + compomentSize.Width;
                                // Two images stacked double the image height, while the width
                                // stays that of one image.
                                formSize.Height = Convert.ToInt32(initImageSize.Width * 2 * curZoomFactor * FormFactor) + compomentSize.Height;
                                break;
                        }
                    }
                    break;
                case ChannelMode.D_From_IDE_S:
                case ChannelMode.D_From_IDE_D:
                case ChannelMode.D_From_NET:
                    // Dual-source channels always size for two images side by side, whatever
                    // viewArrange holds.
                    formSize.Width = Convert.ToInt32(initImageSize.Width * 2 * curZoomFactor) + compomentSize.Width;
                    formSize.Height = Convert.ToInt32(initImageSize.Width * curZoomFactor * FormFactor) + compomentSize.Height;
                    break;
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    {
                        // Merged IDE channels use the same three arrangement formulas as the
                        // single-source group above.
                        switch (UC_IR_subWind.dcl.viewArrange)
                        {
                            case ViewArrange.Orgin:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * curZoomFactor) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * curZoomFactor * FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.LeftRight:
                            case ViewArrange.RightLeft:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * 2 * curZoomFactor) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * curZoomFactor * FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.TopBottom:
                            case ViewArrange.BottomTop:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * curZoomFactor) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * 2 * curZoomFactor * FormFactor) + compomentSize.Height;
                                break;
                        }
                    }
                    break;
                case ChannelMode.S_CCD_From_Merge:
                case ChannelMode.S_AD_From_Blend:
                case ChannelMode.D_From_Folder:
                case ChannelMode.S_AD_From_Subtract: break;
                case ChannelMode.S_AD_From_Memory:
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_Splicing_From_IDE:
                // Memory, merge and splicing channels leave the form, the stored factor and the
                // labels unchanged.
                case ChannelMode.S_AD_From_Splicing: return;
            }
            // The form is resized first; only then are the new factor and the labels committed.
            resizeForm(fAnalysis, formSize);
            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor = curZoomFactor;
            // Both toolbar labels show the factor as a whole percentage; for example, 1.25 becomes
            // "125%".
            fm.tSpBtn_zoomSize_L0186.Text = fm.tSpMnu_Image_IRSize.Text = (curZoomFactor * 100).ToString("f0") + "%";
        }
        /// <summary>
        /// 对不同通道进行不同方式的图像缩放量设置(目前IRTYPE_G96特殊处理过，不允许缩小，只允许放大)
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="factor"></param>
        /// <returns></returns>
        public float checkMinSizeFactor(FormAnalysis fAnalysis, float factor)
        {
            // Called only when a requested factor has fallen below 0.5, and it returns the factor
            // to use instead.
            if (fAnalysis.channelMode == ChannelMode.S_AD_From_IDE_S ||
                fAnalysis.channelMode == ChannelMode.S_Merge_From_IDE)
            {
                // The machine type is read from the IDE file reader and cast to ENUM_IRFILE_TYPE.
                switch ((ENUM_IRFILE_TYPE)fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType)
                {
                    case ENUM_IRFILE_TYPE.IRTYPE_G96:
                    case ENUM_IRFILE_TYPE.IRTYPE_G96P:
                    case ENUM_IRFILE_TYPE.IRTYPE_VS640:
                    case ENUM_IRFILE_TYPE.IRTYPE_D600:
                        // These machine types may go down to 0.25. For example, 0.3 is kept, and
                        // 0.2 is raised to 0.25.
                        if (factor < 0.25f)
                        {
                            factor = 0.25f;
                        }
                        break;
                    // Any other machine type returns exactly 0.5 whatever factor was passed in.
                    default: factor = 0.5f; break;

                }

            }
            else
            {
                // Every other channel mode returns 0.5.
                factor = 0.5f;
            }
            return factor;
        }
        /// <summary>
        /// 计算窗口尺寸大小，调整单通道的状态(大、小)
        /// </summary>
        /// <param name="fAnalysis">窗口类</param>
        /// <param name="zoomType">放大小类型</param>
        public Size resizeFormPanel(FormAnalysis fAnalysis, ZoomType zoomType)
        {
            // Computes and returns the panel size for a merged channel instead of resizing a form;
            // the caller applies the result.
            Size panelSize = new Size();
            UserC_IR_SubWin UC_IR_subWind = fAnalysis.UC_C_subwin.UC_IR_subwin;
            // For any channel other than S_AD_From_Merge the current control size is returned, and
            // the stored factor is not touched.
            if (UC_IR_subWind.dcl.channelMode != ChannelMode.S_AD_From_Merge)
            {
                return UC_IR_subWind.Size;
            }

            Size initImageSize = UC_IR_subWind.dcl.imageSize.size_initial;
            float FormFactor = getFormFactor(fAnalysis);
            float curZoomFactor = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor;
            switch (zoomType)
            {
                case ZoomType.ZoomIn: curZoomFactor -= 0.1f; break;
                case ZoomType.ZoomOut: curZoomFactor += 0.1f; break;
                case ZoomType.Zoom: curZoomFactor = 1; break;
            }
            // Merged panels are held between 0.5 and 1, so they never grow beyond their initial
            // size. Unlike the form overload, the factor is not rounded first.
            if (curZoomFactor < 0.5)
            {
                curZoomFactor = 0.5f;
            }
            if (curZoomFactor > 1)
            {
                curZoomFactor = 1.0f;
            }
            // For example, an initial width of 320, factor 0.8 and FormFactor 0.75 give a panel of
            // 256x192.
            panelSize.Width = Convert.ToInt32(initImageSize.Width * curZoomFactor);
            panelSize.Height = Convert.ToInt32(initImageSize.Width * curZoomFactor * FormFactor);

            // The clamped factor is stored even though this method performs no resize.
            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor = curZoomFactor;
            return panelSize;
        }
        /// <summary>
        /// 计算窗口尺寸大小，调整通窗口大小与实际图片数据的状态(针对鼠标缩放时使用)
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="delt_ImageWidth"></param>
        public void resizeForm(FormAnalysis fAnalysis, int delt_ImageWidth)
        {
            // Refits the form around the image control's present width, keeping the image aspect
            // ratio; used after mouse-driven resizing.
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_AD_From_Folder:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_NET:
                    {
                        Size formSize = new Size();
                        UserC_IR_SubWin UC_IR_subWind = fAnalysis.UC_C_subwin.UC_IR_subwin;
                        Size compomentSize = getCompomentSize(fAnalysis);
                        int ImageWidth = UC_IR_subWind.Width;
                        // The image width never goes below 132. For example, a control 100 wide
                        // with FormFactor 0.75 gives a 132x99 image area.
                        ImageWidth = ImageWidth < 132 ? 132 : ImageWidth;
                        float FormFactor = getFormFactor(fAnalysis);
                        int ImageHeight = Convert.ToInt32(ImageWidth * FormFactor);
                        formSize.Width = ImageWidth + compomentSize.Width;
                        formSize.Height = ImageHeight + compomentSize.Height;
                        // Image size plus component padding becomes the new outer size for
                        // controlParent.
                        resizeForm(fAnalysis, formSize);
                    }
                    break;
                // Memory, merged and blended channels, and any mode not listed, are left at their
                // current size.
                case ChannelMode.S_AD_From_Memory:
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_CCD_From_Merge:
                case ChannelMode.S_AD_From_Blend:
                    break;
            }

        }
        /// <summary>
        /// 计算窗口尺寸大小，调整通窗口大小与实际图片数据的状态(针对鼠标缩放时使用)
        /// </summary>
        /// <param name="fVisualImage"></param>
        /// <param name="imageWidth"></param>
        public void resizeForm(FormVisualImage fVisualImage, int imageWidth)
        {
            // The CCD counterpart has no width floor, but the Size overload still applies its
            // 340x280 or 240x320 minimum.
            Size formSize = new Size();
            UserC_CCD_SubWin UC_CCD_subWind = fVisualImage.UC_C_subwin.UC_CCD_subwin;
            Size compomentSize = getCompomentSize(fVisualImage);
            int ImageWidth = UC_CCD_subWind.Width;
            float FormFactor = getFormFactor(fVisualImage);
            int ImageHeight = Convert.ToInt32(ImageWidth * FormFactor);
            formSize.Width = ImageWidth + compomentSize.Width;
            formSize.Height = ImageHeight + compomentSize.Height;
            resizeForm(fVisualImage, formSize);
        }
        /// <summary>
        /// 鼠标滚轮放大与缩小仅针对鼠标滚轮
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="lastSize"></param>
        /// <param name="curentSize"></param>
        public void resizeForm(FormAnalysis fAnalysis, Size lastSize, Size curentSize)
        {
            // Signed change in outer size since the last resize event.
            int deltX = curentSize.Width - lastSize.Width;
            int deltY = curentSize.Height - lastSize.Height;
            // An unchanged size does nothing, which avoids refitting on events that did not move
            // an edge.
            if (deltX == 0 && deltY == 0) return;
            // The larger signed delta picks the axis. For example, (20, 5) uses the width path,
            // and (-10, -2) uses the height path because -10 < -2.
            if (deltX > deltY)//按宽度变化调整
            {
                resizeForm(fAnalysis, deltX);
            }
            else//按照高度变化调整
            {
                float formFactor = getFormFactor(fAnalysis);
                // The height change is converted to width units by dividing by FormFactor. For
                // example, 30 / 0.75 = 40.
                resizeForm(fAnalysis, Convert.ToInt32(deltY * 1.0f / formFactor));
            }
        }
        /// <summary>
        /// 鼠标滚轮放大与缩小仅针对鼠标滚轮
        /// </summary>
        /// <param name="fVisualImage"></param>
        /// <param name="lastSize"></param>
        /// <param name="curentSize"></param>
        public void resizeForm(FormVisualImage fVisualImage, Size lastSize, Size curentSize)
        {
            // A fused CCD channel follows mouse resizing only when flag_fuseChannelZoom is set in
            // the application data.
            if (fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channelMode == ChannelMode.S_CCD_From_Merge && !fm.dfm.data_System_Application.flag_fuseChannelZoom) return;
            int deltX = curentSize.Width - lastSize.Width;
            int deltY = curentSize.Height - lastSize.Height;
            if (deltX == 0 && deltY == 0) return;
            if (deltX > deltY)//按宽度变化调整
            {
                resizeForm(fVisualImage, deltX);
            }
            else//按照高度变化调整
            {
                // Same conversion as the analysis overload: the height delta divided by the image
                // height/width ratio.
                float formFactor = getFormFactor(fVisualImage);
                resizeForm(fVisualImage, Convert.ToInt32(deltY * 1.0f / formFactor));
            }
        }
        /// <summary>
        /// Sizes the form for an explicit image area, adding only the component and border padding,
        /// with no clamping or aspect handling.
        /// </summary>
        public void resizeForm(FormAnalysis fAnalysis, int imageWidth,int imageHeight)
        {
            Size formSize = new Size();
            UserC_IR_SubWin UC_IR_subWind = fAnalysis.UC_C_subwin.UC_IR_subwin;
            Size compomentSize = getCompomentSize(fAnalysis);
            formSize.Width = imageWidth + compomentSize.Width;
            formSize.Height = imageHeight + compomentSize.Height;
            resizeForm(fAnalysis, formSize);
        }
        /// <summary>
        /// 根据指定的缩放系数对窗口进行缩放
        /// </summary>
        /// <param name="zoom"></param>
        public void resizeForm(FormAnalysis fAnalysis, float zoom)
        {
            // Applies an absolute zoom factor; does nothing when the form has been disposed.
            if (fm.aFunction.checkfAnalysisIsDispose(fAnalysis)) return;
            Size formSize = new Size();
            UserC_IR_SubWin UC_IR_subWind = fAnalysis.UC_C_subwin.UC_IR_subwin;
            Size initImageSize = UC_IR_subWind.dcl.imageSize.size_initial;
            Size compomentSize = getCompomentSize(fAnalysis);
            float FormFactor = getFormFactor(fAnalysis);

            // Below 0.5 the channel-dependent floor from checkMinSizeFactor applies.
            if (zoom < 0.5f)
            {
                zoom = checkMinSizeFactor(fAnalysis, zoom);
            }
            // Unlike the ZoomType overload, a factor above 3 is clamped to 3 rather than rejected.
            if (zoom > 3.0f)
            {
                zoom = 3.0f;
            }
             
            // Only the toolbar button label is updated, using default number formatting; for
            // example, 1.25 shows as "125%".
            fm.tSpBtn_zoomSize_L0186.Text = (zoom*100).ToString()  + "%";
            // The factor is stored before the channel switch, so channels that return below
            // without resizing still record the new zoom.
            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor = zoom;

            // The formulas match the ZoomType overload, but S_Merge_From_IDE belongs to the
            // no-resize group here.
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_AD_From_Folder:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    {
                        switch (UC_IR_subWind.dcl.viewArrange)
                        {
                            case ViewArrange.Orgin:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * zoom) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * zoom *FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.LeftRight:
                            case ViewArrange.RightLeft:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * 2 * zoom) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width *zoom *FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.TopBottom:
                            case ViewArrange.BottomTop:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * zoom) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width *2* zoom *FormFactor) + compomentSize.Height;
                                break;
                        }
                    }
                    break;
                case ChannelMode.D_From_IDE_S:
                case ChannelMode.D_From_IDE_D:
                case ChannelMode.D_From_NET:
                    formSize.Width = Convert.ToInt32(initImageSize.Width * 2 * zoom) + compomentSize.Width;
                    formSize.Height = Convert.ToInt32(initImageSize.Width * zoom * FormFactor) + compomentSize.Height;
                    break;
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    {
                        switch (UC_IR_subWind.dcl.viewArrange)
                        {
                            case ViewArrange.Orgin:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * zoom) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * zoom * FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.LeftRight:
                            case ViewArrange.RightLeft:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * 2 * zoom) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * zoom * FormFactor) + compomentSize.Height;
                                break;
                            case ViewArrange.TopBottom:
                            case ViewArrange.BottomTop:
                                formSize.Width = Convert.ToInt32(initImageSize.Width * zoom) + compomentSize.Width;
                                formSize.Height = Convert.ToInt32(initImageSize.Width * 2 * zoom * FormFactor) + compomentSize.Height;
                                break;
                        }
                    }
                    break;
                case ChannelMode.S_AD_From_Memory:
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_CCD_From_Merge:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_AD_From_Blend:
                case ChannelMode.D_From_Folder:
                case ChannelMode.S_AD_From_Subtract:
                case ChannelMode.S_Splicing_From_IDE:
                case ChannelMode.S_AD_From_Splicing:
                // Modes without a size formula, including any unlisted mode, return without
                // touching the form.
                default: return;
            }
            resizeForm(fAnalysis, formSize);
        }
        /// <summary>
        /// 根据指定的缩放系数对窗口进行缩放
        /// </summary>
        /// <param name="zoom"></param>
        public void resizeForm(FormVisualImage fVisualImage, float zoom)
        {
            // Absolute zoom for visual-image windows; does nothing when the form has been
            // disposed.
            if (fm.aFunction.checkfVisualImageIsDispose(fVisualImage)) return;
            Size formSize = new Size();
            UserC_CCD_SubWin UC_CCD_subWind = fVisualImage.UC_C_subwin.UC_CCD_subwin;
            Size initImageSize = UC_CCD_subWind.dvcl.imageSize.size_initial;
            Size compomentSize = getCompomentSize(fVisualImage);
            float FormFactor = getFormFactor(fVisualImage);
            // Only a lower bound of 0.5 applies here; there is no upper limit.
            if (zoom < 0.5f)
            {
                zoom = 0.5f;
            }
            // A single image: width is the initial width times zoom, and height follows the CCD
            // image aspect ratio.
            formSize.Width = Convert.ToInt32(initImageSize.Width * zoom) + compomentSize.Width;
            formSize.Height = Convert.ToInt32(initImageSize.Width * zoom * FormFactor) + compomentSize.Height;
            // The factor is stored before resizing, and the Size overload may still enlarge the
            // result to its minimum.
            fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.factor = zoom;
            resizeForm(fVisualImage, formSize);
        }
        /// <summary>
        /// 根据指定的缩放系数对窗口进行缩放
        /// </summary>
        /// <param name="strfactor"></param>
        public void resizeForm(FormAnalysis fAnalysis, string strfactor)
        {
            // The text is a percentage, e.g. "80" becomes 0.8. Unlike resizeForm(string), blank
            // text is not filtered here, so the caller must pass a number.
            float zoom = Convert.ToSingle(strfactor) / 100.0f;
            resizeForm(fAnalysis, zoom);
        }
        /// <summary>
        /// 计算窗口成份(主窗口的边线不等于子窗口的边线)的大小
        /// </summary>
        /// <param name="fAnalysis">窗口类</param>
        /// <returns></returns>
        public Size getCompomentSize(FormAnalysis fAnalysis)
        {
            // Padding around the image is the form's own compomentSize plus its border. For
            // example, components of 120x80 with a 16x39 Analysis border give 136x119, and in
            // Report mode 130x90.
            Size Compoment_Size = new Size();
            Size formBorder_data = getFormBorderData(fAnalysis, fAnalysis.systemMode);
            Size userC_IR_data = fAnalysis.compomentSize;
            Compoment_Size.Width = userC_IR_data.Width + formBorder_data.Width;
            Compoment_Size.Height = fAnalysis.compomentSize.Height + formBorder_data.Height;
            return Compoment_Size;
        }
        /// <summary>
        /// 计算窗口成份(主窗口的边线不等于子窗口的边线)的大小
        /// </summary>
        /// <param name="fVisualImage">窗口类</param>
        /// <returns></returns>
        public Size getCompomentSize(FormVisualImage fVisualImage)
        {
            Size Compoment_Size = new Size();
            // Same padding rule for visual-image windows, using that form's systemMode to choose
            // the border.
            Size formBorder_data = getFormBorderData(fVisualImage, fVisualImage.systemMode);
            Size userC_IR_data = fVisualImage.compomentSize;
            Compoment_Size.Width = userC_IR_data.Width + formBorder_data.Width;
            Compoment_Size.Height = fVisualImage.compomentSize.Height + formBorder_data.Height;
            return Compoment_Size;
        }
        /// <summary>
        /// 根据通道模式，获取框架的缩放系数
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <returns></returns>
        public float getFormFactor(FormAnalysis fAnalysis)
        {
            // A stored initial width below 1 is raised to 1, and written back, so the ratio below
            // never divides by zero or a negative width.
            if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Width < 1)
            {
                fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Width = 1;
            }
            // Every channel mode yields the initial height divided by the initial width. For
            // example, 384x288 gives 0.75, which the zoom code multiplies by the image width to
            // get the height.
            float FormFactor = 1;
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.D_From_IDE_D:
                case ChannelMode.D_From_NET:
                    FormFactor = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Height * 1.0f / fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Width;
                    break;
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_Memory:
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_Merge_From_IDE:
                    FormFactor = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Height * 1.0f / fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Width;
                    break;
                default:
                    FormFactor = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Height * 1.0f / fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial.Width;
                    break;
            }
            return FormFactor;
        }
        /// <summary>
        /// 根据通道模式，获取控件的缩放系数
        /// </summary>
        /// <param name="fVisualImage"></param>
        /// <returns></returns>
        public float getFormFactor(FormVisualImage fVisualImage)
        {
            float FormFactor = 1;
            // A zero initial width returns 1, treating the image as square, instead of dividing by
            // zero.
            if (fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_initial.Width == 0)
            {
                return FormFactor;
            }
            // Height/width ratio of the CCD image; for example, 640x480 gives 0.75.
            FormFactor = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_initial.Height * 1.0f / fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_initial.Width;
            return FormFactor;
        }
        /// <summary>
        /// 获取窗口边缘(borderLine)的数据
        /// </summary>
        /// <param name="control">控件类</param>
        /// <param name="systemMode">系统模式</param>
        /// <returns></returns>
        public Size getFormBorderData(Control control, SystemMode systemMode)
        {
            // Returns the extra size between the outer control and its client area, which is added
            // to the content size when sizing a window.
            Size formBorder_data = new Size();
            switch (systemMode)
            {
                case SystemMode.Analysis:
                    // In Analysis mode this is the real non-client area. For example, an 816x639
                    // form with an 800x600 client area gives 16x39.
                    formBorder_data.Width = control.Width - control.ClientRectangle.Width;
                    formBorder_data.Height = control.Height - control.ClientRectangle.Height;
                    break;
                case SystemMode.Report:
                    // Report hosts use a fixed 10x10 allowance rather than a measured one.
                    formBorder_data.Width = 10;
                    formBorder_data.Height = 10;
                    break;
                // Any other system mode adds no border.
                default: break;
            }
            return formBorder_data;
        }
        /// <summary>
        /// 根据通道模式创建相应通道
        /// </summary>
        public bool creatChannel(UserC_Container_SubWin UC_C_subwin)
        {

            // Picks an initialiser class for the container's channel mode; several modes share one
            // class.
            switch (UC_C_subwin.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_Splicing_From_IDE:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_IDE_S();
                    break;
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_IDE_D();
                    break;
                case ChannelMode.S_AD_From_USB:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_USB();
                    break;
                case ChannelMode.S_AD_From_NET:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_NET();
                    break;
                case ChannelMode.S_AD_From_Merge:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_Merge();
                    break;
                case ChannelMode.S_AD_From_Memory:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_Memory();
                    break;
                case ChannelMode.S_AD_From_Splicing:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_Splicing();
                    break;
                case ChannelMode.S_CCD_Form_USB:
                    UC_C_subwin.channelInit = new ChannelInit_S_CCD_Form_USB();
                    break;
                case ChannelMode.S_CCD_From_IDE:
                    UC_C_subwin.channelInit = new ChannelInit_S_CCD_From_IDE();
                    break;
                case ChannelMode.S_CCD_From_NET:
                    UC_C_subwin.channelInit = new ChannelInit_S_CCD_From_NET();
                    break;
                case ChannelMode.S_CCD_From_Merge:
                    UC_C_subwin.channelInit = new ChannelInit_S_CCD_From_Merge();
                    break;
                case ChannelMode.D_From_IDE_D:
                    // Dual-source IDE channels copy fm.dfm.fileFullName into the channel data
                    // before the initialiser is created.
                    UC_C_subwin.UC_IR_subwin.dcl.fileFullName = fm.dfm.fileFullName;
                    UC_C_subwin.channelInit = new ChannelInit_D_From_IDE_D();
                    break;
                case ChannelMode.D_From_IDE_S:
                    UC_C_subwin.UC_IR_subwin.dcl.fileFullName = fm.dfm.fileFullName;
                    UC_C_subwin.channelInit = new ChannelInit_D_From_IDE_S();
                    break;
                case ChannelMode.D_From_NET:
                    UC_C_subwin.channelInit = new ChannelInit_D_From_NET();
                    break;
                case ChannelMode.S_AD_From_Folder:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_From_Folder();
                    break;
                case ChannelMode.D_From_Folder:
                    UC_C_subwin.channelInit = new ChannelInit_D_From_Folder();
                    break;

                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    UC_C_subwin.channelInit = new ChannelInit_S_AD_MergeIR_From_IDE_S();
                    break;


                // These modes assign nothing, so the container's existing channelInit is reused
                // and must already be set.
                case ChannelMode.S_AD_From_Blend:

                case ChannelMode.S_AD_From_Subtract:


                case ChannelMode.S_AD_From_Monitor_USB:


                case ChannelMode.S_AD_From_NET2:


                case ChannelMode.D_From_IR_CCD_USB:


                case ChannelMode.D_From_Merge_Video:

                case ChannelMode.S_From_MergeEx_IDE:

                case ChannelMode.S_AD_From_Subtract_Video:

                case ChannelMode.S_CCD_From_Memory:
           
                    break;

            }
            // Both back-references are set before creatChannel runs, so it works on this container
            // and this main form; its result is returned as is.
            UC_C_subwin.channelInit.UC_C_subwin = UC_C_subwin;
            UC_C_subwin.channelInit.fm = fm;
            return UC_C_subwin.channelInit.creatChannel();
        }
        /// <summary>
        /// 检查设置的固定大小和实际大小是否符合要求
        /// </summary>
        /// <param name="UC_C_subwin">通道类</param>
        public bool getChannelEffectiveSize(UserC_Container_SubWin UC_C_subwin)
        {
            return true;
        }
        /// <summary>
        /// 初始化Container在Trend的显示格式
        /// </summary>
        /// <param name="UC_C_trend"></param>
        public void initContainerTrend(UserC_Container_Trend UC_C_trend)
        {
            // Places the controls created by initTrendObj into the table, so it must run after
            // initTrendObj for the same container.
            switch (UC_C_trend.dataTrend.trendType)
            {
                case TrendType.Histogram:
                case TrendType.Distribution:
                case TrendType.P_TrendLine:
                    UC_C_trend.tableLayoutPanel.Controls.Add(UC_C_trend.UC_Panel_trend, 0, 0);
                    // The second column is collapsed to zero width, leaving only column 0 visible.
                    UC_C_trend.tableLayoutPanel.ColumnStyles[1].Width = 0;
                    UC_C_trend.Width = UC_C_trend.UC_Panel_trend.Width;
                    UC_C_trend.Height = UC_C_trend.UC_Panel_trend.Height;
                    break;
                case TrendType.TrendLine:
                    UC_C_trend.tableLayoutPanel.Controls.Add(UC_C_trend.UC_ShowMode, 0, 0);
                    UC_C_trend.UC_ShowMode.Dock = DockStyle.Fill;
                    UC_C_trend.tableLayoutPanel.Controls.Add(UC_C_trend.UC_Panel_trend, 0, 1);
                    UC_C_trend.tableLayoutPanel.ColumnStyles[1].Width = 0;
                    UC_C_trend.Width = UC_C_trend.UC_Panel_trend.Width;
                    // A trend line adds the show-mode strip above the chart panel to the container
                    // height.
                    UC_C_trend.Height = UC_C_trend.UC_Panel_trend.Height + UC_C_trend.UC_ShowMode.Height;
                    break;
                case TrendType.Distribution3D:
                    UC_C_trend.tableLayoutPanel.Controls.Add(UC_C_trend.UC_Panel_trend, 0, 0);
                    UC_C_trend.tableLayoutPanel.Controls.Add(UC_C_trend.UC_3D_Twirling, 0, 1);
                    UC_C_trend.tableLayoutPanel.ColumnStyles[1].Width = 0;
                    UC_C_trend.Width = UC_C_trend.UC_Panel_trend.Width;
                    // The 3D view adds a fixed H_Control-high rotation strip below the chart.
                    UC_C_trend.Height = UC_C_trend.UC_Panel_trend.Height + UserC_3D_Twirling.H_Control;
                    UC_C_trend.UC_3D_Twirling.Dock = DockStyle.Fill;

                    break;
            }
            // The table is attached to the container only after its cells are filled.
            UC_C_trend.tableLayoutPanel.Parent = UC_C_trend;
            // When data comes from a copy, the saved trend size overrides the size computed above.
            if (fm.dfm.m_dataAssign == DataAssign.From_Copy)
            {
                UC_C_trend.Size = UC_C_trend.dataTrend.size;
                
            }
            // Only Advanced application mode moves the container into a window or report host; in
            // other modes Parent is left as it is.
            switch (fm.dfm.m_appMode)
            {
                case ApplicationMode.Advanced:
                    UC_C_trend.Parent = initParentContainerState(UC_C_trend);
                    break;
            }
        }
        /// <summary>
        /// 初始化趋势窗口，主要是初始化控件的类型窗口等
        /// </summary>
        public void initTrendObj(UserC_Container_Trend UC_C_trend)
        {
            // A 2x2 table filling the container; the styles added below decide which cells are
            // actually visible.
            UC_C_trend.tableLayoutPanel = new TableLayoutPanel();
            UC_C_trend.tableLayoutPanel.RowCount = 2;
            UC_C_trend.tableLayoutPanel.ColumnCount = 2;
            UC_C_trend.tableLayoutPanel.Dock = DockStyle.Fill;
            // A Distribution trend may be retyped from its first linked chart: line and curve
            // charts stay Distribution, and circle, rectangle and polygon charts become Histogram.
            if (UC_C_trend.dataTrend.trendType == TrendType.Distribution)
            {
                if (UC_C_trend.dataTrend.list_fAnalysis.Count != 0 && UC_C_trend.dataTrend.dic_channelChart.Count != 0)
                {
                    // Only the first analysis serial and the first chart key under it are used.
                    // dic_channelChart must contain an entry for that serial, or the indexer
                    // throws KeyNotFoundException.
                    string sn = UC_C_trend.dataTrend.list_fAnalysis[0].ToString();
                    string chartKey = UC_C_trend.dataTrend.dic_channelChart[sn][0].ToString();
                    FormAnalysis fAnalysis = fm.aFunction.getfAnalysisBySn(sn);
                    if (fAnalysis != null)
                    {

                        // If the analysis window or the chart is missing, the trend type is left
                        // unchanged.
                        if (fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartKey))
                        {
                            Graphic layerType = (Graphic)fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartKey].chartParam.LayerTypeId;
                            switch (layerType)
                            {
                                case Graphic.Line: case Graphic.Curve:
                                    UC_C_trend.dataTrend.trendType = TrendType.Distribution;
                                    break;
                                case Graphic.Circle:
                                case Graphic.Rectangle:
                                case Graphic.Polygon:
                                    UC_C_trend.dataTrend.trendType = TrendType.Histogram;
                                    break;
                            }
                        }

                    }
                }
            }
            // The chart panel is created after the type is final, because the layout switch below
            // depends on it.
            UC_C_trend.UC_Panel_trend = new UserC_Panel_Trend(UC_C_trend);
            switch (UC_C_trend.dataTrend.trendType)
            {
                case TrendType.Histogram:
                case TrendType.Distribution:
                case TrendType.P_TrendLine:
                    // One full-width column and one full-height row: the chart fills the whole
                    // table.
                    UC_C_trend.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                    UC_C_trend.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));
                    UC_C_trend.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    UC_C_trend.tableLayoutPanel.Width = UC_C_trend.UC_Panel_trend.Width;
                    UC_C_trend.tableLayoutPanel.Height = UC_C_trend.UC_Panel_trend.Height;
                    break;
                case TrendType.TrendLine:
                    // The show-mode strip takes a fixed-height top row, and the chart takes the
                    // rest.
                    UC_C_trend.UC_ShowMode = new UserC_ShowMode(UC_C_trend);
                    UC_C_trend.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                    UC_C_trend.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));
                    UC_C_trend.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, UC_C_trend.UC_ShowMode.Height));
                    UC_C_trend.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    UC_C_trend.tableLayoutPanel.Width = UC_C_trend.UC_Panel_trend.Width;
                    UC_C_trend.tableLayoutPanel.Height = UC_C_trend.UC_Panel_trend.Height + UC_C_trend.UC_ShowMode.Height;
                    break;

                case TrendType.Distribution3D:

                    // The 3D rotation control is given a back-reference and a fixed H_Control-high
                    // bottom row.
                    UC_C_trend.UC_3D_Twirling = new UserC_3D_Twirling();
                    UC_C_trend.UC_3D_Twirling.UC_C_trend = UC_C_trend;
                    UC_C_trend.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                    UC_C_trend.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));
                    UC_C_trend.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    UC_C_trend.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, UserC_3D_Twirling.H_Control));
                    UC_C_trend.tableLayoutPanel.Width = UC_C_trend.UC_Panel_trend.Width;
                    UC_C_trend.tableLayoutPanel.Height = UC_C_trend.UC_Panel_trend.Height + UserC_3D_Twirling.H_Control;
                    break;
            }
        }
        /// <summary>
        /// 初始化ListView_Details在FormAnalysis中的大小
        /// </summary>
        public Size initUC_ListView_DetailsState(FormAnalysis fAnalysis, bool showflag)
        {
            // Returns the list's current size when it exists and is to be shown; otherwise it
            // returns 0x0.
            Size compoment_Size = new Size();
            if (fAnalysis.UC_listView_details != null)
            {
                if (showflag)
                {
                    compoment_Size = fAnalysis.UC_listView_details.Size;
                }
            }
            return compoment_Size;
        }
        public Size initUC_Fuse_adjustState(FormVisualImage fVisualImage)
        {
            // Only the Temperature fuse type reserves space, equal to the temperature panel's
            // original size; every other type returns 0x0.
            Size compoment_Size = new Size();
            if (fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.dataFuse.fuseType == FuseType.Temperature)
            {
                compoment_Size = fVisualImage.UC_fuse_temp.size_Origin;
            }
            return compoment_Size;
        }
        public void initTableLayOutState(FormVisualImage fVisualImage, int columnIndex)
        {
            // The given column is widened to the temperature panel for Temperature fusion and
            // collapsed to 0 otherwise.
            if (fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.dataFuse.fuseType == FuseType.Temperature)
            {
                fVisualImage.tableLayoutPanel.ColumnStyles[columnIndex].Width = fVisualImage.UC_fuse_temp.size_Origin.Width;
            }
            else
            {
                fVisualImage.tableLayoutPanel.ColumnStyles[columnIndex].Width = 0;
            }
        }
        public void initTableLayOutState(FormAnalysis fAnalysis, bool showflag)
        {
            if (showflag)
            {
                // Showing puts the list in column 3, row 0. A TopBottom arrangement spans it over
                // both rows so that it runs alongside both stacked images.
                fAnalysis.tableLayoutPanel.Controls.Add(fAnalysis.UC_listView_details, 3, 0);
                fAnalysis.UC_listView_details.Dock = DockStyle.Fill;
                switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.viewArrange)
                {
                    case ViewArrange.TopBottom: fAnalysis.tableLayoutPanel.SetRowSpan(fAnalysis.UC_listView_details, 2); break;
                    default: fAnalysis.tableLayoutPanel.SetRowSpan(fAnalysis.UC_listView_details, 1); break;
                }
            }
            else
            {
                // Hiding moves the list out of the table onto the form and undocks it.
                fAnalysis.UC_listView_details.Parent = fAnalysis;
                fAnalysis.UC_listView_details.Dock = DockStyle.None;
                // Column 3 is collapsed except in the RightLeft arrangement, where its width is
                // left unchanged.
                if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.viewArrange != ViewArrange.RightLeft)
                {
                    fAnalysis.tableLayoutPanel.ColumnStyles[3].Width = 0;
                }
            }
            fAnalysis.UC_listView_details.Visible = showflag;
            // The flag read by setFormMinnumSize and by the arrow icon in setListViewDetailsState
            // is updated here.
            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_showDetails = showflag;
            // The panel's tooltip is refreshed only when that panel exists.
            if (fAnalysis.UC_C_subwin.UC_PS_fAnalysis != null)
            {
                fAnalysis.UC_C_subwin.UC_PS_fAnalysis.setToolTipInfo();
            }
        }
        /// <summary>
        /// TableLayoutPanel加载控件
        /// </summary>
        /// <param name="tableLayoutPanel">TableLayoutPanel</param>
        /// <param name="control">控件</param>
        /// <param name="point">第几列、第几行</param>
        public void tableLayOutAddControl(TableLayoutPanel tableLayoutPanel, Control control, Point point)
        {
            // A null control is skipped; otherwise it is anchored on all sides with no margin so
            // that it fills its cell.
            if (control == null) return;
            tableLayoutPanel.Controls.Add(control, point.X, point.Y);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            control.Margin = new Padding(0);
        }
        /// <summary>
        /// 是否显示右侧详细数据窗口
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="showflag"></param>
        public void setListViewDetailsState(FormAnalysis fAnalysis, bool showflag)
        {
            // When fm.setEdition.IsTest reports true for the "fAnalysis_property" key, the details
            // list cannot be toggled.
            if (fm.setEdition.IsTest("fAnalysis_property", true))
            {
                return;
            }
            if (fAnalysis == null) return;
            if (fAnalysis.UC_listView_details == null) return;
            // The border is measured before the table changes, and compomentSize is captured as it
            // was before the toggle.
            Size formBorder_data = fm.initFormFun.getFormBorderData(fAnalysis, fAnalysis.systemMode);
            Size userC_IR_data = fAnalysis.compomentSize;
            // The table state is set first, which also updates flag_showDetails, read for the icon
            // at the end.
            initTableLayOutState(fAnalysis, showflag);
            int formWidth;
            if (!showflag)
            {
                // Hiding narrows the container by the list's original width; for example, a
                // 900-wide container with a 200-wide list becomes 700 wide.
                formWidth = fAnalysis.UC_C_subwin.Width - fAnalysis.UC_listView_details.orgin_Size.Width;
                fAnalysis.tableLayoutPanel.ColumnStyles[3].Width = 0;
                // After initTableLayOutState has moved the list onto the form, hiding moves it
                // again onto the main form.
                fAnalysis.UC_listView_details.Parent = fm;
                // compomentSize drops the list width, so later zoom sizes from getCompomentSize no
                // longer reserve room for it.
                fAnalysis.compomentSize = new Size(userC_IR_data.Width - fAnalysis.UC_listView_details.orgin_Size.Width, userC_IR_data.Height);
            }
            else
            {
                // Showing widens the container, the table column and compomentSize by the list's
                // original width.
                formWidth = fAnalysis.UC_C_subwin.Width + fAnalysis.UC_listView_details.orgin_Size.Width;
                fAnalysis.tableLayoutPanel.ColumnStyles[3].Width = fAnalysis.UC_listView_details.orgin_Size.Width;
                fAnalysis.compomentSize = new Size(userC_IR_data.Width + fAnalysis.UC_listView_details.orgin_Size.Width, userC_IR_data.Height);
            }
            // The height is unchanged by the toggle.
            int formHeight = fAnalysis.UC_C_subwin.Height;
            // The outer parent is sized first, including the border, and then the container is set
            // to the content size.
            fAnalysis.UC_C_subwin.controlParent.Width = formWidth + formBorder_data.Width;
            fAnalysis.UC_C_subwin.controlParent.Height = formHeight + formBorder_data.Height;
            fAnalysis.UC_C_subwin.Width = formWidth;
            fAnalysis.UC_C_subwin.Height = formHeight;
            // The arrow icon on the panel reflects the new flag.
            fAnalysis.UC_C_subwin.UC_PS_fAnalysis.pictureBox_right.BackgroundImage = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_showDetails ? Properties.Resources.HideLift : Properties.Resources.HideRight;
        }
        /// <summary>
        /// 初始化SpliceSet的状态
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void initUC_SpliceSetState(FormAnalysis fAnalysis)
        {
            // When a splice-settings panel exists, it is placed on the form and docked to the
            // right edge.
            if (fAnalysis.UC_SpliceSet != null)
            {
                fAnalysis.UC_SpliceSet.Parent = fAnalysis;
                fAnalysis.UC_SpliceSet.Dock = DockStyle.Right;
            }
        }
        /// <summary>
        /// 初始化容器状态
        /// </summary>
        /// <param name="fAnalysis">窗口类</param>
        public Control initFormAnalysisState(FormAnalysis fAnalysis)
        {
            // Only Analysis-mode windows are sized here; null forms and Report mode return null.
            if (fAnalysis == null) return null;
            if (fAnalysis.systemMode == SystemMode.Report) return null;
            Size formBorder_data = getFormBorderData(fAnalysis, fAnalysis.systemMode);
            // The form is set to the container size plus the measured border, and the container is
            // anchored on all sides so it follows later form resizes.
            int formWidth = fAnalysis.UC_C_subwin.Width + formBorder_data.Width;
            int formHeight = fAnalysis.UC_C_subwin.Height + formBorder_data.Height;
            Size formSize = new Size(formWidth, formHeight);
            fAnalysis.Size = formSize;
            fAnalysis.UC_C_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            return fAnalysis;
        }
        /// <summary>
        /// 初始化容器状态
        /// </summary>
        /// <param name="fVisualImage">窗口类</param>
        public Control initFormVisualImageState(FormVisualImage fVisualImage)
        {
            // Null, disposed or Report-mode visual windows return null without sizing.
            if (fVisualImage == null) return null;
            if (fm.aFunction.checkfVisualImageIsDispose(fVisualImage)) return null;
            if (fVisualImage.systemMode == SystemMode.Report) return null;
            Size formBorder_data = getFormBorderData(fVisualImage, fVisualImage.systemMode);
            int formWidth = fVisualImage.UC_C_subwin.Width + formBorder_data.Width;
            int formHeight = fVisualImage.UC_C_subwin.Height + formBorder_data.Height;
            Size formSize = new Size(formWidth, formHeight);
            fVisualImage.Size = formSize;
            // Unlike the analysis form, the visual container is docked to fill the form instead of
            // being anchored.
            fVisualImage.UC_C_subwin.Dock = DockStyle.Fill;
            return fVisualImage;
        }
        /// <summary>
        /// Sizes the trend window around its container plus border and returns it as the parent;
        /// null or Report mode returns null.
        /// </summary>
        public Control initFormTrendState(UserC_Container_Trend UC_C_trend)
        {
            if (UC_C_trend == null) return null;
            if (UC_C_trend.systemMode == SystemMode.Report) return null;
            Size formBorder_data = getFormBorderData(UC_C_trend.fTrend, UC_C_trend.systemMode);
            UC_C_trend.fTrend.Width = UC_C_trend.Width + formBorder_data.Width;
            UC_C_trend.fTrend.Height = UC_C_trend.Height + formBorder_data.Height;
            UC_C_trend.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            return UC_C_trend.fTrend;
        }
        /// <summary>
        /// 初始化父容器状态
        /// </summary>
        /// <param name="fAnalysis">窗口类</param>
        /// <returns></returns>
        public Control initParentContainerState(FormAnalysis fAnalysis)
        {
            // Returns the control that should host the analysis container: the form itself in
            // Analysis mode, or the drag-drop host in Report mode; any other mode returns null.
            Control control = null;
            switch (fAnalysis.systemMode)
            {
                case SystemMode.Analysis: control = initFormAnalysisState(fAnalysis); break;
                case SystemMode.Report:
                    // controlParent must be a UserC_Drag_Drop_Object in Report mode, or the cast
                    // throws InvalidCastException.
                    UserC_Drag_Drop_Object parent = (UserC_Drag_Drop_Object)fAnalysis.UC_C_subwin.controlParent;
                    // The container is added only if the host does not already hold it, so
                    // repeated calls do not add it twice.
                    if (!parent.Controls.Contains(fAnalysis.UC_C_subwin))
                    {
                        parent.addControl(fAnalysis.UC_C_subwin, ChildControlType.FormAnalysis);
                    }
                    control = parent;
                    break;
            }
            return control;
        }
        /// <summary>
        /// 初始化父容器状态
        /// </summary>
        /// <param name="fVisualImage">窗口类</param>
        /// <returns></returns>
        public Control initParentContainerState(FormVisualImage fVisualImage)
        {
            Control control = null;
            switch (fVisualImage.systemMode)
            {
                case SystemMode.Analysis: control = initFormVisualImageState(fVisualImage); break;
                case SystemMode.Report:
                    UserC_Drag_Drop_Object parent = (UserC_Drag_Drop_Object)fVisualImage.UC_C_subwin.controlParent;
                    // The visual-image version adds the container to the host without first
                    // checking whether it is already there.
                    parent.addControl(fVisualImage.UC_C_subwin, ChildControlType.FormVisualImage);
                    control = parent;
                    break;
            }
            return control;
        }
        public Control initParentContainerState(UserC_Container_Trend UC_C_trend)
        {
            Control control = null;
            switch (UC_C_trend.systemMode)
            {
                case SystemMode.Analysis: control = initFormTrendState(UC_C_trend); break;
                case SystemMode.Report:
                    UserC_Drag_Drop_Object parent = (UserC_Drag_Drop_Object)UC_C_trend.controlParent;
                    // The trend container is added to its report host as a FormTrend child.
                    parent.addControl(UC_C_trend, ChildControlType.FormTrend);
                    control = parent;
                    break;
            }
            return control;
        }
        /// <summary>
        /// 旋转控件
        /// </summary>
        /// <param name="rotationflag"></param>
        public void rotationImage_IR(FormAnalysis fAnalysis, bool rotationflag)
        {
            // Rotation on grows the form so that the image's diagonal fits, and keeps the image
            // centred at its current size; rotation off clears the lock and restores the Orgin
            // layout.
            int imgW = fAnalysis.UC_C_subwin.UC_IR_subwin.Width;
            int imgH = fAnalysis.UC_C_subwin.UC_IR_subwin.Height;
            int deltW, deltH;
            Size formSize = new Size();
            if (rotationflag)
            {
                // The diagonal is the side of a square that can hold the image at any angle. For
                // example, 320x240 gives sqrt(160000) = 400, so the deltas are 80 and 160.
                int MaxImgWH = Convert.ToInt32(Math.Sqrt(imgW * imgW + imgH * imgH) + 0.5);
                deltW = MaxImgWH - imgW;
                deltH = MaxImgWH - imgH;
                formSize.Width = fAnalysis.Width + deltW;
                formSize.Height = fAnalysis.Height + deltH;
                // The form grows by the deltas, so with the example above it becomes 80 wider and
                // 160 taller.
                resizeForm(fAnalysis, formSize);
                // With no anchors the image control keeps its size instead of stretching with the
                // enlarged container.
                fAnalysis.UC_C_subwin.UC_IR_subwin.Anchor = AnchorStyles.None;
                fAnalysis.UC_C_subwin.UC_IR_subwin.Width = imgW;
                fAnalysis.UC_C_subwin.UC_IR_subwin.Height = imgH;
                // The control is centred by offsetting it half of each delta, 40 left and 80 down
                // in the example.
                fAnalysis.UC_C_subwin.UC_IR_subwin.Top = Convert.ToInt32(deltH / 2);
                fAnalysis.UC_C_subwin.UC_IR_subwin.Left = Convert.ToInt32(deltW / 2);
                // The enlarged size becomes the minimum, so the rotated image cannot be clipped by
                // shrinking the form.
                fAnalysis.MinimumSize = new Size(formSize.Width, formSize.Height);
            }
            else
            {
                fAnalysis.MinimumSize = new Size(0, 0);
                // Releases the minimum and reapplies the Orgin arrangement through the Context set
                // in initFormAnalysisSize.
                fAnalysis.context.ContextInterface(ViewArrange.Orgin);
            }
        }
        /// <summary>
        /// 初始化融合调整控件状态
        /// </summary>
        /// <param name="fVisualImage"></param>
        public void initUC_FuseAdjustState(FormVisualImage fVisualImage)
        {
            // Sizes the visual form to its container plus border; a null or disposed form is
            // ignored.
            if (fVisualImage == null) return;
            if (fm.aFunction.checkfVisualImageIsDispose(fVisualImage)) return;
            Size formBorder_data = getFormBorderData(fVisualImage, fVisualImage.systemMode);
            fVisualImage.Width = fVisualImage.UC_C_subwin.Width + formBorder_data.Width;
            fVisualImage.Height = fVisualImage.UC_C_subwin.Height + formBorder_data.Height;
        }
        /// <summary>
        /// 初始化融合调整控件状态
        /// </summary>
        /// <param name="fVisualImage"></param>
        public void initFormVisualState(FormVisualImage fVisualImage)
        {
            // Sizes the visual form to its container plus border and anchors the container on all
            // sides; a null or disposed form is ignored.
            if (fVisualImage == null) return;
            if (fm.aFunction.checkfVisualImageIsDispose(fVisualImage)) return;
            Size formBorder_data = getFormBorderData(fVisualImage, fVisualImage.systemMode);
            int formHeight = fVisualImage.UC_C_subwin.Height;
            if ( fVisualImage.channelMode == ChannelMode.S_CCD_From_Merge)//融合
            {
                fVisualImage.Width = fVisualImage.UC_C_subwin.Width + formBorder_data.Width;
                fVisualImage.Height = fVisualImage.UC_C_subwin.Height + formBorder_data.Height;

            }
            else
            {
                fVisualImage.Width = fVisualImage.UC_C_subwin.Width + formBorder_data.Width;
                fVisualImage.Height = fVisualImage.UC_C_subwin.Height + formBorder_data.Height;
            }
            fVisualImage.UC_C_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }
        /// <summary>
        /// 上下展示
        /// </summary>
        public void topBottomArrange(FormAnalysis fAnalysis)
        {
            // Single-source channels have no CCD pane to move, so they return unchanged.
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_AD_From_Memory:
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.S_AD_From_Splicing:
                    return;
               default:
                    {
                        // The sizes are captured before the table changes, because moving the CCD
                        // pane alters the container and form sizes.
                        int formWidth = fAnalysis.Width;
                        int formHeight = fAnalysis.Height;
                        UserC_Container_SubWin UC_C_subwin = fAnalysis.UC_C_subwin;
                        int C_subwinWidth = UC_C_subwin.Width;
                        int C_subwinHeight = UC_C_subwin.Height;
                        UserC_CCD_SubWin UC_CCD_subwin = UC_C_subwin.UC_CCD_subwin;
                        int CCD_SubWin_Width = UC_CCD_subwin.Width;
                        int CCD_SubWin_Height = UC_CCD_subwin.Height;
                        UserC_IR_SubWin UC_IR_subwin = UC_C_subwin.UC_IR_subwin;
                        TableLayoutPanel tableLayoutPanel = fAnalysis.tableLayoutPanel;
                        //CCD_SubWin先变  
                        tableLayoutPanel.Controls.Remove(UC_CCD_subwin);
                        // Row 1 is given the CCD height before the pane is added back at column 1,
                        // row 1, below the IR view.
                        tableLayoutPanel.RowStyles[1].Height = CCD_SubWin_Height;
                        tableLayoutPanel.Controls.Add(UC_CCD_subwin, 1, 1);
                        // The container and form lose the CCD width and gain its height. For
                        // example, a 1000x500 form with a 400x300 CCD pane becomes 600x800.
                        UC_C_subwin.Width = C_subwinWidth - CCD_SubWin_Width;
                        UC_C_subwin.Height = C_subwinHeight + CCD_SubWin_Height;
                        fAnalysis.Width = formWidth - CCD_SubWin_Width;
                        fAnalysis.Height = formHeight + CCD_SubWin_Height;
                    }
                    break;
            }
        }
        /// <summary>
        /// 上下展示
        /// </summary>
        public void topBottomArrange(FormAnalysis fAnalysis, FormVisualImage fVisualImage)
        {
        }
        /// <summary>
        /// 左右展示
        /// </summary>
        public void leftRightArrange(FormAnalysis fAnalysis)
        {
        }
        /// <summary>
        /// 左右展示
        /// </summary>
        public void leftRightArrange(FormAnalysis fAnalysis, FormVisualImage fVisualImage)
        {

        }
        /// <summary>
        /// 初始化容器状态
        /// </summary>
        /// <param name="control">通道Container控件</param>
        /// <param name="contorlParent">父控件</param>
        public void initContainerState(Control control, Control contorlParent)
        {
            // The control is detached first so that resizing the parent does not stretch it
            // through its anchors.
            if (control.Parent != null)
            {
                control.Parent = null;
            }
            // The parent's non-client size, so the parent's client area will exactly fit the
            // control.
            int deltW = contorlParent.Width - contorlParent.ClientRectangle.Width;
            int deltH = contorlParent.Height - contorlParent.ClientRectangle.Height;
            // For example, a 640x480 control in a parent with 16x39 of borders makes the parent
            // 656x519.
            contorlParent.Width = control.Width + deltW;
            contorlParent.Height = control.Height + deltH;
            control.Location = new Point(0, 0);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The control is attached last, at the origin, once the parent already has the right
            // size.
            control.Parent = contorlParent;
        }

        public void resizeForm(FormVisualImage fVisualImage, ZoomType zoomType)
        {
            // Stepped zoom for visual-image windows; a null or disposed form is ignored.
            if (fVisualImage == null) return;
            if (fm.aFunction.checkfVisualImageIsDispose(fVisualImage)) return;
            Size formSize = new Size();
            UserC_CCD_SubWin UC_CCD_subWind = fVisualImage.UC_C_subwin.UC_CCD_subwin;
            Size initImageSize = UC_CCD_subWind.dvcl.imageSize.size_initial;
            Size compomentSize = getCompomentSize(fVisualImage);
            float FormFactor = getFormFactor(fVisualImage);
            float curZoomFactor = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.factor;
            switch (zoomType)
            {
                case ZoomType.ZoomIn: curZoomFactor -= 0.1f; break;
                case ZoomType.ZoomOut: curZoomFactor += 0.1f; break;
                case ZoomType.Zoom: curZoomFactor = 1; break;
            }
          
            // Rounded to two decimals so that repeated 0.1 steps land on exact values.
            curZoomFactor = (float)Math.Round(curZoomFactor, 2);
            // Steps outside 0.5 to 5 are rejected, and the form, the stored factor and the labels
            // stay unchanged; the upper limit is wider than the analysis limit of 3.
            if (curZoomFactor < 0.5)
            {
                curZoomFactor = 0.5f;
                return;
            }
            if (curZoomFactor > 5f)
            {
                curZoomFactor = 5.0f;
                return;
            }
            // A single image: width is the initial width times the factor, and height follows the
            // CCD aspect ratio from getFormFactor.
            formSize.Width = Convert.ToInt32(initImageSize.Width * curZoomFactor) + compomentSize.Width;
            formSize.Height = Convert.ToInt32(initImageSize.Width * curZoomFactor * FormFactor) + compomentSize.Height;
            // Resize first, then commit the factor and show it as a whole percentage on both
            // toolbar labels.
            resizeForm(fVisualImage, formSize);
            fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.factor = curZoomFactor;
            fm.tSpBtn_zoomSize_L0186.Text  = fm.tSpMnu_Image_IRSize.Text  =(curZoomFactor * 100).ToString("f0")+"%";
        }
    }

}
