/*
 * Pairs a display name with any object; ToString returns the name, so a list showing the item
 * displays just that.
 */
namespace MileRex.Business
{
    public class ObjectItem
    {
        public string sName;
        public object obj;

        public ObjectItem()
        {
        }

        public ObjectItem(string sName, object obj)
        {
            this.sName = sName;
            this.obj = obj;
        }

        public override string ToString()
        {
            return this.sName;
        }
    }
}
