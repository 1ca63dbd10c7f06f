/*
 * Tests of the settings tree nodes built for each host, configuration type and tool, of how those
 * nodes rename and hide tabs, of tab pictures that follow host, tool and hover, and of view
 * naming, type matching, mark writing and configuration defaults. Many cases set GLOBAL_STATE or
 * GLOBAL_SETTINGS, and the collection attribute keeps them from running in parallel with other
 * tests of the same collection.
 */
using System;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using GarroTra.Revit.FramingExtensions4D;
using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using GarroTra.Revit.FramingExtensions4D.Classes.Framing.Update;
using GarroTra.Revit.FramingExtensions4D.Classes.Mark;
using GarroTra.Revit.FramingExtensions4D.Classes.WorkShop;
using GarroTra.Revit.FramingExtensions4D.Forms;
using GarroTra.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using GarroTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using GarroTra.Revit.FramingExtensions4D.Forms.RP;
using GarroTra.Wpf.Extensions.ObservableCollections;
using Xunit;
using FH = GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType;
using SMT = Autodesk.Revit.DB.Structure.StructuralMaterialType;
using CT = GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType;

namespace GarroTra.Tests
{
    /// <summary>
    /// Tree and tab tests; they read and set GLOBAL_STATE / GLOBAL_SETTINGS, so they run one at a time.
    /// </summary>
    [Collection("FramingGlobalState")]
    public class FramingExtensionsTests : IDisposable
    {
        /// <summary>
        /// Pack URI prefix of the tree pictures; expected image paths append a relative file name,
        /// such as FloorFrame\Noging.png.
        /// </summary>
        private const string Tree = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\";
        /// <summary>
        /// Pack URI prefix of the part configuration tab pictures, to which tests append a base
        /// name plus _2D.png or _3D.png.
        /// </summary>
        private const string Tabs = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        /// <summary>
        /// xUnit disposes the class after every test, so each test starts from the defaults the
        /// globals are declared with: wall host, wood tool and OPEN_ALL_TREE off.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostTypes.Wood;
            GLOBAL_STATE.TOOL_MATERIAL = SMT.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }

        [Fact]
        public void FloorRoofAndSteelWallSets()
        {
            // A floor host keeps wall-style captions but takes floor pictures and previews;
            // Nogging's picture, for one, comes from the FloorFrame folder.
            var floor = new TreeNodesInfoVM(FH.FloorFrame);
            Assert.Equal((FH.FloorFrame, CT.Wood), (floor.Ft, floor.Ct));
            Assert.Equal(("Wall Framing", "Free End Connection", "Ridge Beam"), (floor.WallFraming.DisplayName, floor.FConnection.DisplayName, floor.Ridge.DisplayName));
            Assert.Equal(Tree + @"FloorFrame\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal(new[] { "FloorWallFrame", "FloorOpeningFrame", "FloorWindowFraming", "FloorNogging", "FloorBridging", "Bracing" },
                new[] { floor.CommonSettings, floor.OpeningFraming, floor.WindowFraming, floor.Nogging, floor.Nogging2, floor.Brace }.Select(n => n.PreviewResourceImage));
            // Floors are expected to hide DoorFraming and LConnection while WindowFraming and
            // Ridge stay visible.
            Assert.Equal(new[] { true, false, true, false }, new[] { floor.WindowFraming, floor.DoorFraming, floor.Ridge, floor.LConnection }.Select(n => n.IsVisible));

            // The global host kind is set to match the host passed in before each set is built;
            // the roof set renames WallFraming to Rafters and Plates.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostTypes.Roof;
            var roof = new TreeNodesInfoVM(FH.RoofFrame);
            Assert.Equal(("Rafters and Plates", "RoofOpeningFrame"), (roof.WallFraming.DisplayName, roof.WallFraming.PreviewResourceImage));

            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostTypes.Wood;
            // A steel tool keeps the configuration type Wood but gives Nogging the Bridging
            // preview, and both Nogging and Nogging2 the Bridging picture.
            var steel = new TreeNodesInfoVM(FH.WallFrame, SMT.Steel);
            Assert.Equal((CT.Wood, "Wall Framing", "Bridging"), (steel.Ct, steel.WallFraming.DisplayName, steel.Nogging.PreviewResourceImage));
            Assert.Equal((Tree + "Bridging.png", Tree + "Bridging.png"), (steel.Nogging.ResourceImage, steel.Nogging2.ResourceImage));
        }

