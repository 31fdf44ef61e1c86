using System.Data;

namespace MileRex.Business
{
    /// <summary>
    /// The list of timed recording slots of the recording options: one row per slot with its
    /// number, start time, length in seconds and end time. Rows keep the order they were added
    /// in, so a row's index is its position in the list view built from the table.
    /// </summary>
    public class CreatRecordTimeDT
    {
        public DataTable table;

        public CreatRecordTimeDT()
        {
            table = new DataTable("RecordTime");
            table.Columns.Add("index", typeof(int));
            table.Columns.Add("startTime", typeof(string));
            table.Columns.Add("recordTime", typeof(int));
            table.Columns.Add("endTime", typeof(string));
        }

        /// <summary>
        /// A new, empty list for the recordings of one analysis window.
        /// </summary>
        public CreatRecordTimeDT(FormAnalysis fAnalysis) : this()
        {
        }

        public void addDataToDT(string startTime, int recordTime, string endTime)
        {
            table.Rows.Add(table.Rows.Count + 1, startTime, recordTime, endTime);
        }

        /// <summary>
        /// Removes the row at index; the rows after it are renumbered.
        /// </summary>
        public void delDataFromDT(int index)
        {
            table.Rows.RemoveAt(index);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                table.Rows[i]["index"] = i + 1;
            }
        }
    }
}
