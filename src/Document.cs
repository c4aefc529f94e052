/*
 * The coclass interface of the document object: code that names Document gets DocumentClass, and
 * with it both the IDocument calls and the Printed event.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares IDocument's Guid, and CoClass makes new Document() create a DocumentClass.
    /// </summary>
    [ComImport, Guid("6C3849F8-7608-4804-A9BB-241F954A3AA4"), CoClass(typeof(DocumentClass))]
    public interface Document : IDocument, IPrintEvents_Event
    {
    }
}