        [Fact]
        public void LogAndNailerSets_FollowConcreteTool()
        {
            // The log set is expected to use the WoodLog type and rename Nogging to Wood Log; only
            // Nogging takes the Log folder picture, while Nogging2 keeps the plain one.
            var log = TreeNodesInfoVM.GetLogInfo(FH.FloorFrame);
            Assert.Equal((CT.WoodLog, "Wood Log", "LogWallFraming_Bottom_Plate_Cut"), (log.Ct, log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage));
            Assert.Equal((Tree + @"Log\Noging.png", Tree + "Noging.png"), (log.Nogging.ResourceImage, log.Nogging2.ResourceImage));
            // Of these four nodes, only VConnection stays visible in the log set.
            Assert.Equal(new[] { false, false, true, false }, new[] { log.Brace, log.Ridge, log.VConnection, log.CutOpenings }.Select(n => n.IsVisible));

            // With the concrete tool set, the nailer set hides Nogging and Brace, and
            // IsConcreteVisible is still expected to be false.
            GLOBAL_STATE.TOOL_MATERIAL = SMT.Concrete;
            var nailer = TreeNodesInfoVM.GetNailerInfo(FH.FloorFrame, CT.Nailer);
            Assert.Equal((CT.Nailer, "NailerWallFrame", Tree + @"Nail\Noging.png"), (nailer.Ct, nailer.CommonSettings.PreviewResourceImage, nailer.Nogging.ResourceImage));
            Assert.Equal(new[] { false, true, false }, new[] { nailer.Nogging, nailer.TConnection, nailer.Brace }.Select(n => n.IsVisible));
            Assert.False(TreeNodesInfoVM.IsConcreteVisible());

            // OPEN_ALL_TREE overrides the hiding, so the nailer Nogging is visible again, here for
            // a wall host.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetNailerInfo(FH.WallFrame, CT.Nailer).Nogging.IsVisible);
        }

        [Fact]
        public void SidingVerticalSidingAndBattenSets()
        {
            // Roof siding reads as flooring: Nogging2 becomes Flooring, VerticalNogging
            // Longitudinal Flooring and Nogging Transverse Flooring, with pictures from
            // Roof_Flooring.
            var roofSiding = TreeNodesInfoVM.GetSidingInfo(FH.RoofFrame);
            Assert.Equal((CT.Siding, Tree + @"Roof_Flooring\Common_Settings.png"), (roofSiding.Ct, roofSiding.CommonSettings.ResourceImage));
            Assert.Equal(("Flooring", "Longitudinal Flooring", "Transverse Flooring"), (roofSiding.Nogging2.DisplayName, roofSiding.VerticalNogging.DisplayName, roofSiding.Nogging.DisplayName));
            // The || is false only when neither node is visible, so both must be hidden for the
            // roof.
            Assert.False(roofSiding.DoorFraming.IsVisible || roofSiding.TConnection.IsVisible);

            // Wall siding keeps the siding captions, uses NoggingNotAlternating as the Nogging2
            // preview and shows TConnection, unlike roof siding.
            var wallSiding = TreeNodesInfoVM.GetSidingInfo(FH.WallFrame);
            Assert.Equal(("Siding", "Vertical Siding", "NoggingNotAlternating"), (wallSiding.Nogging.DisplayName, wallSiding.VerticalNogging.DisplayName, wallSiding.Nogging2.PreviewResourceImage));
            Assert.True(wallSiding.TConnection.IsVisible);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FH.WallFrame);
            Assert.Equal((CT.VerticalSiding, "VerticalSidingWallFrame", Tree + @"VerticalSiding\VerticalNoging.png"),
                (vertical.Ct, vertical.CommonSettings.PreviewResourceImage, vertical.CommonSettings.ResourceImage));

