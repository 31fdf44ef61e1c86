/*
 * Maps two sliders, brightness and contrast, onto a temperature display window for one IR image
 * and pushes that window to the image. tempMaxMinTemp holds the image's maximum at [0] and minimum
 * at [1]; brightness picks the window centre inside that range and contrast picks its half-width.
 * adjustImage stores the result in dcl.IrSet_DataImageAdjust (temp_Lx as max, min, midpoint;
 * trackRatio as slider positions) and then calls SetImageAdjust. Assigning fAnalysis binds dcl,
 * subscribes events once, restores slider positions and runs an automatic adjustment, so fm must
 * be assigned first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex;
using System.Drawing.Drawing2D;
using System.Management.Instrumentation;
using System.Timers;

using MileRex.Business;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;
using MileRex.UserControls;
using MileRex.Component;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
	public partial class UserC_IrImageEdit_Ex : UserControl
	{
		private FormMain _fm;
		private FormAnalysis _fAnalysis;

		private DataChannel dcl;

		public delegate void DelegateLevalSpanChanged(float maxTemp, float minTemp);
		/// <summary>
		/// Every raise in this class passes 0 and 0, so handlers get no temperatures from the
		/// arguments.
		/// </summary>
		public event DelegateLevalSpanChanged EvntLevelSpanChanged;

        /// <summary>
        /// Index 0 is the maximum and 1 the minimum; getLevelSpan scales both sliders against these
        /// two values.
        /// </summary>
        public float[] tempMaxMinTemp;

		private int factor = 10;
		/// <summary>
		/// Keeps the two subscriptions in initFunctionObject from being added again when fAnalysis
		/// is reassigned.
		/// </summary>
		private bool flagRegiter = false;

        private float delteMinTemp = 0; 

		public UserC_IrImageEdit_Ex()
		{
			InitializeComponent();
		}

		#region 赋值
		public FormAnalysis fAnalysis
		{
			get
			{
				return this._fAnalysis;
			}
			set
			{
				this._fAnalysis = value;
				// Order matters: dcl must be bound before initTracbarState reads it, and the
				// window is recomputed last. Assigning null only clears the field.
				if (value != null)
				{
					initDataObject();
					initFunctionObject();
					AutoAdjustLevelSpan();
				}
			}
		}
        public FormMain fm
        {
            set
            {
                this._fm = value;
            }
            get
            {
                return this._fm;
            }
        }
		#endregion
		#region 初始化

		public void initDataObject()
		{
			dataAssign();
		}
		public void dataAssign()
		{
			// dcl is the channel data object of the IR subwindow, read and written by every
			// adjustment below.
			dcl = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
		}

		public void initFunctionObject()
		{
			if (!flagRegiter)
			{
                fm.UC_Vizard.userC_Container_right.UC_Container_Analysis.userC_IrImageInfo.EventTempParameterChanged += new UserC_IrImageInfo.DelegateTempParamterChanged(userC_IrImageInfo_EventTempParameterChanged);

                fm.convertTemp.EventConvertSystemTempStander += new ConvertTemperature.DelegateSystemConvertTemp(convertTemp_EventConvertSystemTempStander);
			}
			flagRegiter = true;
			// Runs on every call, unlike the subscriptions above.
			initEvent();
		}
        private void convertTemp_EventConvertSystemTempStander(int channelID,TemperatureStandard old_tempStander,TemperatureStandard new_tempStander)
        {
            // Only channel id -1 is handled, the same id that adjustImage passes to
            // SetImageAdjust.
            if(channelID != -1)
            {
                return;
            }
            for (int i = 0; i < tempMaxMinTemp.Length;i++ )
            {
                // Converts the stored range to the new temperature standard so the slider mapping
                // stays in the current units.
                tempMaxMinTemp[i] = fm.convertTemp.convertTempData(tempMaxMinTemp[i], old_tempStander, new_tempStander);
            }

        }
		public void initEvent()
		{
			// Any exception during slider setup is swallowed.
			try
			{
				initControlState();
			}
			catch (Exception)
			{
			}
		}
		#endregion
		#region 初始化 控件状态
		private void initControlState()
		{
			initTracbarState();
			if (fAnalysis == null) { return; }
			if (fm.aFunction.checkfAnalysisIsDispose(fAnalysis)) { return; }
			// Raised only when the analysis form is set and not disposed.
			if (EvntLevelSpanChanged != null)
			{
				EvntLevelSpanChanged(0,0);
			}
		}

		public void initTracbarState()
		{
            tempMaxMinTemp = fm.opeateListView.getBasicTempData(fAnalysis.UC_C_subwin.UC_IR_subwin, "-1");
			// Overwrites the minimum at [1] and maximum at [0] by reference with the channel's
			// level/span values.
			fm.convertTemp.GetLevelSpanTemp(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref tempMaxMinTemp[1], ref tempMaxMinTemp[0]);
			
            // Both sliders run from 0 to 300; the defaults 150 and 300 give the full range, as
            // traced in getLevelSpan.
            trackBar_brightness.Maximum = 300;
            trackBar_constrast.Maximum = 300;

			float max_Lx = dcl.IrSet_DataImageAdjust.temp_Lx[0];
			float min_Lx = dcl.IrSet_DataImageAdjust.temp_Lx[1];
			float b_tr = dcl.IrSet_DataImageAdjust.trackRatio[0];
			float c_tr = dcl.IrSet_DataImageAdjust.trackRatio[1];

			// A maximum of at least 9999 with a minimum at or below -274 counts as an unset
			// window: the sliders get defaults and the midpoint fill below is skipped.
			if ((max_Lx >= 9999 && min_Lx <= -9999) || (max_Lx >= 9999 && min_Lx <= -274))
			{
				fm.convertTemp.GetLevelSpanTemp(dcl.channel_Id, ref min_Lx, ref max_Lx);
				trackBar_brightness.Value = 150;
                trackBar_constrast.Value = 300;
				return;
			}
			if (b_tr == 0 && c_tr == 0)
			{
                trackBar_brightness.Value = 150;
                trackBar_constrast.Value = 300;
			}
			else
			{
				// Saved ratios go straight into Value, which throws for anything outside 0 to 300.
				trackBar_brightness.Value = dcl.IrSet_DataImageAdjust.trackRatio[0];  
				trackBar_constrast.Value = dcl.IrSet_DataImageAdjust.trackRatio[1];
			}

			if (dcl.IrSet_DataImageAdjust.temp_Lx[2] <= -9999)
			{
				// Fills a missing midpoint; max 100 and min 20 give (100 - 20) / 2 + 20 = 60.
				dcl.IrSet_DataImageAdjust.temp_Lx[2] = (max_Lx - min_Lx) / 2 + min_Lx;
			}
		}
		#endregion
		#region event
        private void userC_IrImageInfo_EventTempParameterChanged(int changedID)
        {
            bool flagDispose = fm.aFunction.checkfAnalysisIsDispose(fAnalysis);
            if (flagDispose)
            {
                return;
            }
            // Reloads the range when temperature parameters change, unless the analysis form is
            // disposed.
            tempMaxMinTemp = fm.opeateListView.getBasicTempData(fAnalysis.UC_C_subwin.UC_IR_subwin, "-1");
        }

		private void trackBar_brightness_Scroll(object sender, EventArgs e)
		{
			// Both sliders are read on every scroll, so the image follows each drag step.
			operateLevlSpan(DataType.MinTemp);
		}
		private void trackBar_constrast_Scroll(object sender, EventArgs e)
		{
            operateLevlSpan(DataType.MaxTemp);
		}
        /// <summary>
        /// Set on mouse-down so that operateLevelSpan reports only after a slider was pressed.
        /// </summary>
        bool flagOpareat = false;
		private void trackBar_brightness_MouseDown(object sender, MouseEventArgs e)
		{
            flagOpareat = true;
		}

		private void trackBar_brightness_MouseUp(object sender, MouseEventArgs e)
		{
            operateLevelSpan();
		}

		#region 对比度
		private void trackBar_constrast_MouseDown(object sender, MouseEventArgs e)
		{
            flagOpareat = true;
		}

		private void trackBar_constrast_MouseUp(object sender, MouseEventArgs e)
		{
            operateLevelSpan();
		}
		#endregion

        /// <summary>
        /// Only notifies listeners; the image was already adjusted during the scroll.
        /// </summary>
        public void operateLevelSpan()
        {
            if (!flagOpareat)
            {
                return;
            }
            if (fAnalysis == null) { return; }
            if (EvntLevelSpanChanged != null)
            {
                EvntLevelSpanChanged(0, 0);
            }
            flagOpareat = true;
        }

        private void button_auto_L0291_Click(object sender, EventArgs e)
        {
			try
			{
                // Resets the window, refreshes the isotherm, then re-reads slider positions and
                // notifies listeners; failures are swallowed.
                AutoAdjustLevelSpan();
                fm.proFunction.opreateIsotherm(fAnalysis.UC_C_subwin.UC_IR_subwin);
				initControlState();
			}
			catch (Exception)
			{
			}
        }

        public void AutoAdjustLevelSpan()
        {
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;

            float[] spanData = new float[3];
            // Sets limits of -9999 to 9999 for the channel before reading its level/span values
            // into max at [0] and min at [1].
            fm.convertTemp.SetTempLimit(UC_IR_subwin.dcl.channel_Id, 0, -9999, 9999);
            fm.convertTemp.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref spanData[1], ref spanData[0]);
            dcl.IrSet_DataImageAdjust.temp_Lx[0] = spanData[0];
            dcl.IrSet_DataImageAdjust.temp_Lx[1] = spanData[1];
            dcl.IrSet_DataImageAdjust.temp_Lx[2] = (dcl.IrSet_DataImageAdjust.temp_Lx[0] - dcl.IrSet_DataImageAdjust.temp_Lx[1]) / 2 + dcl.IrSet_DataImageAdjust.temp_Lx[1];
            // adjustImage below overwrites these ratios with the slider values 150 and 300.
            dcl.IrSet_DataImageAdjust.trackRatio[0] = 300;
            dcl.IrSet_DataImageAdjust.trackRatio[1] = 150;
            trackBar_constrast.Value = 300;
            trackBar_brightness.Value = 150;
            adjustImage(spanData[0], spanData[1]);
        }

        /// <summary>
        /// Recomputes the default window as AutoAdjustLevelSpan does, then operateLevlSpan replaces
        /// it from the current slider positions, after which the palette scale, isotherm and
        /// listeners are updated; failures are swallowed.
        /// </summary>
        public void resetAdjust()
        {
            try
            {
                UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;

                float[] spanData = new float[3];

                fm.convertTemp.SetTempLimit(UC_IR_subwin.dcl.channel_Id, 0, -9999, 9999);
                fm.convertTemp.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref spanData[1], ref spanData[0]);

                dcl.IrSet_DataImageAdjust.temp_Lx[0] = spanData[0];
                dcl.IrSet_DataImageAdjust.temp_Lx[1] = spanData[1];
                dcl.IrSet_DataImageAdjust.temp_Lx[2] = (dcl.IrSet_DataImageAdjust.temp_Lx[0] - dcl.IrSet_DataImageAdjust.temp_Lx[1]) / 2 + dcl.IrSet_DataImageAdjust.temp_Lx[1];

                operateLevlSpan(DataType.MaxTemp);
                updataMaxMinTemp(UC_IR_subwin);
                fm.proFunction.opreateIsotherm(UC_IR_subwin);

                if (EvntLevelSpanChanged != null)
                {
                    EvntLevelSpanChanged(0, 0);
                }
            }
            catch (Exception)
            {
            }
        }
        public void updataMaxMinTemp(UserC_IR_SubWin UC_IR_subwin)
        {
            float minTemp = 0;
            float maxTemp = 0;
            fm.convertTemp.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref minTemp, ref maxTemp);
            // The palette scale takes the channel's current level/span max and min.
            fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Palette_Vizard.updataScaleMaxMinTemp(maxTemp, minTemp);
        }
		#region 调节亮度,对比度
		public void operateLevlSpan(DataType dataType)
		{
			//初始化最大值和最小值(根据滑块设定和当前图像状态调整最大值和最小值)
			float levelValue = getLevelSpan(trackBar_brightness, false);
			float spanValue = getLevelSpan(trackBar_constrast, true);
			float[] tempData = getSetMaxMinTemp(levelValue, spanValue);
			adjustImage(tempData[0], tempData[1]);
		}

        public void adjustImage(float maxTemp, float minTemp)
        {
            dcl.IrSet_DataImageAdjust.temp_Lx[0] = maxTemp;
            dcl.IrSet_DataImageAdjust.temp_Lx[1] = minTemp;
            // Midpoint halfway between max and min.
            dcl.IrSet_DataImageAdjust.temp_Lx[2] = (dcl.IrSet_DataImageAdjust.temp_Lx[0] - dcl.IrSet_DataImageAdjust.temp_Lx[1]) / 2 + dcl.IrSet_DataImageAdjust.temp_Lx[1];
            dcl.IrSet_DataImageAdjust.trackRatio[0] = trackBar_brightness.Value;
            dcl.IrSet_DataImageAdjust.trackRatio[1] = trackBar_constrast.Value;
            dcl.IrSet_DataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
            List<string> setIdList = new List<string>(); 
            // The list holds only the id "-1", the same id given to getBasicTempData.
            setIdList.Add("-1");
            fm.proFunction.SetImageAdjust(fAnalysis.UC_C_subwin.UC_IR_subwin, setIdList, dcl.IrSet_DataImageAdjust);
            // Replaces the subwindow channel's adjust object with the result of CopyTo.
            this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust = dcl.IrSet_DataImageAdjust.CopyTo();
        }

		#region 计算
        /// <summary>
        /// 获取调节亮度和对比度的参数
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private float getLevelSpan(TrackBar control, bool flagSpan)
		{
            // Example: max 100 and min 20 give 80.
            float maxField = tempMaxMinTemp[0] - tempMaxMinTemp[1];//当前数据的最大值和最小值约定的区域范围
            
            // Avoids dividing by a zero maximum.
            if (control.Maximum == 0) { return 1; }

            float offset = 0;
            if (flagSpan)
            {
                // Contrast covers half the range because the window extends that far on each side
                // of the level.
                maxField /= 2;
            }
            if (!flagSpan)
            {
                // Brightness is offset by the minimum, so position 0 centres the window on it.
                offset = tempMaxMinTemp[1];
            }
            // Range 80 with minimum 20: brightness 150 of 300 gives 150 * 80 / 300 + 20 = 60;
            // contrast 300 of 300 gives 300 * 40 / 300 = 40.
            return control.Value * maxField / control.Maximum + offset;
		}

		private float[] getSetMaxMinTemp(float levelValue, float spanValue)
		{
			// Level 60 and span 40 give max 100 and min 20; Math.Abs keeps max above min even when
			// the range is inverted and the span comes out negative.
			float maxTemp = levelValue + Math.Abs(spanValue);
			float minTemp = levelValue - Math.Abs(spanValue);
			return new float[] { maxTemp, minTemp };
		}

		#endregion

		#endregion

		#endregion

	}
}
