/*
 * Defines record structs for the monitoring configuration: methods, areas, channels, channel
 * schedules, channel types, points, point groups, point schedules and tasks. It holds one array of
 * each with a count field beside most of them. Only monitor_point is allocated here, with
 * MO_PONIT_LEN slots; the other arrays stay null until other code creates them. Each count is kept
 * apart from its array's Length, so callers must keep the two in step.
 */
using System.Timers;
using System.Drawing;
using System.Windows.Forms;

namespace MediaPlayer.Data
{
	public class DataMonitor
	{	
		/// <summary>
		/// -99999 is a negative value that cannot be a valid array index.
		/// </summary>
		public const int	ALL_RECORD = -99999;
		public const int	MOVE_NULL = 0;
		public const int	MOVE_V_UP = 1;
		public const int    MOVE_V_DOWN = 2;
		public const int MOVE_H_LEFT = 3;
		public const int MOVE_H_RIGHT = 4;
		
		public const int ALARM_NULL = 0;
		public const int ALARM_MAX = 1;
		public const int ALARM_UP = 2;
		/// <summary>
		/// 3 equals ALARM_MAX | ALARM_UP (1 | 2).
		/// </summary>
		public const int ALARM_MAX_UP = 3;
		public struct MONITOR_METHOD
		{

			public string MonitorMethod;
			public string Description;

		}
		public struct MONITOR_AREA
		{
			public int   sn;
			public int	 channel_id;
			public int   point_id;
			public int   chart_id; 
			public string chart_name;
			public int   chart_no;
			public int   point_no;
			public string point_DB;
			/// <summary>
			/// point starts null in every new MONITOR_AREA and must be allocated before use.
			/// </summary>
			public Point[] point;
			public string area_name;
			public int    monitor_area_cnt; 
			public bool selectFlag;
			public bool tempFlag;
			public float distance;
			public float evn_temp;
			public float humidity;
			public float emissivity;
			public float adjustment;
			public int groupID;
		}
		public struct MONITOR_CHANNEL
		{
			public int channelID;
			public string channelName;
			public short channelTypeID;
			public string channelTypeDes;
			public string channelIP;
			public short channelPort_IR;
			public short channelPort_CCD;
			public short focusFar_IR;
			public short focusNear_IR;
			public short focusFar_CCD;
			public short focusNear_CCD;
			public bool channelActiveFlag;
			public string RecordFilePath;
			public string channelDes;
			
		}

		public struct MONITOR_CHANNEL_SCHEDULE
		{
			public int ChannelScheduleID;
			public int ChannelID;
			public string StartTime;
			public short CheckType;
			public float tempMax;
			public float tempMin;
			public int[] PointID;//description the point group 
			
		}
		public struct MONITOR_CHANNEL_TYPE
		{
			public int channelTypeID;
			public string descripton;
		}

		public struct MONITOR_POINT
		{
			public int channelID;
			public int pointID;
			public string pointName;
			public bool pointActiveFlag;
			public int headStayTime;
			public bool recordFlag;
			public int recordTime;
			public string pointDes;
		}
		public struct MONITOR_POINT_GROUP
		{
			public int GroupID;
			public int ChannelID;
			public int PointID;
			public float Temp_Up;
			public float Temp_Max;
			public float Temp_Min;
			public string MonitorMethod;
			public bool MonitorType;
			/// <summary>
			/// SN is a long array that starts null, unlike the int IDs elsewhere in these structs.
			/// </summary>
			public long[] SN;
			
		}
		public struct MONITOR_POINT_SCHEDULE
		{
			public int index;
			public int channelID;
			public int pointID;
			public string pointStartTime;
		}

		public struct MONITOR_TASK
		{
			public int sn;
			public int channelID;
			public int pointID;
			public float temp_up;
			public float temp_max;
			public float temp_min;
			public int alarmID;
			/// <summary>
			/// Each task's monitor_area array starts null. monitor_area_no is separate from its
			/// Length.
			/// </summary>
			public MONITOR_AREA[] monitor_area;
			public int monitor_area_no;
		}
		public const short MO_PONIT_LEN = 31;
		/// <summary>
		/// monitor_point has 31 fixed slots, so any monitor_point_cnt above 31 would point past the
		/// end of the array.
		/// </summary>
		public MONITOR_POINT[] monitor_point = new MONITOR_POINT[MO_PONIT_LEN];
		public MONITOR_CHANNEL[] monitor_channel;
		public int monitor_channel_cnt;
		public MONITOR_CHANNEL_SCHEDULE[] monitor_channel_schedule;
		public int monitor_channel_schedule_cnt;
		public MONITOR_CHANNEL_TYPE[] monitor_channel_type;
		public int monitor_channel_type_cnt;
		public MONITOR_POINT_SCHEDULE[] monitor_point_schedule;
		public int monitor_point_schedule_cnt;
		public int monitor_point_cnt;
		public MONITOR_METHOD[] monitor_method;
		public int Monitor_method_cnt;
		public MONITOR_POINT_GROUP[] monitor_point_group;
		public int Monitor_point_group_cnt;
		public MONITOR_TASK[] monitor_task;
		public int monitor_task_cnt;

	}
}
