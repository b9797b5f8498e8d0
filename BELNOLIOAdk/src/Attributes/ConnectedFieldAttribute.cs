using System;

namespace BELNOLIO.Adk.Attributes
{
    /// <summary>
    /// Ties a property to a field (a property name) of an ADK model, whose column is then used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ConnectedFieldAttribute : Attribute
    {
        public Type Model { get; private set; }
        public string Field { get; private set; }

        public ConnectedFieldAttribute(Type model, string field)
        {
            Model = model;
            Field = field;
        }
    }
}
