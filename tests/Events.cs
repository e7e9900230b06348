/*
 * Gives tests the COM event provider for a component, plus handlers that note each event's name in
 * a list. Provider finds the provider type through the attribute on the event interface and builds
 * it around the COM object. Record and Handler add delegates through reflection, each bound to a
 * new Note.
 */
namespace AXTPVPCPINPADWSLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>Subscribing as a caller does under Mono, through the provider the event interface names.</summary>
    internal static class Events
    {
        internal static TEvents Provider<TEvents>(object comObject)
        {
            // Indexing [0] throws if the interface carries no such attribute.
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(TEvents).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, comObject);
        }

        /// <summary>Subscribes to every event; the list gets each event's name as it arrives.</summary>
        internal static List<string> Record<TEvents>(TEvents provider)
        {
            List<string> seen = new List<string>();
            foreach (EventInfo evento in typeof(TEvents).GetEvents())
            {
                evento.AddEventHandler(provider, Handler(evento, seen));
            }
            return seen;
        }

        internal static Delegate Handler(EventInfo evento, List<string> seen)
        {
            // Binds Note.Add by name, so this fits only events whose delegate takes no arguments
            // and returns void. A new Note on each call makes every handler a distinct delegate.
            return Delegate.CreateDelegate(evento.EventHandlerType, new Note(evento.Name, seen), "Add");
        }

        private sealed class Note
        {
            private readonly string name;
            private readonly List<string> seen;

            internal Note(string name, List<string> seen)
            {
                this.name = name;
                this.seen = seen;
            }

            public void Add()
            {
                seen.Add(name);
            }
        }
    }
}
