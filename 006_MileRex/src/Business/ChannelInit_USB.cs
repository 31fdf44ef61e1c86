/*
 * Sets up a USB infrared channel for the analysis form through LanlaBex calls keyed by the form's
 * index. It creates the channel, binds it to the panel handle at the image size, picks a mode from
 * the machine type, sets a frame rate of 25 and mirrors it in the toolbar, opens the USB device
 * and COM port, starts the channel, then applies the temperature parameters and data bin file and
 * sizes the display. Each call overwrites dcl.bFlag, so only a failed channel creation stops the
 * sequence.
 */
using System.Windows.Forms;
using MileRex.FrameWork;

namespace MileRex.Business
{
	/// <summary>
	/// USB 类型通道
	/// </summary>
	public class ChannelInit_USB: ChannelInit
	{
		#region 创建通道 USB

		public override void creatChannel()
		{
			dcl.bFlag= LanlaBex.CreateIrChannel(fAnalysis.formIndex);
			if (!dcl.bFlag)
			{
				MessageBox.Show("IR create failed");
				return;
			}

			dcl.bFlag=LanlaBex.IrChannelSetup(fAnalysis.formIndex, fAnalysis.panel_subwin.Handle, (uint)fAnalysis.dfm.imageWidth, (uint)fAnalysis.dfm.imageHeight, 1.0f);
			
			fAnalysis.dcl.imageWidth = fAnalysis.dfm.imageWidth;
			fAnalysis.dcl.imageHeight = fAnalysis.dfm.imageHeight;
			
			// Machine type 11 selects mode 10 and type 12 selects mode 13; any other type is
			// passed through as the mode unchanged.
			if (fAnalysis.fm.dfm.machineType == 11)
			{
				dcl.bFlag = LanlaBex.SetIrChannelMode(fAnalysis.formIndex, 1, 10);
			}
			else if (fAnalysis.fm.dfm.machineType == 12)
			{
				dcl.bFlag = LanlaBex.SetIrChannelMode(fAnalysis.formIndex, 1, 13);
			}
			else
			{
				dcl.bFlag = LanlaBex.SetIrChannelMode(fAnalysis.formIndex, 1, fAnalysis.fm.dfm.machineType);
			}


			fAnalysis.fm.aFunction.setPanelBlackBorder(fAnalysis);

			//默认帧频为25
			dcl.bFlag= LanlaBex.SetGetAdSpeed(fAnalysis.formIndex, 25);
			//保存上一次的帧频信息
			fAnalysis.dcl.lastSpeed = 25;
			fAnalysis.tSBtn_shortCut_record_setSpeed.Text = 25.ToString();
			//分析窗体上的【帧频/30】显示
			fAnalysis.tSTBox_shortCut_analysis_speed.Text = 25.ToString();
			//分析窗体上的【采集速率】显示
			fAnalysis.tSBtn_shortCut_record_rate.Text = "100%";

			fAnalysis.dcl.recordInit = LanlaBex.OpenUSBDevice(fAnalysis.formIndex, fAnalysis.dcl.usbPosition);
			//set com port
			LanlaBex.SetIrComPort(fAnalysis.formIndex,fAnalysis.dcl.comPort);
			dcl.bFlag = fAnalysis.dcl.recordInit;
			// A failed USB open only shows a warning whose text is looked up by key in the system
			// language; IrRun still runs afterwards.
			if (!fAnalysis.dcl.recordInit)
			{
				string message = "usbproblem";
				string warning = "warning";
				MessageBox.Show(fAnalysis.fm.ds.MessageLanguage(message, fAnalysis.fm.dfm.systemLanguage), fAnalysis.fm.ds.MessageLanguage(warning, fAnalysis.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			dcl.bFlag = LanlaBex.IrRun(fAnalysis.formIndex);

			LanlaBex.SetTempParam(fAnalysis.formIndex, fAnalysis.dcl.evn_temp, fAnalysis.dcl.distance, fAnalysis.dcl.emissivity, fAnalysis.dcl.humidity, fAnalysis.dcl.temp_adjust);
			LanlaBex.SetDataLoadBinFile(fAnalysis.formIndex, fAnalysis.dcl.dataLoadBinPath);

			// The image size is set again, this time from fm.dfm instead of the form's own dfm,
			// replacing the values assigned after setup.
			fAnalysis.dcl.imageWidth = fAnalysis.fm.dfm.imageWidth;
			fAnalysis.dcl.imageHeight = fAnalysis.fm.dfm.imageHeight;

			// A width below 320 forces a 320x240 display whatever the height, so 160 wide gives
			// 320x240. Otherwise the image size is kept, so 640x480 stays 640x480.
			if (fAnalysis.dcl.imageWidth < 320)
			{
				fAnalysis.dcl.compWidth = fAnalysis.dcl.screenWidth = 320;
				fAnalysis.dcl.compHeight = fAnalysis.dcl.screenheight = 240; 
			}
			else
			{
				fAnalysis.dcl.compWidth = fAnalysis.dcl.screenWidth = fAnalysis.dcl.imageWidth;
				fAnalysis.dcl.compHeight = fAnalysis.dcl.screenheight = fAnalysis.dcl.imageHeight; 
			}
		}

		#endregion
	}
}
