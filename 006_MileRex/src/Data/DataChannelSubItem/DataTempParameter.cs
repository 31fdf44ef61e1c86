/*
 * Holds a channel's temperature settings in a TempParameter, plus two flags that are not read
 * here. CopyTo returns a copy made through IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using MileRex.DataAccess;
namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// 温度参数数据
    /// </summary>
    [Serializable]
    public class DataTempParameter
    {
        public bool flag_Modified;
        public TempParameter tempParameterStruct;
        public bool flag_applyAll;
        public DataTempParameter()
        {
            // A new instance starts with fixed defaults: sensor 30, distance 5, humidity 0.75,
            // emissivity 1, no adjustment, environment and reflection 25, standard
            // TemperatureStandard.C.
            tempParameterStruct = new TempParameter();
            tempParameterStruct.sensorTemp = 30f;
            tempParameterStruct.distance = 5f;
            tempParameterStruct.humidity = 0.75f;
            tempParameterStruct.emissivity = 1f;
            tempParameterStruct.temp_adjust = 0f;
            tempParameterStruct.evn_temp = 25f;
            tempParameterStruct.reflectionTemp = 25f;
            tempParameterStruct.tempStander = TemperatureStandard.C;
        }
        public DataTempParameter CopyTo()
        {
            DataTempParameter data = IFormatterSet.CopyTo<DataTempParameter>(this);            
            return data;
        }
    }
}
