/*
 * Drives a temperature-distribution panel for one infrared channel: a 256-bin histogram drawn in
 * palette colours, a track with three draggable markers (min, mid, max), brightness and contrast
 * track bars, and three number boxes for max, min and mid temperature. Every user edit goes to
 * operateControlState, which works out the three temperatures for the edited control via
 * getMaxMinTemp, moves the other controls to match, and hands the result to adjustImage, which
 * records it in UC_Image_adjust.temp_DataImageAdjust and applies it to the channel. Marker pixels
 * map linearly onto the field temp_MaxMinTemp: its [1] and [0] are the temperatures at the left
 * and right ends of panel_track_Distribution. Moving one control in code raises change events on
 * the others, so tempStyle, flagSwitchAuto2Manual, flag_Init and flagReset decide which of those
 * events may start a new adjustment. The constructor sets flag_Init last, and no change reaches
 * the image before it does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Language;
using MileRex.Properties;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.IrImageEdit.ImageAdjust {
    public partial class UserC_ImageAdjust_Distribution : UserControl {
        #region 变量定义

        public FormMain fm;//主窗口句柄

        public UserC_Image_Adjust UC_Image_adjust;//调节主控件

        public List<string> list_Obj;//用来保存选中红外通道的列表

        UserC_IR_SubWin UC_IR_SubWin;//主图像窗体句柄
        public FormIRSetting fIrSet;//设置窗体句柄

        /// <summary>
        /// Canvas for the histogram. drawTrend1 allocates a fresh one through initGp on every
        /// redraw and shows a clone of it as panel_Distribution's background.
        /// </summary>
        Bitmap bmpDistrubiton = null;
        /// <summary>
        /// Marker shapes. initBarState cuts each marker picture box to the outline of its bitmap:
        /// the centre shape for the mid marker, the left and right shapes for min and max.
        /// </summary>
        Bitmap bmpXAvg = global::MileRex.Properties.Resources.CenterAdj;
        Bitmap bmpXMin = global::MileRex.Properties.Resources.LeftAdj;
        Bitmap bmpXMax = global::MileRex.Properties.Resources.RightAdj;

        public bool picMoveFlag = false;

        /// <summary>
        /// Stays false until the constructor has run initFormData and applied the language. While
        /// it is false, operateControlState ignores every change event, and adjustImage records
        /// values and labels without touching the channel.
        /// </summary>
        private bool _flag_Init = false;
        public bool flag_Init {
            get { return _flag_Init; }
            set {
                _flag_Init = value;
            }
        }
        /// <summary>
        /// Full temperature span of the track as [max, min, mid]. Pixel positions on
        /// panel_track_Distribution map linearly onto [min, max]: with a 300-pixel track and a span
        /// of 20 to 100, each pixel is about 0.267 degrees. Several methods reassign or overwrite
        /// it, and the pixel-to-temperature mapping changes each time they do.
        /// </summary>
        public float[] temp_MaxMinTemp;//这个根据情况给定,比如表格温度或者平台温度
        /// <summary>
        /// Last mid temperature accepted by operateControlState. The next mid-box edit is measured
        /// as a delta from this value.
        /// </summary>
        float tempAvg = 0;//保存中值温度
        /// <summary>
        /// Brightness and contrast track-bar values last accepted. A rejected drag restores the bar
        /// to these, and checkCanDragLevelSpan compares against them to find the direction of a
        /// drag.
        /// </summary>
        int tempLeval, tempSpan;//保存亮度，对比度
        /// <summary>
        /// Set in initFormData, in the auto branch of switchAuto2Manual and in reset1; otherwise
        /// only printed in debug output.
        /// </summary>
        int lastLevelValue;//保存亮度临时变量
        /// <summary>
        /// Stays true for the whole of switchAuto2Manual and reset. The change events their control
        /// updates raise then make operateControlState return at once.
        /// </summary>
        bool flagSwitchAuto2Manual = false;//指示从手动转变到自动5个值同时变化

        /// <summary>
        /// Re-entrancy guard. operateControlState stores the style it is handling here and refuses
        /// any nested call until it sets the value back to None. reset1 sets it to Reset while it
        /// runs, which blocks operateControlState the same way.
        /// </summary>
        OperateStyle tempStyle = OperateStyle.None;//临时保存操作类型

        /// <summary>
        /// Drawing state for the histogram. m_chartGP draws into bmpDistrubiton, m_startY is the
        /// panel's bottom edge from which the lines grow upward, and m_xAvail and m_yAvail hold the
        /// panel size at draw time.
        /// </summary>
        System.Drawing.Graphics m_chartGP;
        int m_startX = 0;
        int m_startY = 0;
        int m_xAvail = 0;
        int m_yAvail = 0;
        Pen m_chartPen = new Pen(Color.Red, 1);
        /// <summary>
        /// data holds the bin heights in pixels, countBuf the 256 raw bin values filled by
        /// GetCountBuf, and range the largest and smallest of those values as [max, min].
        /// </summary>
        float[] data = new float[256];
        float[] countBuf = new float[256];
        float[] range = new float[2];

        #endregion

        #region 函数初始化

        /// <summary>
        /// Order matters here. initDataObject must run before initFunctionObject, because
        /// initFormData reads fm and UC_IR_SubWin, which initDataObject assigns. The track bars and
        /// number boxes set during initFormData raise change events, but flag_Init is still false
        /// then, so none of those events adjusts the image.
        /// </summary>
        public UserC_ImageAdjust_Distribution(UserC_Image_Adjust UC_Image_adjust) {
            InitializeComponent();

            this.UC_Image_adjust = UC_Image_adjust;

            fIrSet = UC_Image_adjust.fIrSet;

            initDataObject();
            initFunctionObject();

            fm.languageFun.setControlLanguage(this);

            flag_Init = true;
        }

        /// <summary>
        /// Takes the shared references from the parent adjust control and makes that control this
        /// one's parent. It then shapes the markers and hides this panel until a caller shows it.
        /// </summary>
        public void initDataObject() {
            UC_IR_SubWin = UC_Image_adjust.fIrSet.UC_IR_subwin;
            fm = UC_Image_adjust.fm;
            list_Obj = UC_Image_adjust.list_Obj;
            this.Parent = UC_Image_adjust;
            dataAssign();
        }

        public void dataAssign() {
            initBarState();
            this.Visible = false;
        }

        public void initFunctionObject() {
            initEvent();
        }

        public void initEvent() {
            initFormData();//界面重绘，数据配置
        }

        /// <summary>
        /// Re-runs the same setup as the constructor when flag is true. Unlike the constructor, it
        /// leaves flag_Init as it is.
        /// </summary>
        public void initForm(bool flag) {
            if (!flag)
                return;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// Gives each marker a bitmap-shaped region and registers it with ControlMover for
        /// horizontal dragging. It then puts the min and max markers on the top edge of their
        /// parent panel. Any failure is shown in a message box instead of being thrown.
        /// </summary>
        public void initBarState() {
            try {
                BitmapRegion.CreateControlRegion(pictureBox_minBar, bmpXMin);
                BitmapRegion.CreateControlRegion(pictureBox_maxBar, bmpXMax);
                BitmapRegion.CreateControlRegion(pictureBox_midBar, bmpXAvg);
                //用自定义方式实现控件拖动
                //和鼠标移动共用事件
                ControlMover.InitBar(pictureBox_minBar, this, Direction.Horizontal);
                ControlMover.InitBar(pictureBox_maxBar, this, Direction.Horizontal);
                ControlMover.InitBar(pictureBox_midBar, this, Direction.Horizontal);
                pictureBox_maxBar.Top = 0;
                pictureBox_minBar.Top = pictureBox_maxBar.Top;
            } catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Places markers and track bars from the saved adjustment data and chooses the track's
        /// temperature span. Saved marker x values are used unless they are the unset markers
        /// (exactly -1 for max, any negative value for min); in that case each marker is centred on
        /// a track end. With the designer layout (track at x 11, width 300, half marker width 10)
        /// that gives max 301, min 1 and a mid marker at (301 - 1) / 2 + 1 = 151.
        /// </summary>
        public void initFormData() {
            temp_MaxMinTemp = new float[3];
            int panelStartXLocation = panel_track_Distribution.Left;//这里是滚动条的横坐标
            int panelRange = panel_track_Distribution.Width;
            // Half the min marker's width. Markers are positioned by their left edge, so
            // subtracting this value centres a marker on a track end.
            int pictureWidth = pictureBox_minBar.Width / 2;//滚动条的长度

            if (UC_Image_adjust.temp_DataImageAdjust.Max_Lx == -1) {
                pictureBox_maxBar.Location = new Point(panelRange + panelStartXLocation - pictureWidth, panel_track_Distribution.Location.Y);
            } else {
                pictureBox_maxBar.Location = new Point(UC_Image_adjust.temp_DataImageAdjust.Max_Lx, panel_track_Distribution.Location.Y);
            }

            if (UC_Image_adjust.temp_DataImageAdjust.Min_Lx < 0) {
                pictureBox_minBar.Location = new Point(panelStartXLocation - pictureWidth, panel_track_Distribution.Location.Y);
            } else {
                pictureBox_minBar.Location = new Point(UC_Image_adjust.temp_DataImageAdjust.Min_Lx, panel_track_Distribution.Location.Y);
            }

            //重置均值
            //初始值就是中间值
            int maxLeft = pictureBox_maxBar.Location.X;
            int minLeft = pictureBox_minBar.Location.X;
            int mid = (maxLeft - minLeft) / 2 + minLeft;
            // The mid marker is raised above the track: its top is the track's top minus the
            // marker's own height plus 2.
            pictureBox_midBar.Location = new Point(mid, panel_track_Distribution.Location.Y - pictureBox_midBar.Height + 2);

            // Track bars count in pixels. Their maximum equals the track width, so one tick moves
            // a marker by one pixel.
            trackBar_constrast.Maximum = panel_track_Distribution.Width;//横坐标
            trackBar_brightness.Maximum = panel_track_Distribution.Width;//横坐标

            float max = UC_Image_adjust.temp_DataImageAdjust.defineTemp[0];
            float min = UC_Image_adjust.temp_DataImageAdjust.defineTemp[1];
            float avg = UC_Image_adjust.temp_DataImageAdjust.defineTemp[2];

            float maxRealTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0];
            float minRealTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1];
            float avgRealTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[2];

            float brightness = UC_Image_adjust.temp_DataImageAdjust.trackRatio[0];
            float contrast = UC_Image_adjust.temp_DataImageAdjust.trackRatio[1];

            bool flagAuto = (UC_Image_adjust.temp_DataImageAdjust.adjustMode == ImageAdjustMode.Auto);
            // min and max are passed by reference so GetLevelSpanTemp can fill them from the
            // channel. Those values are used below wherever saved values are missing.
            fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref min, ref max);
            //读出定义温度和真实温度
            bool defineTempUnset = checkDataIsDefaultData(UC_Image_adjust.temp_DataImageAdjust.defineTemp);
            // If the saved defined temperatures are still the sentinel pair, the span becomes the
            // union of the channel range and the basic temperature data. Otherwise the defined
            // temperatures stored in the channel's own settings are used.
            if (defineTempUnset) {
                temp_MaxMinTemp = getSpanMaxMinTemp(UC_IR_SubWin, new float[] { max, min, avg });
            } else {//使用之前保存的，而不是使用平台温度
                temp_MaxMinTemp[0] = UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[0];
                temp_MaxMinTemp[1] = UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[1];
                temp_MaxMinTemp[2] = UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[2];
            }
            //如果实际温度设置，则转化显示温度
            bool lineTempUnset = checkDataIsDefaultData(UC_Image_adjust.temp_DataImageAdjust.temp_Lx);
            // An unset line-temperature array also forces the union span, replacing the saved
            // defined values chosen above.
            if (lineTempUnset) {
                temp_MaxMinTemp = getSpanMaxMinTemp(UC_IR_SubWin, new float[] { max, min, avg });
            }
            //如果是自动模式，直接使用平台最大温度即可
            if (flagAuto) {
                // In auto mode the span is the channel range itself with its midpoint: 20 and 100
                // give a mid of 60. This replaces either choice made above.
                avg = (max - min) / 2 + min;
                temp_MaxMinTemp = new float[] { max, min, avg };
            }

            bool flagLoadManual = false;
            float[] loadedMaxMin = new float[3];
            // The track bars take their defaults when any saved array is unset, or when the saved
            // brightness and contrast are both zero: brightness in the middle (150) and contrast
            // at full width (300) with the designer width. Otherwise the saved values are
            // restored, and the marker temperatures are read back from the marker positions to
            // label the track.
            if (defineTempUnset || lineTempUnset) {
                trackBar_brightness.Value = panel_track_Distribution.Width / 2;
                trackBar_constrast.Value = trackBar_brightness.Maximum;
            } else {
                if (brightness == 0 && contrast == 0) {
                    trackBar_brightness.Value = panel_track_Distribution.Width / 2;
                    trackBar_constrast.Value = trackBar_brightness.Maximum;
                } else {
                    trackBar_brightness.Value = UC_Image_adjust.temp_DataImageAdjust.trackRatio[0];
                    trackBar_constrast.Value = UC_Image_adjust.temp_DataImageAdjust.trackRatio[1];
                    loadedMaxMin = new float[3];
                    float[] maxMin = getMaxMinTemp1(DataType.MaxTemp);
                    loadedMaxMin[0] = maxMin[0];
                    maxMin = getMaxMinTemp1(DataType.MinTemp);
                    loadedMaxMin[1] = maxMin[1];
                    flagLoadManual = true;
                }
                // A saved mid of -9999 or lower in the channel settings counts as missing and is
                // replaced by avg. The span is then copied from those channel-setting
                // temperatures. This runs after the auto-mode assignment, so when both saved
                // arrays are set, the channel settings win.
                if (UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[2] <= -9999) {
                    UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[2] = avg;
                }
                //初始化使用曲线的数据
                temp_MaxMinTemp[0] = UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[0];
                temp_MaxMinTemp[1] = UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[1];
                temp_MaxMinTemp[2] = UC_IR_SubWin.dcl.IrSet_DataImageAdjust.defineTemp[2];
            }
            // The current track-bar values become the baselines that later drags are compared
            // against.
            tempLeval = trackBar_brightness.Value;
            tempSpan = trackBar_constrast.Value;
            lastLevelValue = trackBar_brightness.Value;
            // The number boxes show the span itself. The labels under the track show either the
            // loaded marker temperatures or the span.
            com_UpDown_max.Value = (decimal)temp_MaxMinTemp[0];
            com_UpDown_min.Value = (decimal)temp_MaxMinTemp[1];
            com_UpDown_avgTemp.Value = (decimal)temp_MaxMinTemp[2];
            if (flagLoadManual) {
                setAdjustMaxMinTemp(loadedMaxMin);
            } else {
                setAdjustMaxMinTemp(temp_MaxMinTemp);
            }
        }

        /// <summary>
        /// Treats an array as unset when its max is at least 9999 and its min is at most -273; this
        /// is the sentinel pair used for saved temperatures. Only elements 0 and 1 are read.
        /// </summary>
        public bool checkDataIsDefaultData(float[] tempData) {
            float max = tempData[0];
            float min = tempData[1];
            if ((max >= 9999 && min <= -9999) || (max >= 9999 && min <= -273)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// In auto mode, returns the palette range as it is. Otherwise the channel limit is widened
        /// to -9999..9999 and the palette range is read again. The limit is then set back from the
        /// range read first, and the method returns the range read while the limit was wide. The
        /// first read must come before the widening, or the restore would use the widened values.
        /// </summary>
        public float[] getTempLimit() {
            float[] fLevelSpanTemp = new float[3];
            float[] currentSpanTemp = new float[3];
            currentSpanTemp = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_SubWin, new float[3]);
            if (UC_Image_adjust.temp_DataImageAdjust.adjustMode == ImageAdjustMode.Auto) {
                return currentSpanTemp;
            }
            fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, 0, -9999, 9999);
            fLevelSpanTemp = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_SubWin, new float[3]);
            fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, 0, currentSpanTemp[1], currentSpanTemp[0]);
            return fLevelSpanTemp;
        }
        /// <summary>
        /// Returns the union of a given range and the basic temperature data of the current
        /// sub-window: the larger maximum, the smaller minimum, and their midpoint. For example,
        /// basic data 90/25 and a given 80/10 give {90, 10, 50}. Element 2 of the input is not
        /// read.
        /// </summary>
        public float[] getSpanMaxMinTemp(UserC_IR_SubWin UC_IR_subwin, float[] fLevelSpanTemp) {
            float[] maxMinTemp = new float[3];
            float[] t_IRThemeExTemp = fm.opeateListView.getBasicTempData(UC_IR_SubWin, "-1");
            maxMinTemp[0] = Math.Max(t_IRThemeExTemp[0], fLevelSpanTemp[0]);
            maxMinTemp[1] = Math.Min(t_IRThemeExTemp[1], fLevelSpanTemp[1]);
            maxMinTemp[2] = (maxMinTemp[0] - maxMinTemp[1]) / 2 + maxMinTemp[1];
            return maxMinTemp;
        }

        /// <summary>
        /// 从自动切换到手动模式
        /// </summary>
        /// <param name="flagAuto"></param>
        public void switchAuto2Manual(bool flagAuto) {
            // Does nothing while the parent adjust control is still initializing.
            // flagSwitchAuto2Manual stays true until the end, so the many control updates below do
            // not re-enter operateControlState.
            if (UC_Image_adjust.flagInit) {
                return;
            }
            flagSwitchAuto2Manual = true;
            bool flagGetAutoTemp = false;
            // Switch to auto. The channel limit is widened and the palette range becomes the new
            // span. Markers go back to the track ends, brightness to the middle and contrast to
            // full width. The image is previewed with adjustImageEx, which leaves
            // temp_DataImageAdjust unchanged.
            if (flagAuto) {//手动切换自动
                //取表格中温度，有就使用，否则就使用平台状态
                //拖动层峰面积等操作均使用表格状态
                fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, 0, -9999, 9999);
                temp_MaxMinTemp = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_SubWin, new float[3]);

                //复位
                pictureBox_minBar.Location = new Point(panel_track_Distribution.Location.X - pictureBox_minBar.Width / 2, pictureBox_minBar.Location.Y);
                pictureBox_maxBar.Location = new Point(panel_track_Distribution.Width + panel_track_Distribution.Location.X - pictureBox_maxBar.Width / 2, pictureBox_maxBar.Location.Y);
                int maxLeft = pictureBox_maxBar.Location.X;
                int minLeft = pictureBox_minBar.Location.X;
                int mid = (maxLeft - minLeft) / 2 + minLeft;
                pictureBox_midBar.Location = new Point(mid, panel_track_Distribution.Location.Y - pictureBox_midBar.Height + 2);

                //复位到初始值，横坐标滚动条
                trackBar_constrast.Value = trackBar_constrast.Maximum;
                trackBar_brightness.Value = trackBar_brightness.Maximum / 2;
                tempLeval = trackBar_brightness.Value;
                tempSpan = trackBar_constrast.Value;
                lastLevelValue = trackBar_brightness.Value;

                //复位最大值，最小值，平均值
                setNumUpDownLimitTemp(temp_MaxMinTemp[0], temp_MaxMinTemp[1], float.MaxValue);
                com_UpDown_max.Value = (decimal)temp_MaxMinTemp[0];
                com_UpDown_min.Value = (decimal)temp_MaxMinTemp[1];
                com_UpDown_avgTemp.Value = (decimal)temp_MaxMinTemp[2];
                //调节图像
                adjustImageEx(temp_MaxMinTemp[0], temp_MaxMinTemp[1], temp_MaxMinTemp[2]);
                setAdjustMaxMinTemp(temp_MaxMinTemp);
            } else {
                //获得之前值
                float maxTemp = UC_Image_adjust.temp_DataImageAdjust.defineTemp[0];//手动的定义温度，高
                float minTemp = UC_Image_adjust.temp_DataImageAdjust.defineTemp[1];//真实温度，低
                float lineMaxTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0];//高
                float lineMinTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1];//低
                float midTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[2];
                float[] temp_Lx = new float[3];
                // Switch to manual. When either saved pair is the unset sentinel, the span comes
                // from the channel range merged with the basic data, and the marker temperatures
                // come from the channel range unless saved line temperatures exist. Otherwise the
                // saved line and defined temperatures are reused.
                if (maxTemp >= 9999 && minTemp <= -9999 ||
                    maxTemp >= 9999 && minTemp <= -273
                    || lineMaxTemp >= 9999 && lineMinTemp <= -9999 ||
                    lineMaxTemp >= 9999 && lineMinTemp <= -273) {
                    tempStyle = OperateStyle.None;
                    fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref minTemp, ref maxTemp);
                    midTemp = (maxTemp - minTemp) / 2 + minTemp;
                    temp_MaxMinTemp = getSpanMaxMinTemp(UC_IR_SubWin, new float[] { maxTemp, minTemp, midTemp });
                    bool tempLxUnset = checkDataIsDefaultData(UC_Image_adjust.temp_DataImageAdjust.temp_Lx);
                    temp_Lx = tempLxUnset ? new float[] { maxTemp, minTemp, midTemp } : UC_Image_adjust.temp_DataImageAdjust.temp_Lx;
                    flagGetAutoTemp = true;
                } else {
                    temp_Lx = new float[] { UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0], UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1], UC_Image_adjust.temp_DataImageAdjust.temp_Lx[2] };
                    temp_MaxMinTemp[0] = UC_Image_adjust.temp_DataImageAdjust.defineTemp[0];
                    temp_MaxMinTemp[1] = UC_Image_adjust.temp_DataImageAdjust.defineTemp[1];
                    temp_MaxMinTemp[2] = UC_Image_adjust.temp_DataImageAdjust.defineTemp[2];
                }
                // Markers must be placed before setLevelSpanState runs, because contrast is taken
                // from the distance between the min and max markers.
                set3ArraowLocation(temp_Lx);
                //因为转化过来也处理了
                setLevelSpanState(temp_Lx);
                // Only values taken fresh from the channel become the new brightness and contrast
                // baselines.
                if (flagGetAutoTemp) {
                    tempLeval = trackBar_brightness.Value;
                    tempSpan = trackBar_constrast.Value;
                }
                //设置上下限，允许用户输入超过上下限
                setNumUpDownLimitTemp(temp_MaxMinTemp[0], temp_MaxMinTemp[1], float.MaxValue);
                com_UpDown_max.Value = (decimal)temp_MaxMinTemp[0];
                com_UpDown_min.Value = (decimal)temp_MaxMinTemp[1];
                com_UpDown_avgTemp.Value = (decimal)temp_MaxMinTemp[2];
                //调节图像
                adjustImage(temp_Lx[0], temp_Lx[1], temp_Lx[2]);
            }
            flagSwitchAuto2Manual = false;
        }

        /// <summary>
        /// 复位
        /// </summary>
        private void button_auto_Click(object sender, EventArgs e) {
            // The Reset button recomputes the whole state from the channel through reset.
            reset();
        }

        public void reset() {
            // Recomputes the state from the channel, as the manual branch of switchAuto2Manual
            // does when nothing is saved, while flagSwitchAuto2Manual blocks re-entry. The channel
            // limit is widened to -9999..9999 before the channel range is read.
            flagSwitchAuto2Manual = true;

            tempStyle = OperateStyle.None;

            fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, 0, -9999, 9999);
            float maxTemp = UC_Image_adjust.temp_DataImageAdjust.defineTemp[0];
            float minTemp = UC_Image_adjust.temp_DataImageAdjust.defineTemp[1];
            float lineMaxTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0];
            float lineMinTemp = UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1];
            float midTemp = -9999;
            float[] temp_Lx = new float[3];
            tempStyle = OperateStyle.None;//清空

            fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref minTemp, ref maxTemp);
            // getSpanMaxMinTemp ignores the -9999 mid it is passed and computes its own midpoint.
            // The marker midpoint is computed separately on the next line, from the channel range
            // alone.
            temp_MaxMinTemp = getSpanMaxMinTemp(UC_IR_SubWin, new float[] { maxTemp, minTemp, midTemp });
            midTemp = (maxTemp - minTemp) / 2 + minTemp;
            temp_Lx = new float[] { maxTemp, minTemp, midTemp };
            set3ArraowLocation(temp_Lx);
            //因为转化过来也处理了
            setLevelSpanState(temp_Lx);
            // The baselines are taken after setLevelSpanState has moved the track bars.
            tempLeval = trackBar_brightness.Value;
            tempSpan = trackBar_constrast.Value;
            //设置numberup
            //设置上下限，允许用户输入超过上下限
            setNumUpDownLimitTemp(temp_MaxMinTemp[0], temp_MaxMinTemp[1], float.MaxValue);
            com_UpDown_max.Value = (decimal)temp_MaxMinTemp[0];
            com_UpDown_min.Value = (decimal)temp_MaxMinTemp[1];
            com_UpDown_avgTemp.Value = (decimal)temp_MaxMinTemp[2];
            //调节图像
            adjustImage(temp_Lx[0], temp_Lx[1], temp_Lx[2]);
            flagSwitchAuto2Manual = false;
        }

        /// <summary>
        /// A fuller reset. It also rewrites the stored line and defined temperatures, zeroes
        /// channel brightness and contrast, reapplies the out-of-range palette, redraws the channel
        /// and the histogram, and refreshes the scale. tempStyle stays Reset for the duration, so
        /// operateControlState refuses the change events all this raises.
        /// </summary>
        public void reset1() {
            /*
            操作流程：
            1.重置所有数据，亮度，对比度，三个按钮位置、温度
            2.生成单通道配置文件中所配数据的图像
            3.更新单通道调节图像
            4.更新单通道图例
            5.更新状态栏
        */
            tempStyle = OperateStyle.Reset;
            fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, 0, -9999, 9999);

            float maxTemp = 0;
            float minTemp = 0;
            float avgTemp = 0;
            fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref minTemp, ref maxTemp);
            temp_MaxMinTemp = getSpanMaxMinTemp(UC_IR_SubWin, new float[] { maxTemp, minTemp, avgTemp });

            //初始化滚动条范围
            //横坐标
            pictureBox_minBar.Location = new Point(panel_track_Distribution.Location.X - pictureBox_minBar.Width / 2, pictureBox_minBar.Location.Y);
            pictureBox_maxBar.Location = new Point(panel_track_Distribution.Width + panel_track_Distribution.Location.X - pictureBox_maxBar.Width / 2, pictureBox_maxBar.Location.Y);
            int maxLeft = pictureBox_maxBar.Location.X;
            int minLeft = pictureBox_minBar.Location.X;
            int mid = (maxLeft - minLeft) / 2 + minLeft;
            pictureBox_midBar.Location = new Point(mid, panel_track_Distribution.Location.Y - pictureBox_midBar.Height + 2);

            //横坐标
            trackBar_constrast.Value = trackBar_constrast.Maximum;
            trackBar_brightness.Value = trackBar_brightness.Maximum / 2;
            tempLeval = trackBar_brightness.Value;
            tempSpan = trackBar_constrast.Value;
            lastLevelValue = trackBar_brightness.Value;

            setNumUpDownLimitTemp(temp_MaxMinTemp[0], temp_MaxMinTemp[1], float.MaxValue);
            // The stored line temperatures become the span with its midpoint. The defined
            // temperatures become the span's union with the basic data, and the number boxes then
            // show them.
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0] = temp_MaxMinTemp[0];
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1] = temp_MaxMinTemp[1];
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[2] = (temp_MaxMinTemp[0] - temp_MaxMinTemp[1]) / 2 + temp_MaxMinTemp[1];
            float[] maxMinTemp = getSpanMaxMinTemp(UC_IR_SubWin, temp_MaxMinTemp);

            UC_Image_adjust.temp_DataImageAdjust.defineTemp[0] = maxMinTemp[0];
            UC_Image_adjust.temp_DataImageAdjust.defineTemp[1] = maxMinTemp[1];
            UC_Image_adjust.temp_DataImageAdjust.defineTemp[2] = maxMinTemp[2];


            com_UpDown_max.Value = (decimal)maxMinTemp[0];
            com_UpDown_min.Value = (decimal)maxMinTemp[1];
            com_UpDown_avgTemp.Value = (decimal)maxMinTemp[2];
            MileRex.FrameWork.FrameWork.SetBrightness(UC_IR_SubWin.dcl.channel_Id, 0, 0);
            MileRex.FrameWork.FrameWork.SetContrast(UC_IR_SubWin.dcl.channel_Id, 0, 0);
            MileRex.FrameWork.FrameWork.SetOutRangePalette(UC_IR_SubWin.dcl.channel_Id, 0, UC_IR_SubWin.dcl.IrSet_DataImageAdjust.unTempPalette);
            FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);
            drawTrend1(false, temp_MaxMinTemp[0], temp_MaxMinTemp[1]);
            tempStyle = OperateStyle.None;//清空
            fm.proFunction.updataScaleMaxMinTempEx(UC_IR_SubWin.fAnalysis, temp_MaxMinTemp[0], temp_MaxMinTemp[1]);

            setAdjustMaxMinTemp(maxMinTemp);
        }

        /// <summary>
        /// Hover feedback for the Reset button: standard style while the mouse is over it, popup
        /// style again once it leaves.
        /// </summary>
        private void button_auto_MouseMove(object sender, MouseEventArgs e) {
            button_auto_L0291.FlatStyle = FlatStyle.Standard;
        }

        private void button_auto_MouseLeave(object sender, EventArgs e) {
            button_auto_L0291.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        }


        #endregion

        private void com_UpDown_min_KeyPress(object sender, KeyPressEventArgs e) {
        }

        private void com_UpDown_max_KeyPress(object sender, KeyPressEventArgs e) {
        }
        /// <summary>
        /// 操作控件
        /// 1.拖动bar
        /// 2.bar的位置
        /// 3.更新温度，numberupdown
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        public bool operateControlState(OperateStyle style) {
            /*
             操作流程：
             1.拖动bar，得到最终三个滚动条位置，再重新计算得到3个温度
             2.改变numberupdown数据，用3个温度数据，再重新计算得到3个滚动条位置
             3.设置之亮度增益
             4.更新单通道调节图像
             5.线温度
             6.更新棒状图
             7.更新状态栏，表格
             8.设置3个UpDown
             9.表格改变了实际温度和定义温度都需要使用下位机设置新限定温度
             */
            if (!flag_Init) {
                // Change events that arrive before initialization has finished are ignored.
                return false;
            }
            // Events raised while switchAuto2Manual or reset is moving controls are ignored.
            if (flagSwitchAuto2Manual) {
                return false;
            }
            // Nested calls stop here. The updates made below raise ValueChanged on other controls,
            // and those handlers call back into this method.
            if (tempStyle != OperateStyle.None) {
                return false;
            }
            // The local variable shares the field's name. Below, this.temp_MaxMinTemp is the track
            // span and the unqualified name is the new [max, min, mid].
            float[] temp_MaxMinTemp = getMaxMinTemp(style);
            // A mid of float.MaxValue is treated as no result.
            if (temp_MaxMinTemp[2] == float.MaxValue) {
                return false;
            }
            tempStyle = style;
            bool flageCheckNum = true;
            switch (style) {
                case OperateStyle.MinTemp:/*温度改变的话==>>滚动bar*/
                case OperateStyle.MaxTemp:
                    // Editing the max or min box redefines the whole track span. The markers keep
                    // their pixel positions but now read different temperatures, so those
                    // temperatures are read back against the new span and the histogram is
                    // redrawn. drawTrend1's early return cannot apply here, because the bounds
                    // passed equal the span itself.
                    this.temp_MaxMinTemp[0] = temp_MaxMinTemp[0];
                    this.temp_MaxMinTemp[1] = temp_MaxMinTemp[1];
                    this.temp_MaxMinTemp[2] = temp_MaxMinTemp[2];

                    float[] maxMinTemp = getMaxMinTemp1(DataType.MaxTemp);
                    temp_MaxMinTemp[0] = maxMinTemp[0];
                    maxMinTemp = getMaxMinTemp1(DataType.MinTemp);
                    temp_MaxMinTemp[1] = maxMinTemp[1];
                    drawTrend1(true, this.temp_MaxMinTemp[0], this.temp_MaxMinTemp[1]);
                    break;
                case OperateStyle.AvgTemp:
                    // A mid change that would push a marker off the track is undone. flagReset
                    // makes the mid box's change handler ignore the change event that restoring
                    // the previous value raises.
                    flageCheckNum = checkCanSetMidNumupnumber();
                    flagReset = !flageCheckNum;
                    if (flagReset) {
                        com_UpDown_avgTemp.Value = (decimal)tempAvg;
                        tempStyle = OperateStyle.None;
                        return false;
                    }
                    // Shifts brightness by the mid change converted to pixels, then moves all
                    // three markers.
                    set3ArrowLocationLevel(style);
                    break;
                case OperateStyle.Level:/*亮度改变的话==>>滚动bar*/
                    // Same pattern for brightness. A drag that would carry a marker past a track
                    // end snaps the bar back to tempLeval, and flagReset makes the bar's handler
                    // ignore that restore.
                    flageCheckNum = checkCanDragLevelSpan(style);
                    flagReset = !flageCheckNum;
                    if (flagReset) {
                        //亮度开始刻度拖动到的坐标
                        trackBar_brightness.Value = tempLeval;
                        tempStyle = OperateStyle.None;
                        return false;
                    }
                    //根据新的温度，设置numberup数据范围
                    setNumupNumberState(temp_MaxMinTemp);
                    //设置横向坐标的位置，跟进温度
                    set3ArrowLocationLevel(style);
                    break;
                case OperateStyle.Span:/*对比度*/
                    // Widening the contrast past the track ends is undone the same way. Narrowing
                    // is always allowed.
                    flageCheckNum = checkCanDragLevelSpan(OperateStyle.Span);
                    flagReset = !flageCheckNum;
                    if (flagReset) {
                        trackBar_constrast.Value = tempSpan;
                        tempStyle = OperateStyle.None;
                        return false;
                    }
                    //根据新的温度，设置numberup数据范围

                    setNumupNumberState(temp_MaxMinTemp);

                    //设置横向坐标的位置，跟进温度

                    setScrolBarState_Spane();
                    break;
                // Marker drags. The temperatures were already read from the marker positions, so
                // only the number boxes and the track bars are brought in line.
                case OperateStyle.ScrolMax:/*拖动滚动条*/
                case OperateStyle.ScrolMin:
                    //根据新的温度，设置numberup数据范围
                    setNumupNumberState(temp_MaxMinTemp);
                    //设置花括号坐标的位置，
                    setLevelSpanStateAVG();
                    break;
                case OperateStyle.ScrolAvg:
                    //设置花括号坐标的位置，
                    setLevelSpanStateAVG();
                    //根据新的温度，设置numberup数据范围
                    setNumupNumberState(temp_MaxMinTemp);
                    break;
                // Reset returns false without adjusting the image.
                case OperateStyle.Reset:
                    return false;
                default:
                    break;
            }

            // The accepted values become the new baselines before the style guard is released. Max
            // and min are then clamped into the track span (checkTemp changes the array in place),
            // and the image is updated.
            tempAvg = temp_MaxMinTemp[2];
            tempLeval = trackBar_brightness.Value;
            tempSpan = trackBar_constrast.Value;
            tempStyle = OperateStyle.None;
            temp_MaxMinTemp = checkTemp(temp_MaxMinTemp);
            adjustImage(temp_MaxMinTemp[0], temp_MaxMinTemp[1], temp_MaxMinTemp[2]);
            return true;
        }
        #region 设置温度状态
        /// <summary>
        /// Shows the max and min temperatures, with their unit, in the labels at the right and left
        /// under the track.
        /// </summary>
        public void setAdjustMaxMinTemp(float[] maxMinTemp) {
            label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxMinTemp[0], true);
            label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxMinTemp[1], true);

        }
        #region 温度限制
        /*根据当前温度范围temp_MaxMinTemp限制传入的温度*/

        public float[] checkTemp(float[] realTemp) {
            // Clamps max down and min up into the track span, in place, and returns the same
            // array, so the caller's array changes too. Element 2 is left as it is. With a span of
            // 20..100, {110, 15, 60} becomes {100, 20, 60}.
            if (realTemp[0] > temp_MaxMinTemp[0]) {
                realTemp[0] = temp_MaxMinTemp[0];
            }
            if (realTemp[1] < temp_MaxMinTemp[1]) {
                realTemp[1] = temp_MaxMinTemp[1];
            }
            return realTemp;
        }
        #endregion
        #endregion
        #region 设置滚动bar状态
        /// <summary>
        /// 设置滚动条
        /// </summary>
        private void setScrolbarLocation() {
            int tempBarValue = trackBar_brightness.Value;//亮度值

        }
        /// <summary>
        /// 设置span滚动条也就是调节trackbar_constrast的位置
        /// </summary>
        /// <param name="maxMinTemp"></param>
        private void setSpanLocation(float[] maxMinTemp) {
            // Maps a temperature width onto contrast ticks: the fraction of the span times the
            // track width, capped at the bar maximum. Max/min of 80/40 in a 100/20 span on a
            // 300-pixel track give 150. Nothing changes for an empty span or a negative result.
            if (temp_MaxMinTemp[0] - temp_MaxMinTemp[1] <= 0) {
                return;
            }
            float val = ((maxMinTemp[0] - maxMinTemp[1]) / (temp_MaxMinTemp[0] - temp_MaxMinTemp[1])) * panel_track_Distribution.Width;
            if (val < 0) {
                return;
            }
            if (val > trackBar_constrast.Maximum) {
                val = trackBar_constrast.Maximum;
            }
            trackBar_constrast.Value = Convert.ToInt32(val);
        }
        #region Level，span
        //该操作控制温度状态，状态初始值非常重要，因为状态未初始化会导致后面的操作混乱
        private void setLevelSpanState(float[] maxMinTemp) {
            //亮度开始刻度拖动到的坐标
            int pos = (int)getMaxMinTemp3(maxMinTemp[2], temp_MaxMinTemp, trackBar_brightness);
            // Brightness becomes the mid temperature's tick position within the span.
            // getMaxMinTemp3 keeps the bar's current value when the result falls outside the range
            // it accepts.
            trackBar_brightness.Value = pos;

            int value;
            // Contrast is the pixel distance between the min and max markers, clamped to the bar's
            // range, so the markers must already be in place.
            int span = pictureBox_maxBar.Location.X - pictureBox_minBar.Location.X;
            value = span;

            if (value > trackBar_constrast.Maximum) {
                value = trackBar_constrast.Maximum;
            }
            if (value < trackBar_constrast.Minimum) {
                value = trackBar_constrast.Minimum;
            }
            trackBar_constrast.Value = value;
        }
        /// <summary>
        /// 设置滚动尺
        /// </summary>
        private void setLevelSpanStateAVG() {
            // Brightness follows the centre of the mid marker, measured from the track's left
            // edge. With the designer layout, a marker at x 161 with half width 10 on a track
            // starting at 11 gives 160. Only the lower end is clamped. Contrast is again the
            // marker distance.
            int midLocation = pictureBox_midBar.Location.X - panel_track_Distribution.Location.X + pictureBox_midBar.Width / 2;
            if (midLocation < 0) {
                midLocation = 0;
            }
            trackBar_brightness.Value = midLocation;

            int value;
            int span = pictureBox_maxBar.Location.X - pictureBox_minBar.Location.X;
            value = span;

            if (value > trackBar_constrast.Maximum) {
                value = trackBar_constrast.Maximum;
            }
            if (value < trackBar_constrast.Minimum) {
                value = trackBar_constrast.Minimum;
            }
            trackBar_constrast.Value = value;
        }
        /// <summary>
        /// 设置numberup范围
        /// </summary>
        /// <param name="maxMinTemp">最大，最小</param>
        private void setNumupNumberState(float[] maxMinTemp) {
            // Clamps max and min into the span (in place) and sets the box limits from them. It
            // then shows the mid, limited to -273..9999.
            maxMinTemp = checkTemp(maxMinTemp);
            setNumUpDownLimitTemp(maxMinTemp[0], maxMinTemp[1], maxMinTemp[2]);
            com_UpDown_avgTemp.Value = (decimal)checkTempLimit(maxMinTemp[2]);
        }
        #endregion
        #region 滚动条
        /// <summary>
        /// 实现滚动条的功能
        /// 滚动条的三种设置
        /// 1.滚动条总的设置，在自动模式下读取表格中温度设置
        /// 2.操作温度滚动条限制后，其他滚动设置，以SetAvg为末尾
        /// 3.从手动到自动模式切换，或者模式内切换数据设置，需要SetArrow
        /// </summary>
        /// <param name="maxMinTemp">最大最小值</param>
        /// <param name="dateType">传递的值，关系温度，即滚动条是用于温度拖动还是值拖动</param>
        private void setScrolBarState(float[] maxMinTemp, DataType dateType) {
            // Places markers from temperatures. Only the marker named by dateType moves (both max
            // and min for AvgTemp), and the mid marker moves in every case.
            switch (dateType) {
                case DataType.MaxTemp:
                    setArraowLocation(maxMinTemp[0], pictureBox_maxBar, DataType.MaxTemp);
                    break;
                case DataType.MinTemp:
                    setArraowLocation(maxMinTemp[1], pictureBox_minBar, DataType.MinTemp);
                    break;
                case DataType.AvgTemp:
                    setArraowLocation(maxMinTemp[0], pictureBox_maxBar, DataType.MaxTemp);
                    setArraowLocation(maxMinTemp[1], pictureBox_minBar, DataType.MinTemp);
                    break;
                default:
                    break;
            }
            //中间棒状图均需设置重绘
            setArraowLocation(maxMinTemp[2], pictureBox_midBar, DataType.AvgTemp);
        }

        /// <summary>
        /// Places all three markers from [max, min, mid].
        /// </summary>
        private void setScrolBarState(float[] maxMinTemp) {
            setArraowLocation(maxMinTemp[0], pictureBox_maxBar, DataType.MaxTemp);
            setArraowLocation(maxMinTemp[1], pictureBox_minBar, DataType.MinTemp);
            setArraowLocation(maxMinTemp[2], pictureBox_midBar, DataType.AvgTemp);
        }

        /// <summary>
        /// Applies the shift of a Level or Span operation to all three markers. Max and min move
        /// first, because their clamp keeps them on their side of the mid marker's current
        /// position.
        /// </summary>
        private void setScrolBarState(OperateStyle style) {//整体右移，并没有改变相对位置
            setArraowLocation(pictureBox_maxBar, DataType.MaxTemp, style);
            setArraowLocation(pictureBox_minBar, DataType.MinTemp, style);
            setArraowLocation(pictureBox_midBar, DataType.AvgTemp, style);
        }
        /// <summary>
        /// 由style，得到3个温度的值
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        private float[] getMaxMinTemp(OperateStyle style) {
            // Produces the new [max, min, mid] for the control the user changed. Box edits read
            // the boxes, after pushing max up to the mid box or min down to it. Marker drags read
            // marker positions, contrast spreads the markers symmetrically, and Reset returns the
            // span.
            float[] newTemp = new float[3];
            float offset;
            int offset_Number;
            float maxTemp, minTemp;
            float[] maxMin;
            switch (style) {
                case OperateStyle.MaxTemp:/*温度改变的话==>>滚动bar*/
                case OperateStyle.MinTemp:
                    if (com_UpDown_max.Value < com_UpDown_avgTemp.Value) {
                        com_UpDown_max.Value = com_UpDown_avgTemp.Value;
                    }
                    if (com_UpDown_min.Value > com_UpDown_avgTemp.Value) {
                        com_UpDown_min.Value = com_UpDown_avgTemp.Value;
                    }
                    newTemp[0] = (float)com_UpDown_max.Value;
                    newTemp[1] = (float)com_UpDown_min.Value;
                    newTemp[2] = (float)com_UpDown_avgTemp.Value;
                    break;
                case OperateStyle.AvgTemp:/*温度改变的话==>>滚动bar*/
                case OperateStyle.Level:/*亮度改变的话==>>滚动bar*/
                    // Mid-box and brightness edits shift both marker temperatures by the same
                    // offset. For brightness, the offset is the tick change since tempLeval in
                    // degrees. With span 20..100 and bar maximum 300, a move from 150 to 180 gives
                    // 30 * 80 / 300 = 8 and a new mid of 180 * 80 / 300 + 20 = 68. Markers reading
                    // 80 and 40 become 88 and 48.
                    if (style == OperateStyle.AvgTemp) {
                        //min,max下位机的初始值就是tempmax，tempmin，
                        //min,max上位机的消息值
                        newTemp[0] = temp_MaxMinTemp[0];
                        newTemp[1] = temp_MaxMinTemp[1];
                        newTemp[2] = temp_MaxMinTemp[2];
                        newTemp[2] = (float)com_UpDown_avgTemp.Value;
                        offset = newTemp[2] - tempAvg;
                    } else {
                        newTemp[2] = getMaxMinTemp2(trackBar_brightness.Value, trackBar_brightness) + temp_MaxMinTemp[1];
                        //设置相对偏移，相对于Tempmax不是以亮度trackbar最大值开始，而是相对
                        offset_Number = trackBar_brightness.Value - tempLeval;

                        offset = getMaxMinTemp2(offset_Number, trackBar_brightness);
                    }
                    //鼠标拖动亮度，温度应该随之作出变化
                    maxMin = getMaxMinTemp1(DataType.MaxTemp);
                    maxTemp = maxMin[0];
                    maxMin = getMaxMinTemp1(DataType.MinTemp);
                    minTemp = maxMin[1];
                    newTemp[0] = maxTemp + offset;
                    newTemp[1] = minTemp + offset;
                    // The direction decides which bound gives way. Moving up, mid may not pass the
                    // new max and min may not pass mid. Moving down, the reverse holds.
                    if (offset > 0) {
                        if (newTemp[2] > newTemp[0]) {
                            newTemp[2] = newTemp[0];
                        }
                        if (newTemp[1] > newTemp[2]) {
                            newTemp[1] = newTemp[2];
                        }
                    } else {
                        if (newTemp[2] < newTemp[1]) {
                            newTemp[2] = newTemp[1];
                        }
                        if (newTemp[0] < newTemp[2]) {
                            newTemp[0] = newTemp[2];
                        }
                    }
                    break;
                case OperateStyle.ScrolMax:/*拖动按钮*/
                    newTemp = getMaxMinTemp1(DataType.MaxTemp);
                    break;
                case OperateStyle.ScrolMin:
                    newTemp = getMaxMinTemp1(DataType.MinTemp);
                    break;
                case OperateStyle.ScrolAvg:
                    newTemp = getMaxMinTemp1(DataType.AvgTemp);
                    break;
                case OperateStyle.Span:
                    newTemp = getMaxMinTemp4(trackBar_constrast.Value, trackBar_constrast);
                    break;
                case OperateStyle.Reset:
                    newTemp = temp_MaxMinTemp;
                    break;
                default:
                    break;
            }
            //先于Avg设置，便于平均值范围做调整
            if (newTemp[2] > newTemp[0]) {
                newTemp[2] = newTemp[0];
            }
            if (newTemp[2] < newTemp[1]) {
                newTemp[2] = newTemp[1];
            }
            if (newTemp[0] < newTemp[2]) {
                newTemp[0] = newTemp[2];
            }
            if (newTemp[1] > newTemp[2]) {
                newTemp[1] = newTemp[2];
            }

            return newTemp;
        }
        /// <summary>
        /// 根据arraow的位置得到位置温度值
        /// </summary>
        /// <param name="dataType">取值为Max_Temp,Min_Temp,Avg_Temp</param>
        /// <returns>返回最大、最小、中间位置温度</returns>
        private float[] getMaxMinTemp1(DataType dataType) {
            // Reads the three marker positions as temperatures, returned as [max marker, min
            // marker, mid marker]. Each marker's centre (left edge plus half the mid marker's
            // width), minus the track start, is scaled by span / track width and added to the span
            // minimum. With span 20..100, track at x 11 and width 300, and the mid marker at 151:
            // 151 + 10 - 11 = 150, and 150 * 80 / 300 + 20 = 60. The max and min centres are
            // clamped to the track; the mid centre is not.
            float temp = (temp_MaxMinTemp[0] - temp_MaxMinTemp[1]) / (panel_track_Distribution.Width);//最大最小温度除通道宽度
            float realMax = (float)com_UpDown_max.Value;
            float realMin = (float)com_UpDown_min.Value;

            int pictureWidth = pictureBox_midBar.Width / 2;
            float maxTemp;
            int maxLocaltion = pictureBox_midBar.Location.X + pictureWidth - panel_track_Distribution.Location.X;
            maxTemp = maxLocaltion * temp + temp_MaxMinTemp[1];//<pictureWidth时，会出现小于最小温度情况

            int panelStartXLocation = panel_track_Distribution.Location.X;
            int midleft = pictureBox_maxBar.Location.X + pictureWidth - panelStartXLocation;
            int midright = pictureBox_minBar.Location.X + pictureWidth - panelStartXLocation;
            if (midleft > panel_track_Distribution.Width)//按比例
            {
                midleft = panel_track_Distribution.Width;
            }
            if (midright < 0)//按比例
            {
                midright = 0;
            }
            realMax = midleft * temp + temp_MaxMinTemp[1];//<pictureWidth时，会出现小于最小温度情况
            realMin = midright * temp + temp_MaxMinTemp[1];

            return new float[] { realMax, realMin, maxTemp };
        }

        /// <summary>
        /// 取最大最小温度值时的算法
        /// </summary>
        private float getMaxMinTemp2(int scrolValue, TrackBar control) {
            // Converts a tick count to degrees as ticks * span / bar maximum: 30 ticks with span
            // 80 and maximum 300 give 8. Returns 1 when the bar maximum is 0.
            float temp = temp_MaxMinTemp[0] - temp_MaxMinTemp[1];  //最大温度-最小温度
            if (control.Maximum == 0) {
                return 1;
            }
            float re = (scrolValue * temp) / control.Maximum;   //第二步求线温度范围，即最大温度-最小温度/滚动条刻度总数 * 滚动条刻度值
            return re;
        }
        /// <summary>
        /// 通过温度值和滚动条最大刻度得到滚动条刻度值
        /// </summary>
        private float getMaxMinTemp3(float tempValue, TrackBar control) {

            // Inverse of getMaxMinTemp2 for an absolute temperature: (temp - span min) * bar
            // maximum / span. For example, 68 in 20..100 on a 300-tick bar gives 180. Returns 1
            // for an empty span.
            float temp = temp_MaxMinTemp[0] - temp_MaxMinTemp[1];  //最大温度-最小温度
            if (temp == 0) {
                return 1;
            }
            float re = (tempValue - temp_MaxMinTemp[1]) * control.Maximum / temp;
            return re;
        }
        /// <summary>
        /// 通过温度值和给定温度范围得到滚动条刻度值
        /// </summary>
        private float getMaxMinTemp3(float tempValue, float[] staticTemp, TrackBar control) {

            // Same mapping against a range the caller gives. Results below 0 or above 304 fall
            // back to the bar's current value instead.
            float temp = staticTemp[0] - staticTemp[1];  //最大温度-最小温度
            if (temp == 0) {
                return 1;
            }
            float re = (tempValue - staticTemp[1]) * control.Maximum / temp;
            if (re < 0 || re > 304) {
                re = control.Value;
            }
            return re;
        }
        /// <summary>
        /// 根据传进的值得到RealMax，RealMIn，Mid温度
        /// </summary>
        /// <param name="control">滚动条</param>
        private float[] getMaxMinTemp4(int scrolValue, TrackBar control) {
            // Turns a contrast value into [max, min, mid] by spreading the markers symmetrically
            // around their current pair. Half the difference between the contrast value and the
            // current marker distance is added on each side. Left edges 50 and 150 with contrast
            // 140 give 30 and 170, which read 28 and about 65.3 with span 20..100 on 300 pixels.
            // Contrast 0 collapses both bounds to the mid box value, and neither bound may cross
            // it.
            float maxTemp = 1, minTemp = 1, avgTemp = 1;
            int pictureWidth = pictureBox_minBar.Width / 2;
            int brightScroValue = control.Value;
            int span = pictureBox_maxBar.Location.X - pictureBox_minBar.Location.X;//亮度滚动条在左右bar间长度
            int offset = brightScroValue - span;//差值
            int offset_half = offset / 2;//差值的一半

            int left = pictureBox_minBar.Location.X - offset_half;
            int right = pictureBox_maxBar.Location.X + offset_half;

            //实现逻辑：
            //1.首先改变滚动条
            //2.滚动条改变，触发温度改变事件
            //3.根据滚动条位置设置最大最小温度
            //4.实现最大温度不小于最小温度

            float temp = (temp_MaxMinTemp[0] - temp_MaxMinTemp[1]) / panel_track_Distribution.Width;
            avgTemp = (float)com_UpDown_avgTemp.Value;
            //至于0与否，是为了好拖动滚动条和细调温度
            //初始时，两个滚动条和平均值滚动条重合，没有设置温度
            if (scrolValue == 0) {
                maxTemp = avgTemp;
                minTemp = avgTemp;
            } else {
                maxTemp = (right) * temp + temp_MaxMinTemp[1];
                minTemp = (left) * temp + temp_MaxMinTemp[1];
            }

            if (minTemp > avgTemp) {
                minTemp = avgTemp;
            }
            if (maxTemp < avgTemp) {
                maxTemp = avgTemp;
            }

            return new float[] { maxTemp, minTemp, avgTemp };
        }
        private float[] getMaxMinTemp4_old(int scrolValue, TrackBar control) {
            // Variant of getMaxMinTemp4. Here the left edge moves by half the difference while the
            // right edge is always the min marker plus the contrast value, with half a marker
            // width added before scaling.
            float maxTemp = 1, minTemp = 1, avgTemp = 1;
            int pictureWidth = pictureBox_minBar.Width / 2;
            int brightScroValue = control.Value;
            int span = pictureBox_maxBar.Location.X - pictureBox_minBar.Location.X;//亮度滚动条在左右bar间长度
            int offset = brightScroValue - span;//差值
            int left, right;
            if (brightScroValue - span > 0) {
                left = pictureBox_minBar.Location.X - offset / 2;
                right = pictureBox_minBar.Location.X + brightScroValue;
            } else {
                offset = Math.Abs(offset);
                left = pictureBox_minBar.Location.X + offset / 2;
                right = pictureBox_minBar.Location.X + brightScroValue;
            }

            float temp = (temp_MaxMinTemp[0] - temp_MaxMinTemp[1]) / panel_track_Distribution.Width;
            avgTemp = (float)com_UpDown_avgTemp.Value;
            if (scrolValue == 0) {
                maxTemp = avgTemp;
                minTemp = avgTemp;
            } else {
                maxTemp = (right + pictureWidth) * temp + temp_MaxMinTemp[1];
                minTemp = (left) * temp + temp_MaxMinTemp[1];
            }

            if (minTemp > avgTemp) {
                minTemp = avgTemp;
            }
            if (maxTemp < avgTemp) {
                maxTemp = avgTemp;
            }

            return new float[] { maxTemp, minTemp, avgTemp };
        }
        /// <summary>
        /// 设置滚动条
        ///  第一块是拖动滚动条断续触发
        /// </summary>
        /// <param name="temp">根据temp设置滚动条位置</param>
        /// <param name="dateType">根据不同类型操作滚动条</param>
        private void setArraowLocation(float temp, PictureBox picturebox, DataType dataType) {
            // Places one marker from a temperature: the temperature's fraction of the span,
            // clamped to 0..1, times the track width, plus the x of panel_Distribution.
            // float.MaxValue, a zero-width track or an empty span leaves the marker where it is. A
            // mid temperature of -9999 or below centres the mid marker between min and max
            // instead.
            if (temp == float.MaxValue) {
                return;
            }
            int maxLength = panel_track_Distribution.Width;
            int start = panel_Distribution.Location.X;
            if (maxLength == 0) {
                return;
            }
            float range = temp_MaxMinTemp[0] - temp_MaxMinTemp[1];//最大温度-最小温度
            if (range <= 0) {
                return;
            }
            int pictureWidth = picturebox.Width / 2;//滚动条的长度
            float scrollRatio = (temp - temp_MaxMinTemp[1]) / range;
            if (scrollRatio >= 1) {
                scrollRatio = 1;
            }
            if (scrollRatio < 0) {
                scrollRatio = 0;
            }
            float result = scrollRatio * maxLength + start;
            int loacationX = Convert.ToInt32(result);
            int panelStartYLocation = panel_track_Distribution.Location.Y;
            if (loacationX < start) {
                loacationX = start - pictureWidth;
            }
            if (loacationX > maxLength) {
                loacationX = maxLength;
            }
            switch (dataType) {
                case DataType.MaxTemp:
                    picturebox.Location = new Point(loacationX, panelStartYLocation);
                    break;
                case DataType.MinTemp:
                    picturebox.Location = new Point(loacationX, panelStartYLocation);
                    break;
                case DataType.AvgTemp:
                    //强制把温度设置到箭头中间位置
                    if (temp <= -9999) {
                        int maxLeft = pictureBox_maxBar.Location.X;
                        int minLeft = pictureBox_minBar.Location.X;
                        int mid = (maxLeft - minLeft) / 2 + minLeft;
                        loacationX = mid;
                    }
                    picturebox.Location = new Point(loacationX, pictureBox_midBar.Location.Y);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 按对比度设置左右滚动条
        /// </summary>
        private void setScrolBarState_Spane() {
            // Contrast moves min and max symmetrically around the current mid marker; the mid
            // marker itself stays where it is.
            int[] span = getMaxMinScrollBarLocation(trackBar_constrast);
            pictureBox_minBar.Left = span[1];
            pictureBox_maxBar.Left = span[0];
        }
        /// <summary>
        /// .设置滚动条
        /// </summary>
        private void set3ArrowLocationLevel(OperateStyle opreateStyle) {
            // For a mid-box edit, brightness is first advanced by the edit converted to pixels.
            // That assignment raises the bar's change event, which the active tempStyle stops. Max
            // and min then shift by the distance from the mid marker's old position to the
            // brightness point. The mid marker moves to that point last, because getLocationX
            // measures from where it still is. With the track at 11, brightness 180 and the mid
            // marker at 161 shift max from 200 to 230 and min from 100 to 130; mid then goes to
            // 191.
            if (opreateStyle == OperateStyle.AvgTemp) {
                trackBar_brightness.Value = trackBar_brightness.Value + getLeveldeletValueByMidNum();
            }
            int midLocation = pictureBox_midBar.Location.X;
            int point = trackBar_brightness.Value + panel_track_Distribution.Left;
            //不可能右边压着左边移动	
            pictureBox_maxBar.Left = getLocationX(DataType.MaxTemp);
            pictureBox_minBar.Left = getLocationX(DataType.MinTemp);
            pictureBox_midBar.Left = midLocation + point - midLocation;
        }
        /// <summary>
        /// 设置滚动条
        ///  第一块是拖动滚动条断续触发
        /// </summary>
        private void set3ArraowLocation(float[] temp) {
            // Places max and min from temperatures and parks the mid marker halfway between them.
            // If either position cannot be computed (-1), no marker moves.
            int maxLeft = getLocationX(temp, DataType.MaxTemp);
            int minLeft = getLocationX(temp, DataType.MinTemp);
            if (minLeft < 0 || maxLeft < 0) {
                return;
            }
            pictureBox_maxBar.Left = maxLeft;
            pictureBox_minBar.Left = minLeft;
            int avg = ((maxLeft - minLeft) / 2 + minLeft);//停靠在中间的
            pictureBox_midBar.Left = avg;
        }
        private int getLocationX(float[] tempMaxMin, DataType dataType) {
            // Converts a temperature to a marker x. The array is indexed by (int)dataType, so the
            // DataType values decide which element is read. The fraction of the span, clamped to
            // 0..1, times the width, plus the track start: 60 degrees in 20..100 on track 11/300
            // gives 0.5 * 300 + 11 = 161. A result at or left of the track start goes half a
            // marker further left, and the right end is capped at the track end minus half a
            // marker. Returns -1 for a zero-width track or an empty span.
            int maxLength = panel_track_Distribution.Width;
            int start = panel_track_Distribution.Location.X;
            if (maxLength == 0) {
                return -1;
            }
            float range = temp_MaxMinTemp[0] - temp_MaxMinTemp[1];//最大温度-最小温度
            if (range <= 0) {
                return -1;
            }
            int pictureWidth = pictureBox_minBar.Width / 2;//滚动条的长度
            float scrollRatio = (tempMaxMin[(int)dataType] - temp_MaxMinTemp[1]) / range;
            if (scrollRatio >= 1) {
                scrollRatio = 1;
            }
            if (scrollRatio < 0) {
                scrollRatio = 0;
            }
            float result = scrollRatio * maxLength + start;
            int loacationX = Convert.ToInt32(result);
            int panelStartYLocation = panel_track_Distribution.Location.Y;
            if (loacationX <= start) {
                loacationX = start - pictureWidth;
            }
            if (loacationX > maxLength + start - pictureWidth) {
                loacationX = maxLength + start - pictureWidth;
            }
            return loacationX;
        }
        private int getLocationX(DataType dataType) {
            // Shifts the max or min marker by the distance from the mid marker's current x to the
            // brightness point (bar value plus track start). The result is kept between half a
            // marker left of the track start and half a marker left of the track end.
            int maxLength = panel_track_Distribution.Width;
            int start = panel_track_Distribution.Location.X;
            int mid = pictureBox_midBar.Location.X;
            int point = trackBar_brightness.Value + start;//以midbar鼠标中心相对panel_distribution为参照
            int offset = point - mid;
            int pictureWidth = pictureBox_minBar.Width / 2;//滚动条的长度
            int maxLeft = pictureBox_maxBar.Left;
            int minLeft = pictureBox_minBar.Left;
            float result = offset + ((dataType == DataType.MaxTemp) ? maxLeft : minLeft);
            int loacationX = Convert.ToInt32(result);
            int panelStartYLocation = panel_track_Distribution.Location.Y;
            if (loacationX <= start - pictureWidth) {
                loacationX = start - pictureWidth;
            }
            if (loacationX > maxLength + start - pictureWidth) {
                loacationX = maxLength + start - pictureWidth;
            }
            return loacationX;
        }
        /// <summary>
        /// 设置滚动条
        /// </summary>
        /// <param name="picturebox"></param>
        /// <param name="style">根据不同类型操作滚动条</param>
        private void setArraowLocation(PictureBox picturebox, DataType dataType, OperateStyle style) {
            // Moves one marker for a Level or Span operation; other styles return at once. For
            // Level the shift is the brightness value minus the mid marker's x; for Span it is 0,
            // so only the clamps apply. Max stays inside the track's right end and not left of the
            // mid marker, and min stays inside the left end and not right of it. The mid marker
            // goes to the brightness value, clamped to the track.
            int pictureWidth = picturebox.Width / 2;
            int bright = 0;//窗口间隔值
            switch (style) {
                case OperateStyle.Level:/*拖动亮度滚动条，也改变左右巡方*/
                    //求出新2个温度的时候，拖动滚动条的偏差值

                    bright = trackBar_brightness.Value - pictureBox_midBar.Location.X;
                    break;
                case OperateStyle.Span:
                    bright = 0;
                    break;
                default:
                    return;
            }
            int locationX;
            switch (dataType) {
                case DataType.MaxTemp:

                    locationX = picturebox.Location.X + bright;
                    if (locationX > panel_track_Distribution.Width + panel_track_Distribution.Location.X - pictureWidth) {
                        locationX = panel_track_Distribution.Location.X + panel_track_Distribution.Width - pictureWidth;
                    }
                    if (locationX < pictureBox_midBar.Location.X) {
                        locationX = pictureBox_midBar.Location.X;
                    }
                    picturebox.Location = new Point(locationX, panel_track_Distribution.Location.Y);

                    break;
                case DataType.MinTemp:
                    locationX = picturebox.Location.X + bright;
                    if (locationX < panel_track_Distribution.Location.X - pictureWidth) {
                        locationX = panel_track_Distribution.Location.X - pictureWidth;
                    }
                    if (locationX > pictureBox_midBar.Location.X) {
                        locationX = pictureBox_midBar.Location.X;
                    }
                    picturebox.Location = new Point(locationX, panel_track_Distribution.Location.Y);
                    break;
                case DataType.AvgTemp:
                    locationX = trackBar_brightness.Value;
                    if (locationX < panel_track_Distribution.Location.X - pictureWidth) {
                        locationX = panel_track_Distribution.Location.X - pictureWidth;
                    }
                    if (locationX > panel_track_Distribution.Width + panel_track_Distribution.Location.X) {
                        locationX = panel_track_Distribution.Location.X + panel_track_Distribution.Width - pictureWidth;
                    }
                    picturebox.Location = new Point(locationX, pictureBox_midBar.Location.Y);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 获得以亮度滚动条为线座标，2个brack为对称尺间值，标准
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private int[] getMaxMinScrollBarLocation(TrackBar control) {
            // Proposes new left edges [max, min, mid] for a contrast value, keeping the mid marker
            // fixed. Half of (value - current distance) moves each side outward or inward. With
            // min 50, max 150, mid 100 and contrast 60, the offset is -40, so min goes to 70 and
            // max to 130. A value of 0, or any result that would cross the mid marker, pins that
            // side to the mid marker.
            int panelStartXLocation = panel_track_Distribution.Width;
            int panelRange = panel_track_Distribution.Location.X;
            int pictureWidth = pictureBox_minBar.Width / 2;//滚动条的长度
            int scrolValue = control.Value;

            int maxLeft = pictureBox_maxBar.Location.X;
            int minLeft = pictureBox_minBar.Location.X;
            int span = maxLeft - minLeft;//亮度滚动条在左右bar间长度
            int offset = scrolValue - span;//差值
            int offset_half = offset / 2;//差值的一半

            int left = pictureBox_minBar.Location.X - offset_half;
            int right = pictureBox_maxBar.Location.X + offset_half;
            int mid = pictureBox_midBar.Location.X;
            if (scrolValue == 0) {
                right = mid;
                left = mid;
            }
            if (left > mid)//判断重叠误差
            {
                left = mid;
            }
            if (right < mid) {
                right = mid;
            }
            return new int[] { right, left, mid };
        }
        /// <summary>
        /// 判断是否可以拖动,即是否超出边界
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        private bool checkCanDragLevelSpan(OperateStyle style) {
            // Decides whether a brightness or contrast change keeps both markers on the track. For
            // brightness, the tick change since tempLeval is the pixel shift, and only the edge in
            // the direction of motion is checked. Reaching the limit already refuses: max at 290
            // moving 12 meets the limit 300 + 11 - 10 = 301. For contrast, narrowing is always
            // allowed, and widening checks both edges of the positions getMaxMinScrollBarLocation
            // proposes.
            bool flagAdd = true, flagLose = true;
            int offset = 0;
            int aminMax = 0, maxLeft = 0, minLeft = 0;
            int panelStartXLocation = panel_track_Distribution.Width;
            int panelRange = panel_track_Distribution.Left;
            int halfBarWidth = pictureBox_minBar.Width / 2;
            switch (style) {
                case OperateStyle.Level:
                    flagAdd = trackBar_brightness.Value >= tempLeval;
                    offset = trackBar_brightness.Value - tempLeval;
                    flagLose = !flagAdd;
                    maxLeft = pictureBox_maxBar.Left;
                    minLeft = pictureBox_minBar.Left;
                    break;
                case OperateStyle.Span:
                    bool widening = trackBar_constrast.Value >= tempSpan;
                    if (!widening) {
                        return true;
                    }
                    int[] ii = getMaxMinScrollBarLocation(trackBar_constrast);
                    maxLeft = ii[0];
                    minLeft = ii[1];
                    break;
                default:
                    break;
            }
            //能装载,新总长度，在滚动条范围内
            if (flagAdd && maxLeft + offset >= panelStartXLocation + panelRange - halfBarWidth) {
                return false;
            }
            if (flagLose && (minLeft + offset <= panelRange - halfBarWidth)) {
                return false;
            }
            return true;
        }
        private bool checkCanSetMidNumupnumber() {
            // Same edge test for a mid-box edit. The change since tempAvg is converted to pixels
            // with the span's degrees per pixel: +4 degrees at 80/300 per pixel is 15 pixels. The
            // max or min marker shifted by that amount must stay inside the track. An empty span
            // refuses.
            bool flagAdd = true, flagLose = true;
            float kP = (temp_MaxMinTemp[0] - temp_MaxMinTemp[1]) / (panel_track_Distribution.Width);
            int offset = 0;
            float offsetReal = 0;
            int maxLeft = 0, minLeft = 0;
            int panelStartXLocation = panel_track_Distribution.Width;
            int panelRange = panel_track_Distribution.Left;
            int halfBarWidth = pictureBox_minBar.Width / 2;

            flagAdd = (float)com_UpDown_avgTemp.Value >= tempAvg;
            flagLose = !flagAdd;
            offsetReal = (float)com_UpDown_avgTemp.Value - tempAvg;//增加的偏移值，实际的

            if (kP == 0) {
                return false;
            }
            offset = Convert.ToInt32(offsetReal / kP);//增加的偏移值，xy

            maxLeft = pictureBox_maxBar.Left;
            minLeft = pictureBox_minBar.Left;
            //能装载,新总长度，在滚动条范围内
            if (flagAdd && maxLeft + offset >= panelStartXLocation + panelRange - halfBarWidth) {
                return false;
            }
            if (flagLose && (minLeft + offset <= panelRange - halfBarWidth)) {
                return false;
            }
            return true;
        }
        private int getLeveldeletValueByMidNum() {
            // The mid-box change since tempAvg in pixels, rounded; 0 when the span is empty.
            int offset = 0;
            float offsetReal = 0;
            float kP = (temp_MaxMinTemp[0] - temp_MaxMinTemp[1]) / (panel_track_Distribution.Width);
            offsetReal = (float)com_UpDown_avgTemp.Value - tempAvg;//增加的偏移值，实际的
            if (kP == 0) {
                return offset;
            }
            offset = Convert.ToInt32(offsetReal / kP);//增加的偏移值，xy
            return offset;
        }
        #endregion
        #endregion
        #region 外部调用
        /// <summary>
        /// 恢复原来的值
        /// </summary>
        public void Cancel() {
            // Restores the line temperatures kept in the opened-window data, recomputes their
            // midpoint and refreshes the scale. Markers, bars and boxes are not touched.
            float originalMax = fm.dfm.dataOpenWindow.open_ImageAdjust.temp_Lx[0];
            float originalMin = fm.dfm.dataOpenWindow.open_ImageAdjust.temp_Lx[1];
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0] = originalMax;
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1] = originalMin;
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[2] = (originalMax - originalMin) / 2 + originalMin;
            fm.proFunction.updataScaleMaxMinTemp(UC_IR_SubWin.fAnalysis);
        }

        /// <summary>
        /// 限制温度在-273和9999之间
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public float checkTempLimit(float temp) {
            // Clamps into -273..9999: 12000 becomes 9999, and the float.MaxValue some callers pass
            // becomes 9999 too.
            if (temp < -273) {
                temp = -273;
            }

            if (temp > 9999) {
                temp = 9999;
            }
            return temp;
        }
        /// <summary>
        /// 设置不超过范围
        /// </summary>
        /// <param name="maxTemp"></param>
        /// <param name="minTemp"></param>
        public void setNumUpDownLimitTemp(float maxTemp, float minTemp, float avgTemp) {
            // Clamps all three values to -273..9999, and max and min into the span. The mid is
            // then fixed: above max it becomes max, or the midpoint when it is 9999 or more; below
            // min it becomes min. The mid box gets that value and every box gets unbounded limits.
            // Finally the min box is capped at the mid value and the max box floored at it, so
            // neither can be set across the mid.
            maxTemp = checkTempLimit(maxTemp);
            minTemp = checkTempLimit(minTemp);
            avgTemp = checkTempLimit(avgTemp);

            if (maxTemp > temp_MaxMinTemp[0]) {
                maxTemp = temp_MaxMinTemp[0];
            }
            if (minTemp < temp_MaxMinTemp[1]) {
                minTemp = temp_MaxMinTemp[1];
            }
            //均值
            //是否需要设置中间值
            if (avgTemp != float.MaxValue) {
                if (avgTemp > maxTemp) {
                    if (avgTemp >= 9999) {
                        avgTemp = (maxTemp - minTemp) / 2 + minTemp;
                    } else {
                        avgTemp = maxTemp;
                    }

                }
                if (avgTemp < minTemp) {
                    avgTemp = minTemp;
                }
            }
            //设置numberup范围以及数值
            if (avgTemp == float.MaxValue) {
                float AVG = avgTemp;
                AVG = (maxTemp - minTemp) / 2 + minTemp;
                com_UpDown_avgTemp.Value = (decimal)checkTempLimit(AVG);
            } else {
                com_UpDown_avgTemp.Value = (decimal)checkTempLimit(avgTemp);
            }

            com_UpDown_avgTemp.Maximum = decimal.MaxValue;
            com_UpDown_avgTemp.Minimum = decimal.MinValue;
            com_UpDown_max.Maximum = decimal.MaxValue;
            com_UpDown_max.Minimum = decimal.MinValue;
            com_UpDown_min.Maximum = decimal.MaxValue;
            com_UpDown_min.Minimum = decimal.MinValue;

            com_UpDown_avgTemp.Maximum = decimal.MaxValue;
            com_UpDown_avgTemp.Minimum = decimal.MinValue;
            com_UpDown_min.Maximum = com_UpDown_avgTemp.Value;
            com_UpDown_max.Minimum = com_UpDown_avgTemp.Value;
        }

        /// <summary>
        /// 调节图像
        /// </summary>
        /// <param name="maxTemp"></param>
        /// <param name="minTemp"></param>
        /// <param name="avgTemp"></param>
        public void adjustImage(float maxTemp, float minTemp, float avgTemp) {
            // Records the marker temperatures and marker x positions in temp_DataImageAdjust,
            // where save and initFormData read them, and updates the labels, even before
            // initialization. Only after initialization is the adjustment applied to the channel
            // list "-1" and the scale set to max and min.
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[0] = maxTemp;
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[1] = minTemp;
            UC_Image_adjust.temp_DataImageAdjust.temp_Lx[2] = avgTemp;
            setAdjustMaxMinTemp(UC_Image_adjust.temp_DataImageAdjust.temp_Lx);
            UC_Image_adjust.temp_DataImageAdjust.Max_Lx = pictureBox_maxBar.Location.X;
            UC_Image_adjust.temp_DataImageAdjust.Min_Lx = pictureBox_minBar.Location.X;
            UC_Image_adjust.temp_DataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            if (!flag_Init) {
                return;
            }
            if (fIrSet.UC_Isothermal != null) {
                fIrSet.UC_Isothermal.SetFAnalysispallete(true);
            }

            List<string> channelList = new List<string>();
            channelList.Add("-1");
            fm.proFunction.SetImageAdjust(UC_IR_SubWin, channelList, UC_Image_adjust.temp_DataImageAdjust);
            fm.proFunction.updataScaleMaxMinTempEx(UC_IR_SubWin.fAnalysis, maxTemp, minTemp);
        }
        public void adjustImageEx(float maxTemp, float minTemp, float avgTemp) {
            // Same as adjustImage but works on a copy made by CopyTo, so temp_DataImageAdjust and
            // the labels stay unchanged. switchAuto2Manual uses it to show the auto result.
            MileRex.Data.DataChannelSubItem.DataImageAdjust dataImageEx = UC_Image_adjust.temp_DataImageAdjust.CopyTo();
            dataImageEx.temp_Lx[0] = maxTemp;
            dataImageEx.temp_Lx[1] = minTemp;
            dataImageEx.temp_Lx[2] = avgTemp;
            dataImageEx.Max_Lx = pictureBox_maxBar.Location.X;
            dataImageEx.Min_Lx = pictureBox_minBar.Location.X;
            dataImageEx.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            if (!flag_Init) {
                return;
            }
            if (fIrSet.UC_Isothermal != null) {
                fIrSet.UC_Isothermal.SetFAnalysispallete(true);
            }

            List<string> channelList = new List<string>();
            channelList.Add("-1");
            fm.proFunction.SetImageAdjust(UC_IR_SubWin, channelList, dataImageEx);
            fm.proFunction.updataScaleMaxMinTempEx(UC_IR_SubWin.fAnalysis, maxTemp, minTemp);
        }

        /// <summary>
        /// 点击保存时自动调用
        /// </summary>
        public void save() {
            /*保存所有本界面更改的变量*/
            UC_Image_adjust.temp_DataImageAdjust.Max_Lx = pictureBox_maxBar.Location.X;
            // Persists what initFormData reads back: the marker x positions, the three box values
            // as defined temperatures, and the track-bar values as trackRatio.
            UC_Image_adjust.temp_DataImageAdjust.Min_Lx = pictureBox_minBar.Location.X;

            UC_Image_adjust.temp_DataImageAdjust.defineTemp[0] = (float)com_UpDown_max.Value;
            UC_Image_adjust.temp_DataImageAdjust.defineTemp[1] = (float)com_UpDown_min.Value;
            UC_Image_adjust.temp_DataImageAdjust.defineTemp[2] = (float)com_UpDown_avgTemp.Value;

            UC_Image_adjust.temp_DataImageAdjust.trackRatio[0] = trackBar_brightness.Value;
            UC_Image_adjust.temp_DataImageAdjust.trackRatio[1] = trackBar_constrast.Value;
        }
        /// <summary>
        /// 点击应用时自动调用
        /// </summary>
        public void Apply_Adjust_Distribution() {

        }
        #endregion

        #region 创建视图

        /// <summary>
        /// Allocates a bitmap the size of panel_Distribution and an anti-aliased Graphics on it.
        /// drawTrend1 calls this on every redraw and disposes the Graphics when it is done.
        /// </summary>
        public void initGp() {
            bmpDistrubiton = new Bitmap(panel_Distribution.Size.Width, panel_Distribution.Size.Height);
            m_chartGP = Graphics.FromImage(bmpDistrubiton);
            m_chartGP.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        }

        /// <summary>
        /// Redraws using the saved defined temperatures, or the track span when the saved pair is
        /// still unset (max at least 9999, min at most -274).
        /// </summary>
        public void drawTrend(bool flag) {
            float defineMax = UC_Image_adjust.temp_DataImageAdjust.defineTemp[0];
            float defineMin = UC_Image_adjust.temp_DataImageAdjust.defineTemp[1];
            if ((defineMax >= 9999 && defineMin <= -9999) || (defineMax >= 9999 && defineMin <= -274)) {
                drawTrend1(flag, temp_MaxMinTemp[0], temp_MaxMinTemp[1]);
            } else {
                drawTrend1(flag, defineMax, defineMin);
            }
        }
        public void drawTrend1(bool flagCheck, float maxTemp, float minTemp) {
            if (flagCheck) {
                bool minInside = minTemp > temp_MaxMinTemp[1];
                bool maxInside = maxTemp < temp_MaxMinTemp[0];
                if (minInside && maxInside) {
                    return;
                }
            }
            initGp();
            if (m_chartGP == null) {
                return;
            }
            int count = 256;
            int[] tick_x = new int[count];
            int[] tick_y = new int[count];

            m_startX = 0;
            m_startY = panel_Distribution.Height;
            m_xAvail = panel_Distribution.Width;
            m_yAvail = panel_Distribution.Height;

            range = GetCountBuf(maxTemp, minTemp);
            data = getMaxMinRate(range);

            for (int i = 0; i < count; i++) {
                tick_x[i] = (m_startX + i * m_xAvail / count);
                tick_y[i] = (m_startY - Convert.ToInt32(data[i]));
                m_chartPen.Color = getColor(i);
                m_chartGP.DrawLine(m_chartPen, tick_x[i], tick_y[i], tick_x[i], panel_Distribution.Height);   //绘制纵向坐标

            }
            // A clone is shown and the Graphics is disposed; the next redraw allocates a new
            // bitmap through initGp.
            panel_Distribution.BackgroundImage = (Bitmap)bmpDistrubiton.Clone();
            m_chartGP.Dispose();
        }
        /// <summary>
        /// Scales each bin linearly so the smallest bin maps to 0 and the largest to the panel
        /// height. With range {0.2, 0} and height 125, a bin of 0.1 becomes 62.5. When the largest
        /// and smallest are equal, every height is 0.
        /// </summary>
        public float[] getMaxMinRate(float[] range) {
            try {
                float[] data = new float[256];
                for (int i = 0; i < 256; i++) {

                    data[i] = countBuf[i];
                    if (range[0] - range[1] == 0) {
                        data[i] = 0;
                    }
                    if (range[0] - range[1] >= float.Epsilon) {
                        data[i] = (data[i] - range[1]) / (range[0] - range[1]) * panel_Distribution.Height;
                    } else {
                        data[i] = 0;
                    }
                }
                return data;
            } catch (Exception e) {
                MessageBox.Show(e.ToString());
                return range;
            }
        }
        /// <summary>
        /// Returns [largest, smallest] of countBuf, the same pair GetCountBuf computes.
        /// </summary>
        public float[] getRange() {
            float[] range = new float[2];
            for (int i = 0; i < 256; i++) {
                if (i == 0) {
                    range[0] = countBuf[0];
                    range[1] = countBuf[0];
                }
                if (countBuf[i] > range[0]) {
                    range[0] = countBuf[i];
                }
                if (countBuf[i] < range[1]) {
                    range[1] = countBuf[i];
                }
            }
            return range;
        }

        /// <summary>
        /// Takes the bin colour from column 1 of the palette image, read bottom-up: bin 0 uses row
        /// 255 and bin 255 uses row 0, so the image needs at least 256 rows and 2 columns. Red is
        /// used when the palette has no image.
        /// </summary>
        Color getColor(int localX) {
            Color color = new Color();
            if (UC_IR_SubWin.dcl.IrSet_DataPalette.paletteType.image != null) {
                color = UC_IR_SubWin.dcl.IrSet_DataPalette.paletteType.image.GetPixel(1, 255 - localX);
            } else {
                color = Color.Red;
            }
            return color;
        }

        void GetCountBuf() {
        }

        /// <summary>
        /// Has FrameWork.GetTempSplitPercent fill countBuf with 256 bins between minTemp and
        /// maxTemp for the channel. It then returns the largest and smallest bin as [max, min] for
        /// scaling.
        /// </summary>
        float[] GetCountBuf(float maxTemp, float minTemp) {
            int w = UC_IR_SubWin.dcl.imageSize.size_original.Height;
            int h = UC_IR_SubWin.dcl.imageSize.size_original.Width;
            float val = (maxTemp - minTemp) / (panel_track_Distribution.Width);

            FrameWork.FrameWork.GetTempSplitPercent(UC_IR_SubWin.dcl.channel_Id, 0, countBuf.Length, minTemp, maxTemp, countBuf);

            float[] range = new float[2];
            if (countBuf.Length < 1) {
                return range;
            }
            range[0] = countBuf[0];
            range[1] = countBuf[0];
            for (int i = 0; i < countBuf.Length; i++) {
                if (countBuf[i] > range[0]) {
                    range[0] = countBuf[i];
                }
                if (countBuf[i] < range[1]) {
                    range[1] = countBuf[i];
                }
            }

            return range;
        }

        #endregion

        #region 事件处理
        /// <summary>
        /// Set when operateControlState undoes a rejected edit. The next change event of the
        /// brightness bar, the contrast bar or the mid box clears it and does nothing else.
        /// </summary>
        bool flagReset = false;
        /// <summary>
        /// Both user drags and changes made in code arrive here, and operateControlState's guards
        /// decide whether the change adjusts the image. The debug lines print the bar values and
        /// the marker positions.
        /// </summary>
        private void trackBar_brightness_ValueChanged(object sender, EventArgs e) {
            if (flagReset) {
                flagReset = false;
                return;
            }
            operateControlState(OperateStyle.Level);
            fm.aFunction.clearDebugInfo();
            fm.aFunction.showDebugInfo("current:" + trackBar_brightness.Value.ToString() + " last:" + lastLevelValue.ToString());
            fm.aFunction.showDebugInfo("Left: " + pictureBox_minBar.Left.ToString() + " Right: " + pictureBox_maxBar.Left.ToString() + " mid:" + pictureBox_midBar.Left.ToString());
        }

        private void trackBar_constrast_ValueChanged(object sender, EventArgs e) {
            if (flagReset) {
                flagReset = false;
                return;
            }
            operateControlState(OperateStyle.Span);
            fm.aFunction.clearDebugInfo();
            fm.aFunction.showDebugInfo("current:" + trackBar_constrast.Value.ToString() + " last:" + tempSpan.ToString());
            fm.aFunction.showDebugInfo("Left: " + pictureBox_minBar.Left.ToString() + " Right: " + pictureBox_maxBar.Left.ToString() + " mid:" + pictureBox_midBar.Left.ToString());
        }

        /// <summary>
        /// These two handlers do not check flagReset; only the brightness, contrast and mid
        /// handlers consume it.
        /// </summary>
        private void com_UpDown_min_ValueChanged(object sender, EventArgs e) {
            operateControlState(OperateStyle.MinTemp);
        }

        private void com_UpDown_max_ValueChanged(object sender, EventArgs e) {
            operateControlState(OperateStyle.MaxTemp);
        }

        /// <summary>
        /// After handling, the box's current value becomes tempAvg, the baseline for the next mid
        /// change, whether the change was accepted or not.
        /// </summary>
        private void com_UpDown_avgTemp_ValueChanged(object sender, EventArgs e) {
            if (flagReset) {
                flagReset = false;
                return;
            }
            operateControlState(OperateStyle.AvgTemp);
            tempAvg = (float)com_UpDown_avgTemp.Value;
            fm.aFunction.clearDebugInfo();
            fm.aFunction.showDebugInfo("current:" + trackBar_brightness.Value.ToString() + " last:" + lastLevelValue.ToString());
            fm.aFunction.showDebugInfo("Left: " + pictureBox_minBar.Left.ToString() + " Right: " + pictureBox_maxBar.Left.ToString() + " mid:" + pictureBox_midBar.Left.ToString());
        }
        #endregion

        void changePaletteState(float max, float min, float maxTemp, float minTemp) {

        }
        public Bitmap changePaletteState(Bitmap bitmap) {
            return bitmap;
        }

        public bool checkArrowLocation() {
            return true;
        }
    }
}
