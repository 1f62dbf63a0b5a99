/*
 * Attribute allowed only on methods, carrying a property name set through its constructor.
 */
using System;

namespace Telmevia.Teltevex.Dso.Protocol
{
    [AttributeUsage(AttributeTargets.Method)]
    public class UpdatePropertyAttribute : Attribute
    {
        public UpdatePropertyAttribute(string propertyName) => PropertyName = propertyName;
        public string PropertyName { get; set; }
    }
}
