/*
 * The managed face of the IPrintEvents source interface: one Printed event. The runtime answers
 * a handler added to it by creating IPrintEvents_EventProvider on the COM object.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface names the source interface and the provider that connects to it;
    /// ComVisible(false) keeps this managed-only interface out of what COM sees.
    /// </summary>
    [ComEventInterface(typeof(IPrintEvents), typeof(IPrintEvents_EventProvider)), ComVisible(false)]
    public interface IPrintEvents_Event
    {
        event IPrintEvents_PrintedEventHandler Printed;
    }
}
