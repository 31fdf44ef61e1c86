/*
 * Connects a live infrared camera over the network and binds its stream to a channel shown on the
 * subwindow's panel. While iSyncId is 1, the call also sets up the shared network layer: main
 * window, logging, listen and UDP ports, and work mode. Port 554 selects RTSP and any other port
 * the private protocol, with one retry if the first connect yields no id. After binding, the
 * private path requests data and sets a frame-type bit, while RTSP requests IR parameters. Both
 * paths then schedule a repeat request on a background thread. creatChannel1 is a separate setup
 * that initializes from a data file and lens settings instead.
 */
using System;
using System.Collections.Generic;
using FoundationBase;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex;

using System.Threading;

namespace MileRex.Business
{
    class ChannelInit_S_AD_From_NET: Factory_ChannelInit
    {
        /// <summary>
        /// Runs on the background thread. It sleeps iDelaySection seconds, so 5 gives 5000 ms, then
        /// asks the connection iConnectId for IR parameters again.
        /// </summary>
        public void delayActoin(object dcaData)
        {
            delayCreateActionData para = dcaData as delayCreateActionData;
            Thread.Sleep(para.iDelaySection * 1000);

            FrameWork.FrameWork.RtspDelayRqIrParam(para.iConnectId);      
        }
        /// <summary>
        /// The values are packed into one delayCreateActionData so they can pass through the single
        /// object parameter of ParameterizedThreadStart. The thread is marked background, so a
        /// pending wait does not keep the process alive when the application exits.
        /// </summary>
        public void delayActionAferCreateChannel(int iCId, int iCtId, int iRange,int iDelay)
        {
            delayCreateActionData dcaData = new delayCreateActionData(iCId, iCtId, iRange, iDelay);
            ParameterizedThreadStart dThread = new ParameterizedThreadStart(delayActoin);
            Thread delayT = new Thread(dThread);
            delayT.IsBackground = true;
            delayT.Start((object)dcaData);
        }
   
        public override bool creatChannel()
        {
            bool bRet = true;
#region init FrameWork
            // The global network setup runs only while iSyncId equals 1. The value is incremented
            // at the end of the try block, so later calls that reach that point skip this setup.
            if (fm.dfm.iSyncId == 1)
            {
                FrameWork.FrameWork.SetMainWnd(fm.Handle);
                FrameWork.FrameWork.NetDisableMsg(1);
               
                FrameWork.FrameWork.StartLog("log4cplus_client.cfg");
              
                FrameWork.FrameWork.NetSetListenPort(9908);
                FrameWork.FrameWork.NetSetUdpPort(10009);
                int ret = FrameWork.FrameWork.NetStart();
                // A NetStart result of -1 triggers DllCleanup, but the method still goes on to
                // create the channel.
                if (ret == -1)
                {
                    FrameWork.FrameWork.DllCleanup();
                }

                FrameWork.FrameWork.SetWorkMode(0);
            }


#endregion
            string machineType = ((int)fm.dRTRecord.machineType).ToString();
            string ip=fm.dRTRecord.ir_IP;
            string port=fm.dRTRecord.ir_Port.ToString();
            string uri;
            try
            { 
                // The device string has the form IR-<type>:<ip>:<port>; machine type 5 on port
                // 8000 gives "IR-5:<ip>:8000". CreateChannelByFile is given -1 as the id, and the
                // id it returns replaces dcl.channel_Id for all later calls.
                string ircUri = "IR-" + machineType + ":" + ip + ":" + port;
                int channelId = FrameWork.FrameWork.CreateChannelByFile(-1, ircUri, ref fm.dfm.layer_param);
                UC_C_subwin.UC_IR_subwin.dcl.channel_Id = channelId;
                FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);
                FrameWork.FrameWork.SetChannelMRGBAlpha(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 255);

                // The filter is read first and only dwFrameType is changed to 3 before writing it
                // back, so the other fields keep the values the channel already had.
                CHANN_NET_FRAME_FILTER filter = new CHANN_NET_FRAME_FILTER();
                //get 
               FrameWork.FrameWork.MediaGetNetFrameFilter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref filter);
               //set
               filter.dwFrameType = 3;
               FrameWork.FrameWork.MediaSetNetFrameFilter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id,ref filter);

                bool bRet2 = FrameWork.FrameWork.SetChannelMsg(channelId,fm.languageFun.GetFormText("L30193"), nFontHeight, nFontWeight, color_erro, 5);

                int nConnId = 0;
                int currentPort = 0;

