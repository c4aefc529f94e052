/*
 * The coclass interface of one layout object: the type that IObjects.Insert returns and
 * IObjects.GetIndex takes, and that ObjectClass implements.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares IObject's Guid, and CoClass makes new Object() create an ObjectClass.
    /// </summary>
    [ComImport, Guid("2274BE1C-597A-4460-A542-BA3741AEDE88"), CoClass(typeof(ObjectClass))]
    public interface Object : IObject
    {
    }
}
