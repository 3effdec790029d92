// Stand-in for the runtime's part: on Windows the CLR does this when a caller adds a handler to an
// event of a COM object.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace StandIn
{
    public static class ComEventHost
    {
        /// <summary>
        /// Creates the provider that [ComEventInterface] names on TEvent, with the component as its one
        /// constructor argument, and hands it back as the event interface.
        /// </summary>
        public static TEvent Events<TEvent>(object component)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { component }, null);
        }
    }
}
