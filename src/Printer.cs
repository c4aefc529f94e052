/*
 * The coclass interface of the printer object: code that names Printer gets PrinterClass.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares IPrinter's Guid, and CoClass makes new Printer() create a PrinterClass.
    /// </summary>
    [ComImport, Guid("7DDC77BD-9916-413C-BB3A-AF6FF5F1150C"), CoClass(typeof(PrinterClass))]
    public interface Printer : IPrinter
    {
    }
}
