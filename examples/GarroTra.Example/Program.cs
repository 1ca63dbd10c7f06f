/*
 * Calls the libraries end to end and prints each result: line de-duplication, app-domain setup and
 * the settings-file path, an XML write and read-back, library-path registration, the floor tree
 * nodes, tab pictures on hover and renaming a view to a taken name. InitAppDomain runs before any
 * ApplicationData call and receives the language, product and sub-product.
 */
using System;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GarroTra.Geometry;
using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses;
using GarroTra.Revit.FramingExtensions4D.Classes.WorkShop;
using GarroTra.Revit.FramingExtensions4D.Forms;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using GarroTra.Utilities.AppDomainUtils;

namespace GarroTra.Example
{
    /// <summary>
    /// Calls the libraries' main jobs the way the add-in does, on the host stand-in, and prints what
    /// comes back. Arguments: product folder, sub-product and a view name (all optional).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Public class with public get/set properties and a default constructor, as XmlSerializer
        /// needs for the round trip below.
        /// </summary>
        public class WallSettings
        {
            public string Name { get; set; }
            public double Thickness { get; set; }
        }

        public static void Main(string[] args)
        {
            // Missing arguments fall back to defaults; with none, the product is GarroTraExample,
            // the sub-product CLT and the view name Plan 2.
            var product = args.Length > 0 ? args[0] : "GarroTraExample";
            var subProduct = args.Length > 1 ? args[1] : "CLT";
            var viewName = args.Length > 2 ? args[2] : "Plan 2";

            // The second line runs the first backwards, so the distinct count shows whether
            // LineComparer treats direction as a difference.
            var lines = new[]
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 0, 0)),
                Line.CreateBound(new XYZ(3, 0, 0), new XYZ(0, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 4, 0)),
            };
            Console.WriteLine($"Lines: {lines.Length}, distinct: {lines.Distinct(new LineComparer()).Count()}");

            ConfigAppDomain.InitAppDomain("en", product, subProduct, "", "Framing");
            Console.WriteLine($"Display name: {ConfigAppDomain.GetComponentDisplayName()}, CLT or OAK: {ConfigAppDomain.IsWoodFramingClt()}");
            var path = ApplicationData.GetFileName(@"Settings\wall.xml", ApplicationData.FileExistsAction.None);
            Console.WriteLine($"Settings file: {path}");

            ApplicationData.SerializeXml(new WallSettings { Name = "Exterior", Thickness = 0.2 }, @"Settings\wall.xml");
            // The cast fails if the result has another type, and a null result throws at
            // read.Name.
            var read = (WallSettings)ApplicationData.DeserializeXml(typeof(WallSettings), @"Settings\wall.xml");
            Console.WriteLine($"Read back: {read.Name}, {read.Thickness}");

            var host = new ControlledApplication();
            // One entry is seeded first so the print shows what SetLibraryPaths leaves of existing
            // entries; GetLibraryPaths hands back a copy, so only what is written back through
            // SetLibraryPaths shows.
            host.SetLibraryPaths(new System.Collections.Generic.Dictionary<string, string> { ["T4R Framing"] = "old" });
            ApplicationData.SetLibraryPaths(new UIControlledApplication(host), "Framing", "/library");
            Console.WriteLine("Library paths: " + string.Join(", ", host.GetLibraryPaths().Select(p => $"{p.Key} = {p.Value}")));

            var tree = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            foreach (var node in new[] { tree.CommonSettings, tree.WallFraming, tree.WindowFraming, tree.DoorFraming, tree.Ridge, tree.Nogging, tree.Nogging2 })
                Console.WriteLine($"Floor node: {node.DisplayName} visible={node.IsVisible} preview={node.PreviewResourceImage}");

            var tab = new ConnectionTabProvider();
            Console.WriteLine($"Tab {tab.DisplayName}: {tab.TabInnerImage}");
            // Hovering a caption swaps the pictures to variants named after its images; leaving
            // restores the defaults.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Offset", DisplayImageSecondary = "Offset" });
            Console.WriteLine($"Hover: {tab.TabInnerImage} | {tab.TabOutterImage}");
            tab.MouseLeaveCommand.Execute(null);
            Console.WriteLine($"Leave: {tab.TabInnerImage}");

            // The first view takes viewName, and a name already used by another view of the
            // document is refused, so the retry flag, true, lets SetViewName pick another name,
            // which the print shows.
            var document = new Document();
            new View(document).Name = viewName;
            var view = new View(document);
            var renamed = new ViewConfigItem().SetViewName(view, viewName, "", true);
            Console.WriteLine($"Rename to taken \"{viewName}\": result {renamed}, view is now \"{view.Name}\"");
        }
    }
}
