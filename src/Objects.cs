/*
 * The coclass interface of the layout object collection: code that names Objects gets
 * ObjectsClass.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares IObjects' Guid, and CoClass makes new Objects() create an ObjectsClass.
    /// </summary>
    [ComImport, Guid("35513E83-0E23-4DEC-A44B-43664C62F969"), CoClass(typeof(ObjectsClass))]
    public interface Objects : IObjects
    {
    }
}