            // A floor batten hides Nogging2 and uses BattenFreeEnd as the LConnection preview.
            var floorBatten = TreeNodesInfoVM.GetBattenInfo(FH.FloorFrame);
            Assert.Equal((CT.Batting, "Batten", "BattenFreeEnd", "Vertical Nogging"), (floorBatten.Ct, floorBatten.Nogging.DisplayName, floorBatten.LConnection.PreviewResourceImage, floorBatten.VerticalNogging.DisplayName));
            Assert.False(floorBatten.Nogging2.IsVisible);

            // A wall batten turns Nogging into Horizontal Nailer with its own common settings
            // preview.
            var wallBatten = TreeNodesInfoVM.GetBattenInfo(FH.WallFrame);
            Assert.Equal(("Horizontal Nailer", "HorizontalNailerWallFrame"), (wallBatten.Nogging.DisplayName, wallBatten.CommonSettings.PreviewResourceImage));
        }

        /// <summary>
        /// Each row gives the host, whether to use the log set, a tag, a stud type and the preview
        /// key expected; on a floor, DoorFraming with a SillStud gives the window key
        /// FloorWindowFraming_Sill, while a BottomCripleStud gives plain FloorDoorFraming.
        /// </summary>
        [Theory]
        [InlineData(FH.FloorFrame, false, "DoorFraming", StudType.KingStud, "FloorDoorFraming_King_Studs")]
        [InlineData(FH.FloorFrame, false, "DoorFraming", StudType.HeaderStud, "FloorDoorFraming_Header")]
        [InlineData(FH.FloorFrame, false, "DoorFraming", StudType.SillStud, "FloorWindowFraming_Sill")]
        [InlineData(FH.FloorFrame, false, "DoorFraming", StudType.BottomCripleStud, "FloorDoorFraming")]
        [InlineData(FH.RoofFrame, false, "Nogging", StudType.NoggingStud, "RoofNogging")]
        [InlineData(FH.WallFrame, false, "WindowFraming", StudType.BottomCripleStud, "WindowFraming_Bottom_Cripple_Studs")]
        [InlineData(FH.WallFrame, false, "OpeningFraming", StudType.TopTrimmerStud, "WindowFraming_Top_Trimmer_Studs")]
        [InlineData(FH.WallFrame, true, "OpeningFraming", StudType.KingStud, "LogWindowFraming_King_Studs")]
        [InlineData(FH.WallFrame, true, "Nogging", StudType.NoggingStud, "LogNogging")]
        [InlineData(FH.WallFrame, true, "Bottom_Plate_Cut", StudType.BottomStud, "LogWallFraming_Bottom_Plate_Cut")]
        public void GetPreviewImage_ByTagStudAndConfiguration(FH host, bool log, string tag, StudType stud, string expected)
        {
            // Log rows use GetLogInfo; the others use the plain constructor with the default tool.
            var info = log ? TreeNodesInfoVM.GetLogInfo(host) : new TreeNodesInfoVM(host);
            Assert.Equal(expected, info.GetPreviewImage(tag, stud));
        }

        [Fact]
        public void SetTo_PushesNodesOntoTabsByTag()
        {
            // Tabs are matched to nodes by TAG; a tab whose tag matches no node, here Other, is
            // expected to keep its old name.
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>();
            foreach (var tag in new[] { "WallFraming", "DoorFraming", "Bridging", "VerHoleElements", "Other" })
                tabs.Add(new NameIRuleParameterProviderExtended { TAG = tag, Name = "old" });
            var floor = new TreeNodesInfoVM(FH.FloorFrame);

            // Bridging and VerHoleElements name tabs too, as Nogging and Service Holes in Beams,
            // and the third tab takes the floor Nogging picture.
            floor.SetTo(tabs);
            Assert.Equal(new[] { "Wall Framing", "Door Framing", "Nogging", "Service Holes in Beams", "old" }, tabs.Select(t => t.Name));
            Assert.Equal(Tree + @"FloorFrame\Noging.png", tabs[2].ImageResourceName);
            // DoorFraming is hidden on floors, so its tab is hidden.
            Assert.False(tabs[1].IsVisible);

            // With OPEN_ALL_TREE on, SetTo is expected to leave a visible tab visible instead of
            // hiding it again.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            tabs[1].IsVisible = true;
            floor.SetTo(tabs);
            Assert.True(tabs[1].IsVisible);
        }

        [Fact]
        public void SetTabNames_RenamesFromStudTypes()
        {
            // Children of a double tab: one with a plain tag and two with the CustomDisplayName
            // and JoinedTrimmerCustomType tags, which are expected to keep the names they carry.
            var child = new NoggingInfoVM { TAG = "Child", StudsType = StudType.KingStud };
            var keptChild = new NoggingInfoVM { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "mine" };
            var joinedChild = new NoggingInfoVM { TAG = "JoinedTrimmerCustomType", StudsType = StudType.TrimmerStud, DisplayName = "Double trimmer (own)" };
            var doubleTab = new DoubleTabOpeningRuleParameterProviderBase { TAG = "JoinedOpeningBottomTrimmer", StudsType = StudType.SillStud, DisplayName = "kept" };
            doubleTab.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { child, keptChild, joinedChild } });
            // Expected renames: Nogging at Index 2 becomes Nogging III, TopStud becomes Top Plate,
            // a GroupName is used for an INVALID stud type, and the double tab keeps its own name.
            var providers = new ObservableCollectionEx<IRuleParameterExtendedProvider>
            {
                new NoggingInfoVM { TAG = "N", StudsType = StudType.NoggingStud, Index = 2 },
                new NoggingBlockVm { TAG = "B", StudsType = StudType.TopStud, Index = 0 },
                new NoggingInfoVM { TAG = "G", GroupName = "Group", StudsType = StudType.INVALID },
                doubleTab
            };
            // A provider under the DetailsOnStud tab is expected to keep its own name.
            var excluded = new NoggingInfoVM { TAG = "E", StudsType = StudType.TopStud, DisplayName = "own" };
            // A null entry in the tab list is expected to be skipped without an error.
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                null,
                new NameIRuleParameterProviderExtended { TAG = "WallFraming", RuleParamProvider = providers },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { excluded } }
            };

            new TreeNodesInfoVM(FH.WallFrame).SetTabNames(tabs, SMT.Wood);

            Assert.Equal(new[] { "Nogging III", "Top Plate", "Group", "kept" }, providers.Select(p => p.DisplayName));
            // Child providers are renamed too, so the plain child takes King Studs from its stud
            // type.
            Assert.Equal(("King Studs", "mine", "Double trimmer (own)", "own"), (child.DisplayName, keptChild.DisplayName, joinedChild.DisplayName, excluded.DisplayName));
        }

        [Theory]
        [InlineData(typeof(ConnectionTabProvider), "PartConnectionSettingsWithSecondaryTab", "T Connection, Inner Sheathing", @"Images\Tabs\T\TConnectionTree_Tab1")]
        [InlineData(typeof(SplitSettingsTabProvider), "SplitSettingsTab", "Special Layout", @"Images\Tabs\SheathingLayout\Sheathing_LayoutTree_Tab2")]
        [InlineData(typeof(NailersMarkingConfigTabProvider), "NailersMarkingConfigTab", "Nailers Marking", @"Images\Tabs\CNC\NailersMarking_Tab")]
        public void Tabs_TagCaptionAndPictures(Type tabType, string tag, string caption, string picture)
        {
            // Each tab is created through its parameterless constructor; the inner picture is the
            // Tabs prefix plus the base name and _2D.png, the outer one the same with _3D.png.
            var tab = (MouseMoveChangeImageTabBase)Activator.CreateInstance(tabType);
            Assert.Equal((tag, caption), (tab.TAG, tab.DisplayName));
            Assert.Equal((Tabs + picture + "_2D.png", Tabs + picture + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
        }

        /// <summary>
        /// Rows trace how host and tool pick the picture folder: a steel wall gives ImagesM, a wood
        /// floor ImagesFloorWood, and a steel roof or floor ImagesFloorMetal; a leading
        /// NonSheathingParts folder in the base path is kept ahead of it.
        /// </summary>
        [Theory]
        [InlineData(FrameHostTypes.Wood, SMT.Steel, "", @"ImagesM\Tabs\CNC\CNC_Nailing_Tab1")]
        [InlineData(FrameHostTypes.Floor, SMT.Wood, "", @"ImagesFloorWood\Tabs\CNC\CNC_Nailing_Tab1")]
        [InlineData(FrameHostTypes.Roof, SMT.Steel, "", @"ImagesFloorMetal\Tabs\CNC\CNC_Nailing_Tab1")]
        [InlineData(FrameHostTypes.Floor, SMT.Steel, @"NonSheathingParts\", @"NonSheathingParts\ImagesFloorMetal\Tabs\CNC\CNC_Nailing_Tab1")]
        public void Tab_PicturesFollowHostAndTool(FrameHostTypes host, SMT tool, string folder, string expected)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.TOOL_MATERIAL = tool;
            // The global host and tool are set before SetDefaultImages, which builds both pictures
            // from BaseImagePath.
            var tab = new CncNailingTab { BaseImagePath = Tabs + folder + @"Images\Tabs\CNC\" };
            tab.SetDefaultImages();
            Assert.Equal((Tabs + expected + "_2D.png", Tabs + expected + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
        }

        [Fact]
        public void Tab_HoverSwapsPicturesAndLeavingRestores()
        {
            const string expected = @"Images\Tabs\CNC\CNC_Nailing_Tab1";
            var tab = new CncNailingTab { BaseImagePath = Tabs + @"Images\Tabs\CNC\" };
            tab.SetDefaultImages();

            // DisplayImage Spacing with an empty secondary gives the inner picture a _Spacing
            // suffix and leaves the outer one plain.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Spacing", DisplayImageSecondary = "" });
            Assert.Equal((Tabs + expected + "_2D_Spacing.png", Tabs + expected + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
            // The next hover starts from the defaults again: with no DisplayImage the inner
            // picture is plain, and the outer one takes _Edge.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "Edge" });
            Assert.Equal((Tabs + expected + "_2D.png", Tabs + expected + "_3D_Edge.png"), (tab.TabInnerImage, tab.TabOutterImage));
            // Leaving restores both default pictures.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal((Tabs + expected + "_2D.png", Tabs + expected + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
        }

        [Fact]
        public void Builder_AndSmartDetailsTabs()
        {
            var data = new object();
            // A built tab is expected to take the builder's tag, caption and data, with the
            // SidingNailing picture, the outer picture hidden and no group box caption.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("T").SetDisplayName("Caption").SetDataContext(data).Build();
            Assert.Equal(("T", "Caption", Tabs + @"Images\Tabs\CNC\SidingNailing_Tab_2D.png", false, null), (tab.TAG, tab.DisplayName, tab.TabInnerImage, tab.TabOutterImageVisible, tab.GroupBoxDisplayName));
            Assert.Same(data, tab.Data);

            // Smart detail tabs accept null for all four constructor arguments and still get their
            // tag and picture.
            var end = new PointEndFacesTab(null, null, null, null);
            Assert.Equal("PointEndFacesTab", end.TAG);
            Assert.EndsWith(@"component\Forms\SmartDetails\Resources\Images\Tabs\PointEndFacesTree_Tab1_2D_X.png", end.TabInnerImage);
            Assert.Equal("PointSideFacesTab", new PointSideFacesTab(null, null, null, null).TAG);
        }

        [Fact]
        public void ViewConfigItem_SetViewName()
        {
            // Plan and Plan 1 are taken, so a retry for Plan is expected to land on Plan 2.
            var doc = new Document();
            new View(doc).Name = "Plan";
            new View(doc).Name = "Plan 1";
            var view = new View(doc);
            var item = new ViewConfigItem();

            // The prefix goes in front of the name, so A- and Section give A-Section.
            Assert.True(item.SetViewName(view, "Section", "A-"));
            Assert.Equal("A-Section", view.Name);

            // The log's Lines list is static and shared, so counts are compared with the count
            // taken here.
            var before = AssemblyErrorLoger.Lines.Count;
            // A taken name without retry fails, keeps the old name and logs one line with the
            // report type, the view id and the refused name.
            Assert.False(item.SetViewName(view, "Plan"));
            Assert.Equal("A-Section", view.Name);
            Assert.Equal($"ReportId, {view.Id}: The assembly view could not be named \"Plan\".", AssemblyErrorLoger.Lines.Last());

            // With retry the next free numbered name is taken and counts as set, so nothing is logged.
            Assert.True(item.SetViewName(view, "Plan", "", true));
            Assert.Equal("Plan 2", view.Name);
            Assert.Equal(before + 1, AssemblyErrorLoger.Lines.Count);
        }
    }

    /// <summary>
    /// Model tests that set no global state, so they sit outside the FramingGlobalState collection.
    /// </summary>
    public class FramingModelTests
    {
        [Fact]
        public void OriginalTypeInfo_MatchesByNameFamilyAndUid()
        {
            // Matching is expected on family name, type name and UID only: another Width or Depth
            // still matches, "type" for "Type" or another UID does not, and null gives false
            // without throwing.
            var saved = new OriginalTypeInfoNotFoundInCurrentProject("Fam", "Type", "uid", 1, 2);
            Assert.True(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Fam", TypeName = "Type", TypeUID = "uid", Width = 9 }));
            Assert.True(saved.IsEqaulTo(new SerializedType { TypeFamilyName = "Fam", TypeName = "Type", TypeUID = "uid", Depth = 9 }));
            Assert.False(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Fam", TypeName = "type", TypeUID = "uid" }));
            Assert.False(saved.IsEqaulTo(new SerializedType { TypeFamilyName = "Fam", TypeName = "Type", TypeUID = "other" }));
            Assert.False(saved.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(saved.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void MarkParametersWithFramingLayer_WritesFramingThenMarks()
        {
            // Parameters are inserted in the order Framing, Framing Layer, Mark, and the values
            // are expected back in that order.
            var element = new Element(new Document());
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark" })
                element.Parameters.Insert(new Parameter(name, StorageType.String));
            var marks = new MarkParametersWithFramingLayer { Framing = "Wall 1", FramingLayer = "Core", Mark = "S12" };

            marks.Apply(element);
            Assert.Equal(new[] { "Wall 1", "Core", "S12" }, element.Parameters.Select(p => p.AsString()));
        }

        [Fact]
        public void FrameConfigurationBase_NoneAndDisplayName()
        {
            // The none configuration carries Guid -1 and the NONE type.
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal(("None", "None", "-1", CT.NONE), (none.Name, none.DisplayName, none.Guid, none.Ct));
            // The fourth argument is a material number cast from the enum and read back as
            // StrMaterialType; the fifth is the display name.
            var steel = new FrameConfigurationBase("name", "g", CT.Wood, (int)SMT.Steel, "Shown");
            Assert.Equal(("Shown", SMT.Steel), (steel.DisplayName, steel.StrMaterialType));
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            IOpeningCurveValidator validator = new EmptyValidator();
            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
            // Even a null curve is expected to pass.
            Assert.True(validator.IsCurveValidForFrame(null));
        }
    }
}
