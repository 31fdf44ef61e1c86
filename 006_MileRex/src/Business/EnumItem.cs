/*
 * Pairs a display name with any value, so a list control shows the name through ToString while
 * keeping the value.
 */
using System;

namespace MileRex.Business
{
    public class EnumItem
    {
        public String name;
        public object obj;

        public EnumItem()
        {
        }
        public EnumItem(string name, object obj)
        {
            this.name = name;
            this.obj = obj;
        }

        public override string ToString()
        {
            return name;
        }

    }
}
