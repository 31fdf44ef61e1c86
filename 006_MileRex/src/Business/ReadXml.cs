/*
 * Declares an empty class in the business namespace with only a parameterless constructor.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.DataAccess;


namespace MileRex.Business
{
    class ReadXml
    {
        public ReadXml()
        {
        }
    }
}
