/*
 * Holds the state of one monitoring channel as public fields with no behavior of its own: scalar
 * settings, five DataTables, a fixed-size analysis array, directory path strings and display
 * flags. Other code reads and writes all of these directly. The only logic is the field
 * initializers and the constructor, so a new instance is usable without any further setup calls.
 */
using System.Windows.Forms;
using System.Data;
using MediaPlayer.Data;
using MediaPlayer.DataAccess;
namespace MediaPlayer.Data
{
	public class DataChannel
    {

        public const short CHANNELMAX = 16;
		public const string	 AD_NAME_NULL = "NA";
		public const short TEMPLIST_LEN = 20;

        /// <summary>
        /// Each tempInfo slot is a struct, so it starts with id null, temp_no 0 and both floats 0
        /// until other code assigns them.
        /// </summary>
        public struct ANALYSIS_TEMP
        {
            public string id;
            public short temp_no;
            public float temp_begin;
            public float temp_end;
        }

        public bool testEdition = true;
        public bool DebugMode = false;

		public int id;
		public string channel_name;
		public string device_pos;
        public string ip_address;
        public float distance;
        public float evn_temp;
        public float humidity;
        public float emissivity;
		public int record_inv = 1;
		
        public int record_max_time = 1;
		public int speedNums = 25;
        public int record_span = 1;
        public bool record_abidance = true;
		public int prealarm_change_inv;
        public float prealarm_change_rate;
		public int alarm_change_inv;
        public float alarm_change_rate;
		/// <summary>
		/// Each DataTable starts with no columns and no rows, so other code must load or define a
		/// schema before it reads any rows.
		/// </summary>
		public DataTable channelDT=new DataTable();
		public DataTable channelSchedulDT = new DataTable();
        public DataTable schedulePointDT = new DataTable();
        public DataTable pointGroupDT = new DataTable();
		public DataTable pointDT = new DataTable();

        public float tin_temp;
        public bool getPointTempFlag;

        public int currentChannel;

        public bool snapShot_Flag;

        public short currentSelect;
        public short lastSelect;

        public bool isRecording;
        public bool recordOp;

        /// <summary>
        /// The array is fixed at TEMPLIST_LEN (20) slots, so any write at index 20 or above throws
        /// IndexOutOfRangeException.
        /// </summary>
        public DataChannel.ANALYSIS_TEMP[] tempInfo = new DataChannel.ANALYSIS_TEMP[TEMPLIST_LEN];

        public string ad_path;
        public string ad_decp;

    /// <summary>
    /// This defaults to 25, the same value as speedNums and DataCommon.PLAY_SPEED, but nothing here
    /// keeps the three in step.
    /// </summary>
    public int chRecordSpeed = 25;
    public DataTable groupArea = new DataTable();
    public bool IsCompress;
	public string channelFilePath;
	public string reportDir;
	public string logDir;
	public string manualSnapDir;
	public string CCD_IRMergeDir;
	public string backgroundCcdDir;
	public string cruiseAlarmRecordDir;
	public string cruiseSnapDir;
	public string tempAlarmRecordDir;
	public string tempSnapDir;
	public int cruiseInterval = 500;
    public int scheduleID;
    public int scheduleIndex;
    public float scheduleMaxTemp;
    public float scheduleMinTemp;
    public int pointGroupID;
    public int pointGroupIndex;
    public float groupMaxTemp;
    public float groupMinTemp;
    public float groupUpTemp;
    public int pointRecordTime;
    public int areaSN;
    public short checkType;
    public bool adminFlag;
    public string file_chart_Name;
    public string fileFullName;
    public string firstImageName;
    public string sn;
    public float maxTemp;
    public float minTemp;
    public bool borderOver;
    public bool showMaxTemp;
    public bool showMaxTempData;
    public bool showMaxTempPos;
    public bool showMinTemp;
    public bool showMinTempData;
    public bool showMinTempPos;
    public bool showCursorTemp;
    public bool showPointCoordinate;
    public bool bFlag;
    public ContextMenu popupMenu;
    public bool userFlag = true;
    public bool reportInit;
    public bool showChannelMaxTempData;
    public bool showChannelMinTempData;
    public bool showChannelCursoTempData;
    public short indexTemp;
    public bool isDataNull;
    public short sampling_ad_no;
    /// <summary>
    /// This starts at -1 rather than the default 0, so a code that was never set can be told apart
    /// from a code of 0.
    /// </summary>
    public int emissonCode = -1;
    public float[] f;
    public int[] ad;

    public float GlobalTempMax;
    public float GlobalTempMin;

    /// <summary>
    /// f gets three slots and ad gets two, and indexing past those sizes throws. reportInit starts
    /// true here; testEdition, record_abidance and userFlag are set true by their initializers, and
    /// every other bool keeps the default false.
    /// </summary>
    public DataChannel()
    {
        f = new float[3];
        ad = new int[2];
		reportInit = true;
	}
    }
}
