/*
 * Declares an empty class with no fields, methods or behavior.
 */
namespace MileRex.Business
{
    class FormAnalysisSizeInit_MERGE
    {
    }
}
