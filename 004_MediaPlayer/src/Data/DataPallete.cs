/*
 * Loads color palette definitions from the reference database when constructed and turns them into
 * 256-entry byte lookup tables. The constructor runs the stored query sql_load_pallete. It copies
 * each row's ID and its comma-separated red, green and blue strings into both property and color,
 * and records the row count in index. Its finally block then builds pallete from color. In
 * pallete, slot i holds row i as read and slot i + PALLETECOUNT holds its reversed form, so each
 * reversed table sits seven slots after its source.
 */
using System;
using MediaPlayer;
using MediaPlayer.DataAccess;
using System.Data;
using System.Data.OleDb;

namespace MediaPlayer.Data
{
	public class DataPallete
	{

        /// <summary>
        /// 14 = 2 * PALLETECOUNT, which leaves room for each palette plus its reversed copy.
        /// </summary>
        public const int COLOR_LEN = 14;
		public const int PALLETECOUNT = 7;
		public struct COLOR
		{
			public string id;
            public string red;
            public string green;
            public string blue;
		}
		public struct PALLTE
		{
			public byte[] red;
			public byte[] green;
			public byte[] blue;
		};
		public short index;
		public string currentPalleteID;
		public bool areaChangePallete;
		public string curAreaPalleteID;
		public bool areaInitRevs;
		public bool currentRevs;
		public string initPalleteID;
		public bool initRevs;
		public bool initPalleteFlag = true;
		public COLOR[] color    = new COLOR[COLOR_LEN];
		public COLOR[] property = new COLOR[COLOR_LEN];
		public PALLTE[] pallete = new PALLTE[COLOR_LEN];
        /// <summary>
        /// These three 256-entry tables are allocated here but not filled by this class.
        /// </summary>
        public byte[] red = new byte[256];
		public byte[] green = new byte[256];
		public byte[] blue = new byte[256];
		public int[] areaData = new int[4];
		public short chartIndex = -1;	
		public DataPallete()
        {
            // If the reference database file is missing, getRefDataConnection returns null and the
            // Open call below throws NullReferenceException.
            OleDbConnection connectionObj = Connection.getRefDataConnection();

			OleDbDataReader resultsetObj = null;
			OleDbCommand queryCmdObj=null;
			string sqlStm = "sql_load_pallete";
            short i = 0;

			currentPalleteID="Iron";
            connectionObj.Open();
            
            queryCmdObj = new OleDbCommand(sqlStm, connectionObj);
            queryCmdObj.CommandType = CommandType.StoredProcedure;
            resultsetObj = queryCmdObj.ExecuteReader();
            // A fifteenth row would make property[14] throw IndexOutOfRangeException. Every column
            // must hold a string, or the cast throws.
            try{
                while(resultsetObj.Read())
                {
                    property[i].id=(string)resultsetObj[0];
                    property[i].red=(string)resultsetObj[1];
                    property[i].green=(string)resultsetObj[2];
                    property[i].blue=(string)resultsetObj[3];
                    color[i].id=(string)resultsetObj[0];
                    color[i].red=(string)resultsetObj[1];
                    color[i].green=(string)resultsetObj[2];
                    color[i].blue=(string)resultsetObj[3];
                    i++;
                }
                // index is set only after every row is read. If reading throws first, index stays
                // 0 and getPalleteArray builds no tables.
                index = i;

            }catch (System.Data.SqlClient.SqlException sqlExceptionObj)
            {
                throw new System.Exception(sqlExceptionObj.Message);
            }
            finally
            {
				// This runs before the reader is closed and uses only color and index.
				getPalleteArray();
                resultsetObj.Close();
                queryCmdObj.Dispose();
                connectionObj.Close();
            }
            
		}
		/// <summary>
		/// Requires index &lt;= PALLETECOUNT, because slot i + 7 must stay below 14. Each color
		/// string must split into at least 256 entries, each a number from 0 to 255; otherwise
		/// indexing throws IndexOutOfRangeException or Convert.ToByte throws.
		/// </summary>
		private void getPalleteArray()
        {
			for(int i=0; i<index;i++)
            {
                pallete[i].red=new byte[256];
                pallete[i+PALLETECOUNT].red=new byte[256];
                pallete[i].green=new byte[256];
                pallete[i+PALLETECOUNT].green=new byte[256];
                pallete[i].blue=new byte[256];
                pallete[i+PALLETECOUNT].blue=new byte[256];
                String[] strRed = color[i].red.Split(',');
                String[] strGreen = color[i].green.Split(',');
                String[] strBlue = color[i].blue.Split(',');
                for(int j =0; j<256; j++)
                {
                    pallete[i].red[j] = Convert.ToByte(strRed[j]);
                    // The reversed table mirrors the position: red[0] ends up at reversed
                    // red[255], and red[255] at reversed red[0].
                    pallete[i+PALLETECOUNT].red[255 - j] = pallete[i].red[j];
                    // For Gray and GrayInv only the red string is parsed, and green and blue copy
                    // red. The reversed slot stores 255 - red[j] at the same j instead of
                    // mirroring it. For example, red[10] = 30 gives reversed green[10] = 225,
                    // while reversed red[245] = 30.
                    if(color[i].id.Equals("Gray")||color[i].id.Equals("GrayInv"))
                    {
                        pallete[i].green[j] = pallete[i].red[j];
                        pallete[i].blue[j] = pallete[i].red[j];
                        pallete[i + PALLETECOUNT].green[j] = (byte)(255 - pallete[i].red[j]);
                        pallete[i + PALLETECOUNT].blue[j] = (byte)(255 - pallete[i].red[j]);
                    }
                    else
                    {
                        pallete[i].green[j] = Convert.ToByte(strGreen[j]);
                        pallete[i].blue[j]  = Convert.ToByte(strBlue[j]);
                        pallete[i + PALLETECOUNT].green[255 - j] = pallete[i].green[j];
                        pallete[i + PALLETECOUNT].blue[255 - j] = pallete[i].blue[j];
                    }
                }
            }
				
		}
		
	}
}
