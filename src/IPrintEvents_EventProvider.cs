/*
 * Connects Printed handlers to the COM object's IPrintEvents connection point. Each handler added
 * gets its own IPrintEvents_SinkHelper, advised on the connection point under its own cookie, so
 * a handler removed is unadvised alone and the others keep receiving events.
 */
namespace bpac
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class IPrintEvents_EventProvider : IPrintEvents_Event, IDisposable
    {
        private readonly IConnectionPointContainer container;

        private readonly List<IPrintEvents_SinkHelper> sinks = new List<IPrintEvents_SinkHelper>();

        private IConnectionPoint connectionPoint;

        /// <summary>
        /// The runtime passes the COM object whose events are wanted; it must offer
        /// IConnectionPointContainer.
        /// </summary>
        public IPrintEvents_EventProvider(object source)
        {
            this.container = (IConnectionPointContainer)source;
        }

        public event IPrintEvents_PrintedEventHandler Printed
        {
            add
            {
                lock (this.sinks)
                {
                    if (this.connectionPoint == null)
                    {
                        Guid iid = typeof(IPrintEvents).GUID;
                        this.container.FindConnectionPoint(ref iid, out this.connectionPoint);
                    }

                    IPrintEvents_SinkHelper sink = new IPrintEvents_SinkHelper();
                    sink.m_PrintedDelegate = value;
                    this.connectionPoint.Advise(sink, out sink.m_dwCookie);
                    this.sinks.Add(sink);
                }
            }

            remove
            {
                lock (this.sinks)
                {
                    IPrintEvents_SinkHelper sink = this.sinks.Find(s => s.m_PrintedDelegate == value);
                    if (sink != null)
                    {
                        this.connectionPoint.Unadvise(sink.m_dwCookie);
                        this.sinks.Remove(sink);
                    }
                }
            }
        }

        public void Dispose()
        {
            lock (this.sinks)
            {
                foreach (IPrintEvents_SinkHelper sink in this.sinks)
                {
                    this.connectionPoint.Unadvise(sink.m_dwCookie);
                }

                this.sinks.Clear();
            }
        }
    }
}
