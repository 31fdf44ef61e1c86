using System;
using System.Collections.Generic;

namespace MileRex.Data
{
    /// <summary>
    /// 连接设置
    /// </summary>
    [Serializable]
    public class DataMonitorsConnectSet
    {
        /// <summary>
        /// 红外热像仪IP
        /// </summary>
        public string ir_IP;

        /// <summary>
        /// 红外热像仪端口
        /// </summary>
        public int ir_Port = 554;

        /// <summary>
        /// 可见光相机IP
        /// </summary>
        public string ccd_IP;

        /// <summary>
        /// 可见光相机端口
        /// </summary>
        public int ccd_Port = 9920;

        /// <summary>
        /// 实时采集数据设置
        /// </summary>
        public MileRex.Data.DataChannelSubItem.DataTempParameter data_realTime_TempParameter = null;

        /// <summary>
        /// 外接设备
        /// </summary>
        public MileRex.FrameWork.Set_AD_From_USB_Device device_USB = new FrameWork.Set_AD_From_USB_Device();

        /// <summary>
        /// 仪器类型
        /// </summary>
        public MachineType machineType = MachineType.DEVICETYPE_G90;

        /// <summary>
        /// 温度范围
        /// </summary>
        public MileRex.Data.DataChannelSubItem.DataTempRange tempRange = null;

        /// <summary>
        /// 是否红蓝双光帧同步模式
        /// </summary>
        public bool flag_doubleWin = false;               //双光同步模式

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataMonitorsConnectSet()
        {
            // Created here, not at the field, so a newly constructed object holds no null nested
            // settings.
            this.data_realTime_TempParameter = new MileRex.Data.DataChannelSubItem.DataTempParameter();
            this.tempRange = new MileRex.Data.DataChannelSubItem.DataTempRange();
            // Both external device ports start at 0 on a newly constructed object.
            this.device_USB.USBPort = 0;
            this.device_USB.COMMPort = 0;
        }
        /// <summary>
        ///  复制对象
        /// </summary>
        /// <returns>连接设置对象</returns>
        public DataMonitorsConnectSet CopyTo()
        {
            DataMonitorsConnectSet Dest = DataAccess.IFormatterSet.CopyTo(this) as DataMonitorsConnectSet;
            // Every copy carries the infrared port this object holds, so a
            // changed ir_Port carries into copies.
            Dest.ir_Port = this.ir_Port;
            return Dest;
        }
    }
}
