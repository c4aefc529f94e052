/*
 * What the tests share: one settings file of their own for the label toolkit stand-in, named by
 * LABELTOOLKIT_SETTINGS, and the stand-in registered once, before the first new XxxClass(). Every
 * test class joins the collection "Host", so xunit creates one Host before the first test and
 * runs the tests one at a time on the stand-in's shared state.
 */
namespace bpac.Tests
{
    using System;
    using System.IO;
    using LabelToolkit;
    using Xunit;

    [CollectionDefinition(nameof(Host))]
    public sealed class Host : ICollectionFixture<Host>
    {
        public Host()
        {
            Folder = Path.Combine(Path.GetTempPath(), "bpac-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            string settings = Path.Combine(Folder, "test.settings");
            File.WriteAllLines(settings, new[]
            {
                "spool\tspool",
                "printer\tP1\tonline",
                "media\tP1\t1\tWide",
                "media\tP1\t2\tNarrow",
                "printer\tP2\toffline",
                "media\tP2\t3\tTape",
                "reader\tR1\tA1,A2\tISO18000-6C,ISO15693\tBeep",
                "tag\tR1\tE200AA01\tISO18000-6C\tGen2\t11223344\tAABBCCDD",
                "tag\tR1\tE200AA02\tISO15693\tType5\t55667788\t00000000",
                "tag\tR1\tE200AA03\tISO15693\tType5\t00000000\t00000000",
            });
            Environment.SetEnvironmentVariable("LABELTOOLKIT_SETTINGS", settings);
            Toolkit.Register();
        }

        public static string Folder { get; private set; }

        /// <summary>
        /// Writes a template in the stand-in's format and returns its path.
        /// </summary>
        public static string Template(params string[] lines)
        {
            string path = Path.Combine(Folder, Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
