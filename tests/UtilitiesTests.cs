/*
 * Tests for line de-duplication, ColorRGB conversions, library path registration on a Revit host,
 * and the ConfigAppDomain and ApplicationData file helpers. The AppDomain tests give each test
 * instance its own temporary root. On Unix, .NET resolves ApplicationData from XDG_CONFIG_HOME and
 * LocalApplicationData from XDG_DATA_HOME, so pointing those variables into the root keeps every
 * file created under it. Each instance resets the domain settings in its constructor and deletes
 * the root in Dispose. Expected paths are built from the resolved ApplicationData folder, and
 * backslashes in results are turned into slashes so they can be compared on Unix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GarroTra.Geometry;
using GarroTra.Utilities.AppDomainUtils;
using GarroTra.Utilities.ColorUtilities;
using Xunit;
using static GarroTra.Utilities.AppDomainUtils.ApplicationData;

namespace GarroTra.Tests
{
    public class LineComparerTests
    {
        [Fact]
        public void DistinctCollapsesLinesWithEqualEndPointsInEitherDirection()
        {
            XYZ a = new XYZ(0, 0, 0), b = new XYZ(1, 0, 0), c = new XYZ(0, 2, 0);
            // lines[1] is reversed and lines[2] uses new but equal points, so equality must be by
            // coordinate values and must ignore direction.
            var lines = new[] { Line.CreateBound(a, b), Line.CreateBound(b, a), Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)), Line.CreateBound(a, c) };

            var distinct = lines.Distinct(new LineComparer()).ToList();

            Assert.Equal(2, distinct.Count);
            // Distinct keeps the first occurrence of each group in order, so the a–c line is the
            // second item left.
            Assert.Same(lines[3], distinct[1]);
        }
    }

    public class ColorRGBTests
    {
        /// <summary>
        /// Hue is a fraction of the full circle, so 0 and 1 both give red. For h 0.25, s 1, l 0.25
        /// the chroma is 0.5: green is 127.5, rounded to 128, and red is 63.75, rounded to 64. With
        /// s 0 the result is grey at 0.5 × 255 = 127.5, rounded to 128.
        /// </summary>
        [Theory]
        [InlineData(0.0, 1.0, 0.5, 255, 0, 0)]
        [InlineData(1.0, 1.0, 0.5, 255, 0, 0)]
        [InlineData(1.0 / 3, 1.0, 0.5, 0, 255, 0)]
        [InlineData(0.25, 1.0, 0.25, 64, 128, 0)]
        [InlineData(0.5, 0.0, 0.5, 128, 128, 128)]
        public void FromHslGivesTheBytes(double h, double s, double l, byte r, byte g, byte b)
        {
            // An alpha of 2.0 is expected to come out as 255, so alpha above 1 is clamped.
            var color = ColorRGB.FromHSLA(h, s, l, 2.0);

            Assert.Equal(new byte[] { r, g, b, 255 }, new[] { color.R, color.G, color.B, color.A });
        }

        [Fact]
        public void DrawingColorRoundTripKeepsHsl()
        {
            var color = (ColorRGB)System.Drawing.Color.FromArgb(10, 200, 100, 50);
            // Alpha is passed as a fraction, 10/255, so the round trip through H, S and L rebuilds
            // the original ARGB value.
            var back = ColorRGB.FromHSLA(color.H, color.S, color.L, 10 / 255.0);

            Assert.Equal(System.Drawing.Color.FromArgb(10, 200, 100, 50), (System.Drawing.Color)back);
        }
    }

    public class LibraryPathTests
    {
        [Fact]
        public void SetLibraryPathsLeavesOneT4BEntry()
        {
            // Seeds the fake host with a plain entry, a "T4R" entry and an unrelated one.
            var host = new ControlledApplication();
            host.SetLibraryPaths(new Dictionary<string, string> { ["Lib"] = "old", ["T4R Lib"] = "older", ["Other"] = "x" });
            var application = new UIControlledApplication(host);

            SetLibraryPaths(application, "Lib", "new");
            // The second identical call checks that repeating the call adds no second entry.
            SetLibraryPaths(application, "Lib", "new");

            // Both "Lib" and "T4R Lib" are removed and only one "T4B Lib" entry holds the new
            // path; "Other" is left untouched.
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "x", ["T4B Lib"] = "new" }, host.GetLibraryPaths());
            RemoveLibraryPath(application, "Lib", "new");
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "x" }, host.GetLibraryPaths());
        }
    }

    /// <summary>
    /// App-domain keys and the application data folder are process-wide, so these run one by one.
    /// </summary>
    [Collection("AppDomain")]
    public class AppDomainAndDataTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance, because xUnit creates a new instance for each test.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "garrotra-tests-" + Guid.NewGuid().ToString("N"));

        public AppDomainAndDataTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_root, "data"));
            // Resets language, product and sub-product to known values before every test, since
            // earlier tests may have changed them.
            ConfigAppDomain.InitAppDomain("de", "Product", "Sub", "");
        }

        public void Dispose()
        {
            // Recursive delete removes every folder and file the test created under the root.
            if (Directory.Exists(_root))
                Directory.Delete(_root, true);
        }

        private static string AppData => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        [Fact]
        public void SettingsAreReadBackUnderTheirKeys()
        {
            ConfigAppDomain.SetComponentLibaryPath("lib");
            ConfigAppDomain.SetComponentDisplayName("Display");
            // A blank language is stored; the getter below must then yield "en" rather than either
            // the blank value or its "fr" argument.
            ConfigAppDomain.SetDesiredLanguage(" ");

            Assert.Equal("lib", ConfigAppDomain.GetComponentLibaryPath());
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("fr"));
            // An unset active function reads as empty text rather than null.
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.Equal("TOOLS 4 BIM", ConfigAppDomain.GetPanelNameBySmartDock());
        }

        [Theory]
        [InlineData("CLT", true, false)]
        [InlineData("DOCUMENTATION", false, true)]
        [InlineData("clt", false, false)]
        public void ProductChecksFollowTheSubProduct(string subProduct, bool clt, bool documentation)
        {
            ConfigAppDomain.InitAppDomain("en", "Product", subProduct, "");

            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            // The combined check must equal the OR of the two single checks.
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void HelpAddressIsReadUnderTheComponentsAppGuid()
        {
            var component = new Ac.Products.Component();
            component.Parameters.Add(new Ac.Products.ComponentParameter { Key = "AppGuid", Value = "{42}" });
            // The help address is stored under the component's AppGuid value followed by
            // "HelpUrl".
            ConfigAppDomain.SetValue("{42}HelpUrl", "https://example.invalid/help");

            Assert.Equal("https://example.invalid/help", GetHelpAdressFor(component));
            // A component without an AppGuid parameter gives empty text.
            Assert.Equal("", GetHelpAdressFor(new Ac.Products.Component()));
        }

        private static string GetHelpAdressFor(Ac.Products.Component component) => ConfigAppDomain.GetHelpAdress(component);

        [Fact]
        public void FileNamesLandUnderProductAndSubProductAndFollowTheAction()
        {
            // A backslash in the relative name acts as a folder separator, and the file lands
            // under Product/Sub. The folder is created even though the file is not.
            var path = GetFileName(@"sub\data.xml", FileExistsAction.None);
            Assert.Equal(Path.Combine(AppData, "Product", "Sub", "sub", "data.xml"), path.Replace('\\', '/'));
            Assert.True(Directory.Exists(Path.GetDirectoryName(path)));

            File.WriteAllText(path, "x");
            // With None, an existing file does not change the returned path.
            Assert.Equal(path, GetFileName(@"sub\data.xml", FileExistsAction.None));
            var numbered = GetFileName(@"sub\data.xml", FileExistsAction.AddIndex);
            // AddIndex puts 1 before the extension and leaves the existing file in place.
            Assert.Equal(Path.Combine(Path.GetDirectoryName(path), "data1.xml"), numbered);
            Assert.True(File.Exists(path));

            // With the file present, DeleteOrAddIndex deletes it.
            GetFileName(@"sub\data.xml", FileExistsAction.DeleteOrAddIndex);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void CharactersAFileNameCannotHoldBecomeUnderscores()
        {
            // The bool overload replaces '?' and '*' with '_', so "b?c*.xml" becomes "b_c_.xml".
            Assert.Equal(Path.Combine(AppData, "Product", "Sub", "a", "b_c_.xml"), GetFileName(@"a\b?c*.xml", false).Replace('\\', '/'));
        }

        [Fact]
        public void StaticFolderAndHackKeysOverrideTheSubProduct()
        {
            ConfigAppDomain.InitAppDomain("en", "Product", "CLT", "");
            // The static-folder key replaces the sub-product segment of the path ("CLT" here) with
            // its value.
            ConfigAppDomain.SetValue("ApplicationData_SubProductF48StaticFolder", "Static");
            try
            {
                Assert.Equal(Path.Combine(AppData, "Product", "Static", "f.xml"), GetFileName("f.xml", false).Replace('\\', '/'));
                ConfigAppDomain.SetValue("ApplicationData_SubProductF48_HACK", "Hack");
                // The hack key changes the folder returned by GetApplicationDataAndToolFolder.
                Assert.Equal(Path.Combine(AppData, "Product", "Hack"), GetApplicationDataAndToolFolder());
            }
            finally
            {
                // AppDomain data is process-wide, so both keys are cleared even if an assertion
                // fails, keeping later tests in the collection unaffected.
                AppDomain.CurrentDomain.SetData("ApplicationData_SubProductF48StaticFolder", null);
                AppDomain.CurrentDomain.SetData("ApplicationData_SubProductF48_HACK", null);
            }
        }

        [Fact]
        public void OtherFoldersAreMadeWhereTheirCallersSay()
        {
            var tools = GetFileNameInToolsFolder("t.xml", false);
            // The tools folder sits directly under Product, with no sub-product segment.
            Assert.Equal(Path.Combine(AppData, "Product", "t.xml"), tools.Replace('\\', '/'));
            Assert.True(Directory.Exists(Path.GetDirectoryName(tools)));

            var local = GetFileNameInUserLocal(@"Cache\Sub", "l.xml", FileExistsAction.AddIndex);
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Cache", "Sub", "l.xml"), local.Replace('\\', '/'));
            Assert.True(Directory.Exists(Path.GetDirectoryName(local.Replace('\\', '/'))));

            var folder = Path.Combine(_root, "f");
            var inFolder = GetFileNameInFolder(@"x\y.xml", folder, FileExistsAction.None);
            Assert.True(Directory.Exists(Path.Combine(folder, "x")));
            File.WriteAllText(inFolder, "1");
            // GetFullPath gives the same indexed name as GetFileNameInFolder for the same inputs.
            Assert.Equal(Path.Combine(folder, @"x\y1.xml"), GetFileNameInFolder(@"x\y.xml", folder, FileExistsAction.AddIndex));
            Assert.Equal(Path.Combine(folder, @"x\y1.xml"), GetFullPath(folder, @"x\y.xml", FileExistsAction.AddIndex));
            // Delete removes the existing file; the returned path is not used.
            GetFileNameInFolder(@"x\y.xml", folder, FileExistsAction.Delete);
            Assert.False(File.Exists(inFolder));
            // None creates the missing z subfolder, so the write succeeds.
            File.WriteAllText(GetFileNameInFolder(@"z\w.xml", folder, FileExistsAction.None), "2");

            Assert.True(Directory.Exists(GetFolderInApplicationDataAndToolFolder("Logs")));
            // Without true as the second argument, the tool folder is only named and not created.
            Assert.False(Directory.Exists(GetApplicationDataAndToolFolder("Tool")));
            Assert.True(Directory.Exists(GetApplicationDataAndToolFolder("Tool", true)));
            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            Assert.True(CheckWritePermissionsInApplicationDataFolder(folder));
        }

        [Fact]
        public void FilesAreRenamedDeletedAndCopied()
        {
            File.WriteAllText(GetFileName("old.txt", false), "content");

            RenameFile("old.txt", "new.txt");
            Assert.False(File.Exists(GetFilePath("old.txt")));
            Assert.Equal("content", File.ReadAllText(GetFilePath("new.txt")));

            // Returns the path of the copy. A missing source gives empty text instead of an
            // exception.
            var cached = CopyFile2IsolatedStorage(GetFilePath("new.txt"), "cache.txt");
            Assert.Equal("content", File.ReadAllText(cached));
            Assert.Equal("", CopyFile2IsolatedStorage(Path.Combine(_root, "missing.txt"), "cache.txt"));

            DeleteFile("new.txt");
            Assert.False(File.Exists(GetFilePath("new.txt")));
        }

        [Fact]
        public void SettingsObjectIsWrittenAndReadBack()
        {
            var settings = new Settings { Name = "wall", Values = new List<int> { 1, 2 } };

            SerializeXml(settings, "settings.xml");
            var back = (Settings)DeserializeXml(typeof(Settings), "settings.xml");

            Assert.Equal("wall", back.Name);
            Assert.Equal(new[] { 1, 2 }, back.Values);
            // A missing file reads as null with or without the third argument.
            Assert.Null(DeserializeXml(typeof(Settings), "missing.xml"));
            Assert.Null(DeserializeXml(typeof(Settings), "missing.xml", true));

            SerializeXml(settings, "s.xml", "Other", "Folder");
            Assert.Equal("wall", ((Settings)DeserializeXml(typeof(Settings), "s.xml", "Other", "Folder")).Name);
            Assert.Equal(Path.Combine(GetFolderPath("Other", "Folder"), "s.xml"), GetFilePath("s.xml", "Other", "Folder").Replace('\\', '/'));
        }

        [Fact]
        public void ReadingAFileOfAnotherTypeFailsOrGivesNullWhenChecked()
        {
            var path = Path.Combine(_root, "other.xml");
            Directory.CreateDirectory(_root);
            // Writes a List<string> document, whose root element cannot be read as Settings.
            SerializeXmlWithPath(new List<string> { "a" }, path);

            // The check flag turns the type mismatch into null. Without it, the XmlSerializer
            // InvalidOperationException reaches the caller; ThrowsAny also accepts derived
            // exception types.
            Assert.Null(DeserializeXmlFromPath(typeof(Settings), path, true));
            Assert.ThrowsAny<InvalidOperationException>(() => DeserializeXmlFromPath(typeof(Settings), path));
            SerializeXml(new List<string> { "a" }, "other.xml");
            Assert.Null(DeserializeXml(typeof(Settings), "other.xml", true));
            Assert.ThrowsAny<InvalidOperationException>(() => DeserializeXml(typeof(Settings), "other.xml", false));
        }

        [Fact]
        public void PreservedDatesKeepTheLastWriteTime()
        {
            Directory.CreateDirectory(_root);
            var path = Path.Combine(_root, "dated.xml");
            SerializeXmlWithPreservedDates(new Settings { Name = "first" }, path);
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            // Moves the write time back so that a rewrite which did not keep it would show a
            // different value.
            File.SetLastWriteTime(path, written);

            SerializeXmlWithPreservedDates(new Settings { Name = "second" }, path);

            Assert.Equal("second", ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Name);
            Assert.Equal(written, File.GetLastWriteTime(path));
            // Only the one file is left in the root after the rewrite.
            Assert.Single(Directory.GetFiles(_root));
        }

        /// <summary>
        /// Public, with a parameterless constructor and public read-write properties, as
        /// XmlSerializer needs.
        /// </summary>
        public class Settings
        {
            public string Name { get; set; }
            public List<int> Values { get; set; }
        }
    }
}
