/*
 * Binds the layout object collection to its COM class: each extern method forwards, by DispId, to
 * the COM object the runtime creates from the class Guid. Objects are placed by Insert at an
 * index, found again by GetIndex or GetIndexByName, and removed by index.
 */
namespace bpac
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [GuidAttribute("8DB888A4-E582-4C13-8B81-E704F81F1086")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ObjectsClass : IObjects, Objects, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the member that yields a COM enumerator; the custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetIndex([MarshalAs(UnmanagedType.Interface)] Object obj);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Remove(int index);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetIndexByName([MarshalAs(UnmanagedType.BStr)] string Name, int indexBgn);
        /// <summary>
        /// The created object returns as an Object, the coclass interface over IObject, and option
        /// travels as a VARIANT.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Object Insert(int index, ObjectType Type, int X, int Y, int Width, int Height, [MarshalAs(UnmanagedType.Struct)] object option);
    }
}