                int isConnType = 0;//rtsp
                if (fm.dRTRecord.ir_Port == 554)
                {
                    uri = "rtsp://" + ip + "/ir.sdp";
                    nConnId = FrameWork.FrameWork.RtspConnect(uri);
                    currentPort = 554;
                    isConnType = 1;
                }
                else { 
                    if (isConnType == 0)
                    {
                        nConnId = FrameWork.FrameWork.NetConnect(ip, fm.dRTRecord.ir_Port);
                        currentPort = fm.dRTRecord.ir_Port;
                    }
                    else
                    {
                        if (fm.dRTRecord.ir_Port == 554)
                        {
                            uri = "rtsp://" + ip + "/ir.sdp";
                            nConnId = FrameWork.FrameWork.RtspConnect(uri);
                            currentPort = 554;
                        }
                        else
                        {
                            nConnId = FrameWork.FrameWork.NetConnect(ip, fm.dRTRecord.ir_Port);
                            currentPort = fm.dRTRecord.ir_Port;
                        }
                    }
                }
                // A connection id of zero or less counts as failure. One retry is made with the
                // same protocol, and the private protocol uses currentPort for it.
                if (nConnId <= 0)
                {
                    if (fm.dRTRecord.ir_Port == 554)
                    {
                        uri = "rtsp://" + ip + "/ir.sdp";
                        nConnId = FrameWork.FrameWork.NetRetryRtspConnect(uri);
                    }
                    else
                    {
                        //重新连接
                        nConnId=FrameWork.FrameWork.NetRetryConnect(ip, currentPort);
                    }
                }
                // For RTSP, this bind result becomes the success flag used below. For the private
                // protocol it is checked together with the connection id.
                bRet = FrameWork.FrameWork.BindChannelToConn(channelId, nConnId);
                // On the private protocol, a failed bind or a missing id leads to the following
                // steps in order: disconnect if an id exists, unbind the channel by binding it to
                // -1, close the channel, and return false. No data request is sent in that case.
                if (isConnType != 1) //私有协议特有
                {
                    if (!bRet || nConnId <= 0)
                    {
                        if (nConnId > 0)
                        {
                            FrameWork.FrameWork.NetDisconnect(nConnId);
                        }
                        FrameWork.FrameWork.BindChannelToConn(channelId, -1);
                        FrameWork.FrameWork.CloseChannel(channelId);
                        return false;
                    }
                    // bRet from the data request is replaced by the NetSetConnParam result. Only
                    // the parameter call decides whether the connection is torn down.
                    bRet = FrameWork.FrameWork.NetRQDatabin((uint)nConnId);//发送连接请求
                    uint wantFrameType = 0;
                    FrameWork.FrameWork.NetGetConnParam((uint)nConnId, ref wantFrameType);
                    // Existing frame-type bits are kept and bit 0 is added, so a current value of
                    // 2 becomes 3.
                    wantFrameType |= 1;
                    bRet = FrameWork.FrameWork.NetSetConnParam((UInt32)nConnId, wantFrameType);//设置分析帧参数
                    if (!bRet)
                    {
                        FrameWork.FrameWork.NetDisconnect(nConnId);
                        FrameWork.FrameWork.BindChannelToConn(channelId, -1);
                        FrameWork.FrameWork.CloseChannel(channelId);
                        return bRet;
                    }
                }
                else
                {
                    FrameWork.FrameWork.RtspDelayRqIrParam(nConnId); 
                }
                // Channel info is copied into dcl only when the connection succeeded.
                if (bRet)//连接成功
                {
                    object Os = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_NET;

                    bool bRet1 = FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref Os);
                    UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_NET = (Get_S_AD_From_NET)Os;
                }
                string erroMsg = null;
                // A null message on success replaces the status text set before connecting.
                if (!bRet)
                {
                    erroMsg = fm.languageFun.GetFormText("L30194");
                }
                bRet2 = FrameWork.FrameWork.SetChannelMsg(channelId, erroMsg, nFontHeight, nFontWeight, color_erro, 5);

                FrameWork.FrameWork.OnChannelResize(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
                FrameWork.FrameWork.ChannelProcess(channelId, ImageProcess.None);
                FrameWork.FrameWork.SetPalette(channelId, 0, 0);
                // Both protocols schedule a second IR-parameter request on this connection 5
                // seconds from now, off the UI thread.
                delayActionAferCreateChannel(channelId, nConnId, 550, 5);
                UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.BackgroundImage = null;
                fm.dfm.iSyncId++;
            }
            catch (Exception)
            {
                bRet = false;
            }

            return bRet;
        }
        /// <summary>
        /// Creates the channel in the current channel mode and attaches the panel. It then loads
        /// the temperature data file and lens/aperture ids, and initializes the channel from an
        /// "IR:&lt;ip&gt;:&lt;port&gt;" string. Only when initialization succeeds does it apply the
        /// stored real-time temperature parameters, copy the channel info into dcl and store
        /// CopyTo's result as dcl's temperature parameters.
        /// </summary>
        public bool creatChannel1()
        {
            bool  bRet = true;

                FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id,(int)fm.dfm.m_channelMode, ref fm.dfm.layer_param);//创建channel
                FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);//信道窗口句柄
                FrameWork.FrameWork.SetChannelDataBin(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dRTRecord.tempRange.dataloadFilePath);
                FrameWork.FrameWork.SetChannelLenAndAperture(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dRTRecord.tempRange.tempRangeItemData.lensId,fm.dRTRecord.tempRange.tempRangeItemData.lensRangeId);


                string devInfo = "IR:" + fm.dRTRecord.ir_IP + ":" + fm.dRTRecord.ir_Port.ToString();
                bRet = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, devInfo);//初始化
                if (bRet)
                {
                    fm.proFunction.SetTempParameter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, fm.dRTRecord.data_realTime_TempParameter.tempParameterStruct);

                    object Os = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_NET;
                    FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref Os);
                    UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_NET = (Get_S_AD_From_NET)Os;

                   UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter = fm.dRTRecord.data_realTime_TempParameter.CopyTo();
                }
            return bRet;
        }
    }
}
