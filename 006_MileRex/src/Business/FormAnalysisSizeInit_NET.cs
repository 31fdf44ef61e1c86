/*
 * Declares an empty class in the business namespace with only a parameterless constructor.
 */
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Business
{
    class FormAnalysisSizeInit_NET
    {
        public FormAnalysisSizeInit_NET()
        {
        }
    }
}
