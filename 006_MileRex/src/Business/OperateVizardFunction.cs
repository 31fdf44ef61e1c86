/*
 * Connects the main form to the expert-wizard report feature. Most methods either raise an event
 * for whatever subscriber is attached or drive FrameWork channel calls directly. Isotherm colour
 * bands go through OperateWizardIsothermal, which hands a temperature-fused view with an open
 * visual image to OperateWizardIsothermal1, so the band is also merged into the visual channel.
 * The data getters turn one channel into two-column name/value DataTables for the report. Opening
 * a wizard template switches the application mode to Advanced and sets flagOpenWizardTemplate for
 * the duration of the open, then restores both in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MileRex.UserControls.Vidzard;
using MileRex.UserControls.UserC_Channel;
using System.IO;
using System.Data;
using MileRex.Report.Component;
using MileRex.Data;


namespace MileRex.Business
{
    public class OperateVizardFunction
    {

        #region 构造函数
        public OperateVizardFunction(FormMain fm)
        {
            this.fm = fm;
        }
        #endregion

        #region Form 及向导报告的变量
        /// <summary>
        /// Main form given to the constructor; every method reads and writes shared state through
        /// it, so it must be non-null before any method runs.
        /// </summary>
        public FormMain fm;
        #region 专家向导的变量  此处为新方案
        //记录是否使用模板打开报告
        public bool flagOpenWizardTemplate = false;
        #endregion
        #endregion



        #region  改历史图片为当前图片相关功能
        /// <summary>
        /// 判断事件是否已经注册，为解决导入图片时，生成两张相同的图
        /// </summary>
        /// <returns></returns>
        public bool checkEventRegist()
        {
            // True means no handler is attached to EventChannelInit yet, so a caller can subscribe
            // without ending up with two handlers.
            return EventChannelInit == null;
        }

        #endregion

        #region 初始化向导的报告
        #region 委派事件
        public delegate void DelegateInitWizardReportData(DataWizardReport dataWizardReport);
        public event DelegateInitWizardReportData EventGetWizardData;
        #endregion

        /// <summary>
        /// 初始化向导的报告 
        /// </summary>
        /// <param name="dataWizardReport">专家向导的数据</param>
        public void initWizardReportData(DataWizardReport dataWizardReport)
        {
            // Wizard data is forwarded only in Vidzard mode. In any other mode the call does
            // nothing, and that includes the Advanced mode that openVizardTemplate sets while it
            // loads a template.
            if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
            {
                return;
            }
            // Each event here is raised only when a subscriber exists; invoking an event with no
            // handlers would throw NullReferenceException.
            if (EventGetWizardData != null)
            {
                this.EventGetWizardData(dataWizardReport);
            }
        }
        #endregion

        #region 设置通道
        #region 委派事件
        public delegate void DelegateChannelInit(UserC_IR_SubWin UC_IR_subwin, bool flagFuse);
        public event DelegateChannelInit EventChannelInit;
        #endregion

        /// <summary>
        /// 设置通道
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        public void setVizardChannelEvent(UserC_IR_SubWin UC_IR_subwin, bool flagFuse)
        {
            if (EventChannelInit != null)
            {
                this.EventChannelInit(UC_IR_subwin, flagFuse);
            }
        }
        #endregion

        #region 设置等温线

        #region 委派事件
        public delegate void DelegateIsotherm(int index, bool flag_check, Color color);
        public event DelegateIsotherm EventIsotherm;
        #endregion

        /// <summary>
        /// 设置等温线
        /// </summary>
        /// <param name="isothermInfo">等温线信息</param>
        public void operateIsotherm(IsothermWizardInfo isothermInfo)
        {
            if (EventIsotherm != null)
            {
                // Only the index, checked flag and colour of isothermInfo reach the subscribers.
                this.EventIsotherm(isothermInfo.index, isothermInfo.flag_checkd, isothermInfo.color);
            }
        }
        #endregion

        #region 设置色带

        /// <summary>
        /// 设置色带（融合通道）
        /// </summary>
        /// <param name="UC_IR_subwin">通道</param>
        /// <param name="layerID">图层</param>
        /// <param name="pices">色带</param>
        public void OperateWizardIsothermal1(UserC_IR_SubWin UC_IR_subwin, int layerID, ColorPice pices)
        {
            // The band is always set or removed on the IR channel. channelId starts as that IR
            // channel and is replaced by the current view's visual channel when one is open, which
            // also marks the call as fused.
            int channelId = UC_IR_subwin.dcl.channel_Id;
            bool flagFuse = false;
            if (fm.dfm.curObject.UC_C_View.fVisualImage != null)
            {
                channelId = fm.dfm.curObject.UC_C_View.fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id;
                flagFuse = true;
            }

            // With flag_Isotherm set, the range min_isotherm..max_isotherm and the colour are
            // applied to the IR layer. Otherwise the band at pices.Index is removed from that
            // layer.
            if (pices.flag_Isotherm)
            {
                FrameWork.FrameWork.SetIsothermalRegion(
                    UC_IR_subwin.dcl.channel_Id, layerID, pices.Index,
                    pices.min_isotherm, pices.max_isotherm, pices.color);

                if (flagFuse)
                {
                    // In the fused case the IR region is also registered as a merged region on the
                    // visual channel, keyed by visual id, IR id and band index.
                    FrameWork.FrameWork.AddMergeIsothermalRegion(channelId, UC_IR_subwin.dcl.channel_Id, pices.Index);
                }
            }
            else
            {
                // Removal uses the IR channel. Re-initialisation and redraw use channelId, which is
                // the visual channel when one is open.
                FrameWork.FrameWork.RemoveIsothermalRegion(UC_IR_subwin.dcl.channel_Id, layerID, pices.Index);
            }

            // Example: with IR channel 3 and visual channel 5 open, the region is set on 3, the
            // merge is added to 5, and channel 5 is initialised and then drawn.
            FrameWork.FrameWork.InitChannel(channelId, null);
            FrameWork.FrameWork.DrawChannel(channelId);
        }

        /// <summary>
        /// 设置色带
        /// </summary>
        /// <param name="UC_IR_subwin">通道</param>
        /// <param name="layerID">图层</param>
        /// <param name="pices">色带</param>
        public void OperateWizardIsothermal(UserC_IR_SubWin UC_IR_subwin, int layerID, ColorPice pices)
        {
            // Only a temperature-fused view with a visual image open takes the fused path. Any
            // other fuse type, or no visual image, falls through to the IR-only steps below.
            if (fm.dfm.curObject.UC_C_View.fVisualImage != null && fm.dfm.curObject.UC_C_View.fuseType == FuseType.Temperature)
            {
                OperateWizardIsothermal1(UC_IR_subwin, layerID, pices);
                return;
            }

            if (pices.flag_Isotherm)
            {
                FrameWork.FrameWork.SetIsothermalRegion(
                    UC_IR_subwin.dcl.channel_Id, layerID, pices.Index,
                    pices.min_isotherm, pices.max_isotherm, pices.color);

                // On the IR-only path the band's transparency is also set from flag_Transparent, a
                // step the fused path does not take.
                FrameWork.FrameWork.SetIsoRegionAlpha(
                    UC_IR_subwin.dcl.channel_Id, layerID, pices.Index, pices.flag_Transparent);
            }
            else
            {
                FrameWork.FrameWork.RemoveIsothermalRegion(UC_IR_subwin.dcl.channel_Id, layerID, pices.Index);
            }

            // Here only the IR channel is redrawn, without the InitChannel call used on the fused
            // path.
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        #endregion
        #region 切换通道
        /// <summary>
        /// 切换通道
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="UC_IR_subwin">通道</param>
        public void switchWizardChannel(string fileName, UserC_IR_SubWin UC_IR_subwin)
        {
        }

        #endregion

        #region 获得游览图片
        /// <summary>
        /// 获得游览图片。
        /// </summary>
        /// <param name="UC_Palette_vizard">色带组件</param>
        /// <returns>游览图片</returns>
        public Bitmap getChannelBmp(UserC_Palette_Vizard UC_Palette_vizard)
        {

            return null;
        }
        #endregion
        #region 获得色带图像
        /// <summary>
        /// 获得色带图像
        /// </summary>
        /// <param name="UC_Palette_vizard">色带组件</param>
        /// <returns>色带图像</returns>
        public Bitmap getPaletteScaleBmp(UserC_Palette_Vizard UC_Palette_vizard)
        {

            return null;
        }
        #endregion
        #region 获得色带图像2
        /// <summary>
        /// 获得色带图像
        /// </summary>
        /// <param name="UC_Palette_vizard">色带组件</param>
        /// <returns>色带图像</returns>
        public Bitmap getPaletteBmp(UserC_Palette_Vizard UC_Palette_vizard)
        {
            return null;
        }
        #endregion
        #region 改变报告模板
        #region 委派事件
        public delegate void DelegateChangeTemplate(string templatePath);
        public event DelegateChangeTemplate EventChangeTemplate;
        #endregion

        /// <summary>
        /// 改变报告模板
        /// </summary>
        /// <param name="templateFile">模板文件</param>
        public void changeTemplate(string templateFile)
        {
            if (EventChangeTemplate != null)
            {
                // The template path is passed on unchanged; loading it is up to the subscriber.
                this.EventChangeTemplate(templateFile);
            }
        }
        #endregion
        #region 获得通道数据

        /// <summary>
        /// 获得通道数据
        /// </summary>
        /// <param name="UC_IR_subwin">通道</param>
        public DataTable getChannelsData(UserC_IR_SubWin UC_IR_subwin)
        {
            // A null sub-window gives null rather than an empty table, so callers must check for
            // null.
            if (UC_IR_subwin == null)
            {
                return null;
            }
            // Both columns hold strings. The first row is a header ("Image Info"/"Value") stored
            // as ordinary data, followed by one row per parameter in a fixed order.
            DataTable dataTable = new DataTable();

            DataColumn dataColName = new DataColumn("name", typeof(string));
            DataColumn dataColvalue = new DataColumn("value", typeof(string));

            dataTable.Columns.Add(dataColName);
            dataTable.Columns.Add(dataColvalue);

            // Values are stored as their default ToString() text, with no unit added.
            TempParameter data = UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct;
            // The shoot time is converted by AnalysisFunction.GetFileTime and formatted on a
            // 24-hour clock, so half past two in the afternoon becomes 14:30:00.
            string shootTime = AnalysisFunction.GetFileTime(UC_IR_subwin.dcl.get_S_AD_From_IDE_S.shootTime).ToString("yyyy-MM-dd HH:mm:ss");

            //1)写Image Info
            DataRow dataRow = null;
            object[] objs = new object[2] { "Image Info", "Value" };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);

            //2)文件名
            objs = new object[2] { "File Name", UC_IR_subwin.dcl.filePath.name };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);

            //3)Humidity       
            objs = new object[2] { "Relative Humidity", data.humidity.ToString() };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);

            //5)发射率
            objs = new object[2] { "Emissivity", data.emissivity.ToString() };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);

            //6)拍摄时间
            objs = new object[2] { "Shooting Time", shootTime };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);

            //7)目标距离
            objs = new object[2] { "Distance", data.distance.ToString() };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);
            //8)环境温度
            objs = new object[2] { "Ambient Temp", data.evn_temp.ToString() };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);

            // The table holds seven rows: the header plus six parameters.
            return dataTable;
        }
        #endregion

        #region 获得图表数据
        /// <summary>
        /// 获得图表数据
        /// </summary>
        /// <param name="UC_IR_subwin">通道</param>
        public DataTable getChannelChartsData(UserC_IR_SubWin UC_IR_subwin)
        {
            if (UC_IR_subwin == null) { return null; }
            DataTable dataTable = new DataTable();

            DataColumn dataColName = new DataColumn("name", typeof(string));
            DataColumn dataColvalue = new DataColumn("value", typeof(string));
            dataTable.Columns.Add(dataColName);
            dataTable.Columns.Add(dataColvalue);

            DataRow dataRow;
            object[] objs;
            // The array is reused for every chart; GetTempStatistics fills it by reference, and
            // below data[0] is reported as Max and data[1] as Min.
            float[] data = new float[3];

            // Header row stored as data, matching the layout of getChannelsData.
            objs = new object[2] { "Tool", "Value" };
            dataRow = dataTable.NewRow();
            dataRow.ItemArray = objs;
            dataTable.Rows.Add(dataRow);

            foreach (ChartInfo info in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                FrameWork.FrameWork.GetTempStatistics(info.channel_id, info.chartParam.LayerId, ref data[1], ref data[0], ref data[2]);

                Graphic chartId = info.chart_id;
                // Only point, line, circle, rectangle, polygon and curve tools produce rows; any
                // other graphic is skipped.
                if (chartId != Graphic.Point && chartId != Graphic.Line && chartId != Graphic.Circle
                    && chartId != Graphic.Rectangle && chartId != Graphic.Polygon
                    && chartId != Graphic.Curve)
                {
                    continue;
                }

                // A point gives only a Min row, while every other tool gives Max then Min.
                // Example: point P1 and rectangle R1 yield P1:Min, R1:Max, R1:Min after the
                // header.
                if (chartId != Graphic.Point)
                {
                    // Temperatures are converted to the display unit by fm.convertTemp, and the
                    // unit text is appended.
                    objs = new object[2] { info.chartParam.LayerName + ":Max", fm.convertTemp.convertTempDataToStr(data[0]) + fm.convertTemp.showUnit() };
                    dataRow = dataTable.NewRow();
                    dataRow.ItemArray = objs;
                    dataTable.Rows.Add(dataRow);
                }

                objs = new object[2] { info.chartParam.LayerName + ":Min", fm.convertTemp.convertTempDataToStr(data[1]) + fm.convertTemp.showUnit() };
                dataRow = dataTable.NewRow();
                dataRow.ItemArray = objs;
                dataTable.Rows.Add(dataRow);
            }
            return dataTable;
        }

        #endregion

        #region 打开专家方案
        /// <summary>
        /// 打开专家方案
        /// </summary>
        /// <param name="templateParam">专家方案</param>
        public void openVizardTemplate(OpenTemplateParam templateParam)
        {
            try
            {
                // While openTemplate runs, code reached from it sees Advanced mode and the flag
                // set. During this time initWizardReportData ignores calls, because the mode is
                // not Vidzard.
                fm.dfm.m_appMode = ApplicationMode.Advanced;
                flagOpenWizardTemplate = true;
                fm.aFunction.initProcessBar(DataResouce.Form, "label_Tilele_L1111");
                fm.openTemplateFile.openTemplate(templateParam);

                //专家向导的报告
                //报告中的盘面必须为不可编辑的
                foreach (Com_ReportPanel com in fm.dfm.curObject.UC_template.dataTemplate.manageObjList.list_ReportPanel)
                {
                    // Every report panel of the current template is disabled after loading, so the
                    // wizard report's panels cannot be edited.
                    com.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the open is shown to the user as its full text and is not
                // rethrown.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Even after a failure, the mode always returns to Vidzard, the flag is cleared
                // and the progress bar closes, whatever mode was active before the call.
                fm.dfm.m_appMode = ApplicationMode.Vidzard;
                flagOpenWizardTemplate = false;
                fm.aFunction.closeProcessBar();
            }
        }
        #endregion

        #region 输出专家报告
        /// <summary>
        /// 输出专家报告
        /// </summary>
        /// <param name="templateParam">专家报告的参数</param>
        /// <param name="flagDispose">是否释放出资源</param>
        public void exportWizardReport(OpenTemplateParam templateParam, bool flagDispose)
        {
            // Doc and Pdf select a batch exporter. Any other format exports nothing but still
            // reaches the mode check below.
            switch (templateParam.format)
            {
                case TemplateFormat.Doc:
                    fm.exportReport.creatBatchReport(templateParam.savePath);
                    break;
                case TemplateFormat.Pdf:
                    fm.exportReport.creatBatchPDF(templateParam.savePath);
                    break;
            }

            // In Vidzard mode the analysis state is left as it is; in any other mode it is reset
            // after export.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return;
            }
            fm.initVizardFun.resetAnalsyisState();
        }
        #endregion

        #region 专家方案：重新初始化高级功能的相关数据和界面
        /// <summary>
        /// 专家方案：重新初始化高档功能的相关数据和界面
        /// </summary>
        public bool disposeAdvancedResource()
        {
            bool flagResult = false;

            // Walking from the last index keeps each loop valid if closing a form removes it from
            // its list.
            for (int i = fm.dfm.manageObjList.list_fAnalysis.Count - 1; i >= 0; i--)
            {
                fm.dfm.manageObjList.list_fAnalysis[i].closeForm(CloseReason.UserClosing);
            }
            for (int i = fm.dfm.manageObjList.list_fVisualImage.Count - 1; i >= 0; i--)
            {
                fm.dfm.manageObjList.list_fVisualImage[i].closeForm(CloseReason.UserClosing);
            }
            for (int i = fm.dfm.manageObjList.list_fTrend.Count - 1; i >= 0; i--)
            {
                fm.dfm.manageObjList.list_fTrend[i].closeForm(CloseReason.UserClosing);
            }

            //报告释放出资源
            for (int i = fm.dfm.manageObjList.list_UC_template.Count - 1; i >= 0; i--)
            {
                // Report templates release their resources before the analysis data is moved into
                // the report.
                fm.dfm.manageObjList.list_UC_template[i].disposeResources();
            }

            if (fm.dfm.manageObjList.list_UC_template.Count >= 0)
            {
                fm.proFunction.moveAnalysisDataToReport(true);
            }

            // The analysis undo/redo manager is replaced with whatever initRedoUndoManager returns
            // when given the current manager.
            fm.dfm.undoRedoManager_A = fm.redoUndoFun.initRedoUndoManager(fm.dfm.undoRedoManager_A);

            return flagResult;
        }

        #endregion

        #region 新功能
        public Bitmap getChannelIRImage(UserC_Container_SubWin UC_Container)
        {
            Bitmap bmp = new Bitmap(320, 240);

            // The container's size and location are saved, the container is resized to the image's
            // initial size while the bitmap is made, and then both are restored.
            Size size = UC_Container.Size;
            Point pa = UC_Container.Location;

            UC_Container.Size = UC_Container.UC_IR_subwin.dcl.imageSize.size_initial;

            bmp = fm.proFunction.getChannelBitmap(UC_Container.UC_IR_subwin.dcl.channel_Id, UC_Container.UC_IR_subwin.dcl.imageSize.size_initial, true, "");

            UC_Container.Size = size;
            UC_Container.Location = pa;

            // A clone is returned, so the caller gets its own Bitmap, separate from the one
            // getChannelBitmap produced.
            return (Bitmap)bmp.Clone();
        }
        #endregion
    }
}
