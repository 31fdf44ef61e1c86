using System;

namespace MileRex.Data
{
	/// <summary>
	/// One frame of a played record: its temperatures (signal), row by row, and its time.
	/// </summary>
	public class IRDataFrame
	{
		public float[] signal;
		public string atime = "";
	}
}
