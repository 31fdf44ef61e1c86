/*
 * Loads colour palettes from the reference database and turns them into 256-entry red, green and
 * blue lookup tables. The constructor stores each row of the sql_load_pallete procedure in both
 * color and property. getPalleteArray then builds two tables for each row: a direct one at slot i
 * and a reversed one at slot i plus PALLETECOUNT. setPalette points the public red, green and blue
 * arrays at one of those tables.
 */
using System;
using System.Data;
using System.Data.OleDb;
using MileRex.DataAccess;
namespace MileRex.Data
{
	[Serializable()]
	public class DataPallete
	{
		/// <summary>
		/// Twice PALLETECOUNT, so each direct table has a matching slot for its reversed copy in
		/// pallete.
		/// </summary>
		public const int COLOR_LEN=14;
		public const int PALLETECOUNT=7;
		public bool initPalleteFlag = true;
		/// <summary>
		/// 最终求出色板内插补序列和
		/// </summary>
		public byte[] red = new byte[256];
		public byte[] green = new byte[256];
		public byte[] blue = new byte[256];
		/// <summary>
		/// 色标数组序号
		/// </summary>
		public short index;
		/// <summary>
		/// 卷积温度表 (L160)
		/// </summary>
		[NonSerialized]
		public MileRex.Business.DataConvoluteH_L160 cclL160;
		public int[] areaData = new int[4];
		public short chartIndex=-1;
		public string chartSn="";
		public string currentPalleteID;
		public string initPalleteID = "-1";
		public bool areaChangePallete;
		public string curAreaPalleteID;
		public bool areaInitRevs;
		public bool currentRevs;
		public bool initRevs;
		public int unTempFleg;//无区域时， 色标是否按unTemp改变（0没有两个一样关键值，1有两个关键值，2用户调用notemp方法）
		/// <summary>
		/// 色板关键颜色数组
		/// </summary>
		public COLOR[] color = new COLOR[COLOR_LEN];
		public COLOR[] property = new COLOR[COLOR_LEN];
		/// <summary>
		/// Slots 0 to index-1 hold direct tables and slots from PALLETECOUNT hold reversed ones;
		/// slots never filled keep null arrays.
		/// </summary>
		public PALLTE[] pallete = new PALLTE[COLOR_LEN];
		/// <summary>
		/// 色板id，红，绿，蓝的关键颜色字符串结构
		/// </summary>
		[Serializable()]
		public struct COLOR
		{
			public string id;
			public string red;
			public string green;
			public string blue;
		}
		/// <summary>
		/// 经过插补后256的序列结构
		/// </summary>
		[Serializable()]
		public struct PALLTE
		{
			public byte[] red;
			public byte[] green;
			public byte[] blue;
		}

		public DataPallete()
		{
			OleDbConnection conn = Connection.getRefDataConnection();
			OleDbDataReader myReader;
			OleDbCommand myCommand;
			string strConn = "sql_load_pallete";
			short curpoint = 0;
			currentPalleteID = "Iron";
			conn.Open();
			myCommand = new OleDbCommand(strConn,conn);
			myCommand.CommandType = CommandType.StoredProcedure;
			myReader = myCommand.ExecuteReader();
			try
			{
				while (myReader.Read())				//获取符合条件的一条记录
				{
					// Columns are read as id, red, green, blue, and each row is copied into both
					// property and color; only color feeds the tables.
					property[curpoint].id = ((string )myReader[0]);
					property[curpoint].red = ((string )myReader[1]);
					property[curpoint].green = ((string )myReader[2]);
					property[curpoint].blue = ((string )myReader[3]);
					color[curpoint].id = ((string )myReader[0]);
					color[curpoint].red = ((string )myReader[1]);
					color[curpoint].green = ((string )myReader[2]);
					color[curpoint].blue = ((string )myReader[3]);
					curpoint++;
				}
				// index is set only after every row is read, so if reading throws first it stays 0
				// and getPalleteArray builds nothing.
				index = curpoint;
			}
			catch (System.Data.SqlClient.SqlException e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				// Runs while the reader is still open and turns the strings in color into byte
				// tables.
				getPalleteArray();
				myReader.Close();
				myCommand.Dispose();
				conn.Close();
			}	
		}
		
		/// <summary>
		/// Slot of the first of the palettes a window picks by number, counted from it.
		/// </summary>
		public int ERainbow;

		/// <summary>
		/// Temperatures of the frame shown while a record plays (IRDataFrame.signal).
		/// </summary>
		public float[] signalF;

		/// <summary>
		/// The palettes switch themselves: setPalette works on the tables held here.
		/// </summary>
		public DataPallete pM
		{
			get { return this; }
		}

		/// <summary>
		/// Makes table i the current palette (from PALLETECOUNT on, the reversed tables).
		/// </summary>
		public void setPalette(int i)
		{
			// The arrays are shared rather than copied, so writes to red, green or blue change
			// table i too; an unfilled slot leaves these fields null.
			red = pallete[i].red;
			green = pallete[i].green;
			blue = pallete[i].blue;
		}

		private void getPalleteArray()
		{
			// pallete[i+PALLETECOUNT] must exist for each loaded palette, so i has to stay below
			// PALLETECOUNT.
			for(int i=0;i<index;i++)
			{

				pallete[i].red = new byte[256];
				pallete[i+PALLETECOUNT].red = new byte[256];
				pallete[i].green = new byte[256];
				pallete[i+PALLETECOUNT].green = new byte[256];
				pallete[i].blue = new byte[256];
				pallete[i+PALLETECOUNT].blue = new byte[256];
				// Each channel string needs at least 256 '%'-separated numbers from 0 to 255,
				// since Convert.ToByte throws on anything else.
				string[] red = color[i].red.Split(new char[]{'%'});
				string[] green = color[i].green.Split(new char[]{'%'});
				string[] blue = color[i].blue.Split(new char[]{'%'});
				for(int j =0;j<256;j++)
				{
					pallete[i].red[j] = System.Convert.ToByte(red[j]);
					// The reversed table flips the order: red[0] of table i becomes red[255] of
					// the reversed table.
					pallete[i + PALLETECOUNT].red[255-j] = pallete[i].red[j];
					if (color[i].id.Equals("Gray") || color[i].id.Equals("GrayInv"))
					{
						// Gray and GrayInv use only the red column: green and blue copy it, and
						// the reversed green and blue are 255 minus red at the same position, so a
						// red of 40 gives 215.
						pallete[i].green[j] = pallete[i].red[j];
						pallete[i].blue[j] = pallete[i].red[j];
						pallete[i+PALLETECOUNT].green[j] = (byte)(255-pallete[i].red[j]); 
						pallete[i+PALLETECOUNT].blue[j] = (byte)(255-pallete[i].red[j]);
					}
					else 
					{
						pallete[i].green[j] = System.Convert.ToByte(green[j]);
						pallete[i].blue[j] = System.Convert.ToByte(blue[j]);
						pallete[i+PALLETECOUNT].green[255-j]  = pallete[i].green[j];
						pallete[i+PALLETECOUNT].blue[255-j]  = pallete[i].blue[j];

					}
				}
			}
		}
	}
}
