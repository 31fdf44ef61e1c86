/*
 * Declares an internal class with only an empty constructor and no other members.
 */
namespace MileRex.Business
{
    internal class SaveXml
    {
        public SaveXml()
        {
        }
    }
}
