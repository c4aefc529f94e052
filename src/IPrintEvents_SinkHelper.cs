/*
 * Receives the COM Printed callback and hands its status and value on to one managed delegate,
 * when one is attached.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPrintEvents_SinkHelper : IPrintEvents
    {
        public IPrintEvents_PrintedEventHandler m_PrintedDelegate;

        public int m_dwCookie;

        public void Printed(int status, object value)
        {
            // With no delegate attached, the event is dropped rather than raising an error.
            if (this.m_PrintedDelegate != null)
            {
                this.m_PrintedDelegate(status, value);
            }
        }

        internal IPrintEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PrintedDelegate = null;
        }
    }
}
