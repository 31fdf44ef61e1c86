using System;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// Names the author of a piece of code taken over into the project, e.g.
    /// [Author("Roe, Jordan")] on the shell view enums.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class AuthorAttribute : Attribute
    {
        private readonly string name;

        public AuthorAttribute(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return this.name; }
        }
    }
}
