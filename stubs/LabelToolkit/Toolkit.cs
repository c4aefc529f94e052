/*
 * Stand-in for the label toolkit's COM server: Register puts a class factory for each of the five
 * classes of the binding into the COM activation stand-in (stubs/ole32), so that new XxxClass()
 * creates the stand-in's object for it. All objects share one Settings, read on first use from the
 * file that LABELTOOLKIT_SETTINGS names, else from labeltoolkit.settings beside this assembly.
 */
namespace LabelToolkit
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using bpac;

    public static class Toolkit
    {
        private const uint ClsctxInprocServer = 1;

        private const uint RegclsMultipleUse = 1;

        private static readonly object SettingsLock = new object();

        private static Settings settings;

        /// <summary>
        /// The printers, media, readers and tags of the settings file, and the state they share.
        /// </summary>
        internal static Settings Settings
        {
            get
            {
                lock (SettingsLock)
                {
                    if (settings == null)
                    {
                        string path = Environment.GetEnvironmentVariable("LABELTOOLKIT_SETTINGS");
                        if (string.IsNullOrEmpty(path))
                        {
                            path = Path.Combine(Path.GetDirectoryName(typeof(Toolkit).Assembly.Location), "labeltoolkit.settings");
                        }

                        settings = Settings.Load(path);
                    }

                    return settings;
                }
            }
        }

        /// <summary>
        /// Registers the stand-in's class factories; call it once, before the first new XxxClass().
        /// </summary>
        public static void Register()
        {
            Register(typeof(DocumentClass), () => new LabelDocument());
            Register(typeof(PrinterClass), () => new LabelPrinter());
            Register(typeof(RfidClass), () => new RfidReader());
            Register(typeof(ObjectsClass), () => Settings.LastOpened ?? new ObjectList());
            Register(typeof(ObjectClass), () => new LabelObject(ObjectType.bobText, string.Empty, string.Empty));
        }

        private static void Register(Type type, Func<object> create)
        {
            Guid clsid = type.GUID;
            int result = CoRegisterClassObject(ref clsid, new ClassFactory(create), ClsctxInprocServer, RegclsMultipleUse, out uint cookie);
            Marshal.ThrowExceptionForHR(result);
        }

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.Interface)] IClassFactory factory, uint context, uint flags, out uint cookie);
    }
}
