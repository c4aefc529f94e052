/*
 * Part of the label toolkit stand-in: the COM class factory through which the activation stand-in
 * creates the stand-in's objects, one factory a class, each creating an object (a new one, or the
 * shared object list) for every CreateInstance call.
 */
namespace LabelToolkit
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM's IClassFactory, as the activation stand-in calls it through its vtable.
    /// </summary>
    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance);

        [PreserveSig]
        int LockServer(bool locked);
    }

    internal sealed class ClassFactory : IClassFactory
    {
        private readonly Func<object> create;

        public ClassFactory(Func<object> create)
        {
            this.create = create;
        }

        /// <summary>
        /// Hands back the created object's interface for iid, which fails for one it lacks.
        /// </summary>
        public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr instance)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(this.create());
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out instance);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public int LockServer(bool locked)
        {
            return 0;
        }
    }
}
