/*
 * Sets up live IR and CCD channels that receive data from a networked device. The network layer is
 * started only on the first call, and a shared sync id is advanced on every call. For each stream,
 * a channel is created from a pipe string and shown in its subwindow with a connecting message. It
 * is then connected, bound to the connection and given connection flags. IR comes first, and if an
 * IR step fails, CCD is never attempted. A failed connect, bind or flag step closes the channel
 * concerned and returns false. creatChannel1 is a separate path that builds the IR channel from
 * recorded temperature-range data and groups IR and CCD under a new multi channel.
 */
using MileRex.Data;
using MileRex.FrameWork;
using System;
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelInit_D_From_NET : Factory_ChannelInit
    {        
        //打开实时文件
        public override bool creatChannel()
        {
            bool succeeded = true;
            ConnectParameter conParam = new ConnectParameter();
            // iSyncId is incremented on every call below, so this start-up block runs once: the
            // first call sees 1 and leaves 2, and the next sees 2 and skips it. Both channels of
            // one call share the value after the increment.
            if (fm.dfm.iSyncId == 1)
            {
                //分频-如果改成多个,不能放在这里
                FrameWork.FrameWork.SetMainWnd(fm.Handle);
                FrameWork.FrameWork.NetDisableMsg(1);
                FrameWork.FrameWork.StartLog("log4cplus_client.cfg");
                FrameWork.FrameWork.NetSetListenPort(9908);
                FrameWork.FrameWork.NetSetUdpPort(10009);
                int starRt = FrameWork.FrameWork.NetStart();
                // If the network layer cannot start, the framework is cleaned up and the whole
                // process exits with code 0, so the caller never gets a return value.
                if (starRt == -1)
                {
                    //启动失败
                    FrameWork.FrameWork.DllCleanup();
                    Environment.Exit(0);
                }
                FrameWork.FrameWork.SetWorkMode(0);
            }
            fm.dfm.iSyncId++;

            //--------------------Get ConnectParameter(Pipe) IP & ID *BEGIN*---------------------------------
            string TCPIP = conParam.deviceIP;
            // conParam is newly constructed above, so the device IP, ID and port are whatever its
            // constructor supplies.
            int modTarID = conParam.deviceID;
            int TCPPort = conParam.devicePort;
            //--------------------Get ConnectParameter(Pipe) IP & ID * END*---------------------------------
            try
            {
                // For device ID 3 and port 8000 the pipe reads "IR-3:<ip>:8000"; the CCD pipe
                // below differs only in its prefix.
                string pipe = string.Format("{0}-{1}:{2}:{3}", "IR", modTarID, TCPIP, TCPPort);

                //--------------------Creat IR Channel & Set Var  *BEGIN*---------------------------------
                //将红外通道句柄赋值给全局变量 m_channelIdIr
                int channId = FrameWork.FrameWork.CreateChannelByFile((int)Constant.PlayBackChannelType.IntelligenceAssembled, pipe, ref fm.dfm.layer_param);
                UC_C_subwin.UC_IR_subwin.dcl.channel_Id = channId;
                UC_C_subwin.UC_IR_subwin.dcl.channel_IP = TCPIP;
                //为层设置信息窗口句柄,用来在层的窗口中开始写信息提示框
                FrameWork.FrameWork.SetChannelShowWnd(channId, conParam.handle_IR);
                FrameWork.FrameWork.SetChannelMsg(channId, fm.languageFun.GetFormText("L30193"),
                                                 nFontHeight, nFontWeight, color_erro, 5);
                //--------------------Creat IR Channel & Set Var  * END*---------------------------------

                //--------------------connect IR-Server & Creat IR Channel(NetConnect返回为连接成功标志该端的主连接ID，将此ID与创建的通道绑定*BEGIN*---------------------------------
                //链接服务器
                int connectId = FrameWork.FrameWork.NetConnect(TCPIP, TCPPort);
                
                // A connect id of zero or less counts as failure; the unconnected channel is
                // closed and bFlag records false for the IR subwindow.
                if (connectId <= 0)
                {
                    succeeded = false;
                    UC_C_subwin.UC_IR_subwin.dcl.bFlag = succeeded;
                    FrameWork.FrameWork.CloseChannel(channId);
                    return succeeded;
                }
                // A failed bind skips NetSetConnParam and takes its failure path below.
                bool bound = FrameWork.FrameWork.BindChannelToConn(channId, connectId);
                //开始清空红外历史数据和更新信息
                succeeded = FrameWork.FrameWork.NetRQDatabin((uint)connectId);
                uint nDataFileMode = 0;


                // The current flags are read first and the external bit is ORed in, so bits
                // already set on the connection are kept.
                FrameWork.FrameWork.NetGetConnParam((uint)connectId, ref nDataFileMode);
                nDataFileMode |= (int)ConnectParamsFlag.external;
                succeeded = bound && FrameWork.FrameWork.NetSetConnParam((uint)connectId, nDataFileMode);
                if (!succeeded)
                {
                    // Teardown runs in reverse of setup: drop the connection, unbind by passing
                    // -1, then close the channel.
                    FrameWork.FrameWork.NetDisconnect(connectId);
                    FrameWork.FrameWork.BindChannelToConn(channId, -1);                   
                    FrameWork.FrameWork.CloseChannel(channId);
                    return succeeded;
                }

                ////设置初始化参数
                if (succeeded)
                {
                    // Runs only when the connection flags were set. This is always true here,
                    // because a failure returned earlier.
                    FrameWork.FrameWork.SetTempParameter(channId, (int)Target.ir, UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct);
                    // Same boxed round trip as in the file path: the cast writes the filled info
                    // back into get_S_AD_From_NET.
                    object tmp_AD = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_NET;
                    FrameWork.FrameWork.GetChannelInfo(channId, ref tmp_AD);
                    UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_NET = (Get_S_AD_From_NET)tmp_AD;
                }

                //--------------------connect IR-Server & Creat IR Channel  * END*---------------------------------

                //--------------------同步统一------------
                UC_C_subwin.UC_IR_subwin.dcl.bFlag = succeeded;
                //创建实时频道失败的时候提示信息，反之清除！
                string msg = null;
                // Because failures returned earlier, msg stays null here, which replaces the
                // L30193 connecting message set when the channel was created.
                if (!succeeded)
                {
                    msg = fm.languageFun.GetFormText("L30194");
                }
                FrameWork.FrameWork.SetChannelMsg(channId, msg,
                                                 nFontHeight, nFontWeight, color_erro, 5);
                
                //设置频道播放的同步id
                FrameWork.FrameWork.MediaSetSync(channId, fm.dfm.iSyncId);
                // Resizes the IR channel through the id stored at creation, since channId is
                // reused for the CCD channel right after.
                FrameWork.FrameWork.OnChannelResize(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);

                //--------------------Creat CCD Channel & Set Var* BEGIN *---------------------------------

                pipe = string.Format("{0}-{1}:{2}:{3}", "CCD", modTarID, TCPIP, TCPPort);
                //将CCD通道句柄赋值给全局变量
                channId = FrameWork.FrameWork.CreateChannelByFile((int)Constant.PlayBackChannelType.IntelligenceAssembled, pipe, ref fm.dfm.layer_param);
                UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id = channId;
                //为层设置信息窗口句柄
                FrameWork.FrameWork.SetChannelShowWnd(channId, conParam.handle_CCD);
                //开始写信息提示框
                FrameWork.FrameWork.SetChannelMsg(channId, fm.languageFun.GetFormText("L30193"),
                                                 nFontHeight, nFontWeight, color_erro, 5);
                //首先链接CCD端             
                //--------------------Creat CCD Channel & Set Var *BEGIN* ---------------------------------

                //--------------------connect CCD-Server & Get ImageData(connectId > 0 表示创建频道成功，然后将此链接ID与创建的频道绑定,先绑定再RQ数据*BEGIN*---------------------------------
                connectId = FrameWork.FrameWork.NetConnect(conParam.deviceIP, conParam.devicePort);
                // On this failure only the CCD channel is closed; the IR channel and its
                // connection stay open and bound, and the method returns false.
                if (connectId <= 0)
                {
                    succeeded = false;
                    UC_C_subwin.UC_CCD_subwin.dvcl.bFlag = succeeded;
                    FrameWork.FrameWork.NetDisconnect(connectId);
                    FrameWork.FrameWork.CloseChannel(channId);
                    return succeeded;
                }
                
                bound = FrameWork.FrameWork.BindChannelToConn(channId, connectId);

                nDataFileMode = 0;
                FrameWork.FrameWork.NetGetConnParam((uint)connectId, ref nDataFileMode);
                // Keeps the existing flags as the IR path does, but adds the jpg bit instead of
                // external.
                nDataFileMode |= (int)ConnectParamsFlag.jpg;
                succeeded = bound && FrameWork.FrameWork.NetSetConnParam((uint)connectId, nDataFileMode);
                if (!succeeded)
                {
                    FrameWork.FrameWork.NetDisconnect(connectId);
                    FrameWork.FrameWork.BindChannelToConn(channId, -1);                        
                    FrameWork.FrameWork.CloseChannel(channId);
                    return succeeded;
                }
                // The CCD subwindow's bFlag is set to true only here, after every CCD step has
                // succeeded.
                UC_C_subwin.UC_CCD_subwin.dvcl.bFlag = succeeded;
                //--------------------connect CCD-Server & Get ImageData  * END*---------------------------------

                //--------------------Creat CCD Channel & Set initial Value***BEGIN***  ---------------------------------
                //设置频道播放的同步id
                FrameWork.FrameWork.MediaSetSync(channId, fm.dfm.iSyncId);
                //创建实时频道失败的时候提示信息，反之清除！
                msg = null;
                if (!succeeded)
                {
                    msg = fm.languageFun.GetFormText("L30194");
                
                }
                FrameWork.FrameWork.SetChannelMsg(channId, msg,
                                                 nFontHeight, nFontWeight, color_erro, 5);
                // At this point both channels carry the same sync id and have been resized to
                // their windows.
                FrameWork.FrameWork.OnChannelResize(channId);
            
                //--------------------Creat CCD Channel & Set initial Value* END * ---------------------------------
            }
            catch (Exception)
            { succeeded = false; }
            // Any exception inside the try becomes a false return here, with channels already
            // created left as they are.
            return succeeded;
        }

        /// <summary>
        /// Builds the IR channel on the existing dcl.channel_Id, with lens and data-bin settings
        /// from the recorded temperature range, then wraps IR and CCD in a new multi channel. A
        /// failed InitChannel only shows a message box; the method still creates the multi channel
        /// and returns true.
        /// </summary>
        public bool creatChannel1()
        {

            //创建红外通道
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)Constant.PlayBackChannelType.InfraredPlay, ref fm.dfm.layer_param);
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);
            FrameWork.FrameWork.SetChannelDataBin(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dRTRecord.tempRange.dataloadFilePath);
            FrameWork.FrameWork.SetChannelLenAndAperture(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dRTRecord.tempRange.tempRangeItemData.lensId,
                fm.dRTRecord.tempRange.tempRangeItemData.lensRangeId);
            // Unlike the pipe in creatChannel, this one carries no device ID: "IR:<ip>:<port>".
            string pipe = "IR:" + fm.dRTRecord.ir_IP + ":" + fm.dRTRecord.ir_Port.ToString();
            bool channel = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, pipe);
            if (channel)
            {
                
                fm.proFunction.SetTempParameter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)Target.ir, fm.dRTRecord.data_realTime_TempParameter.tempParameterStruct);
                object tmp_AD = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_NET;
                FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref tmp_AD);
                //保存温度校正时候的量程记录
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempRange = fm.dRTRecord.tempRange.CopyTo();
            }
            else
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M023"));
            }
            //给CCD通道和红外通道绑定一个复合通道

            UC_C_subwin.UC_CCD_subwin.dvcl.channel_Parent_Id = UC_C_subwin.UC_IR_subwin.dcl.channel_Parent_Id = fm.dfm.m_channelID = fm.dfm.m_channelID + 1;
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Parent_Id, (int)Constant.PlayBackChannelType.IntelligenceMulti, ref fm.dfm.layer_param);
            FrameWork.FrameWork.AddChannelToMultiChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Parent_Id, UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            FrameWork.FrameWork.AddChannelToMultiChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Parent_Id, UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id);
            //如果实时频道采用红外曝光方式，默认选中自动曝光
            if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode == ImageAdjustMode.IR)
            {
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
            }
            return true;
        }
    }
}
