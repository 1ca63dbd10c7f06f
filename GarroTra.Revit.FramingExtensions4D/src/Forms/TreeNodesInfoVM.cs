/*
 * Builds and applies the captions, icon URIs, preview-image names and visibility flags for the
 * framing settings tree, holding one TreeNodeInfoVM per tree entry. The static factories start
 * from the field-initialized defaults and layer changes on top, so later assignments override
 * earlier ones. GetFloorInfo and GetRoofInfo stand alone, GetLogInfo and GetNailerInfo start from
 * a wall instance, GetSidingInfo starts from GetLogInfo, and GetVerticalSidingInfo and
 * GetBattenInfo start from GetSidingInfo. The host-type constructor copies the floor or roof set
 * into itself through SetTo, which shares node objects rather than cloning them. The collection
 * overload of SetTo pushes node values onto tabs matched by TAG, while GetPreviewImage and
 * SetTabNames derive preview names and provider captions from Ct, Ft, stud types and the Revit
 * structural material.
 */
using System.Linq;

namespace GarroTra.Revit.FramingExtensions4D.Forms
{

    /// <summary>
    /// Node values reach the tree tabs only through SetTo with a tab collection, which assigns
    /// plain strings and flags; changing a node afterwards leaves the tabs as they were until SetTo
    /// is called again.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region Fields

        /// <summary>
        /// Host kind for this node set. It starts as FloorFrame, but the host-type constructor and
        /// the factories overwrite it; GetPreviewImage reads it only when Ct is Wood, to choose
        /// between the Roof and Floor prefixes.
        /// </summary>
        GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType _ft = GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.FloorFrame;
        /// <summary>
        /// Configuration type that GetPreviewImage switches on and that SetTabNames passes to
        /// GetTabName. It keeps the enum's default value until a factory or a caller assigns Ct;
        /// the host-type constructor leaves it unassigned for WallFrame and takes the factory's
        /// value for other hosts.
        /// </summary>
        private Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct;

        /// <summary>
        /// Field initializers run before either constructor body, so each new instance gets its own
        /// fresh set of node objects with these captions, generic Tree icons and strings, and the
        /// factories then overwrite parts of them. Captions are fetched from
        /// FramingLocalizationUtils at construction, so they reflect the localization state at that
        /// moment.
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
                                        Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
                                        "CommonSettings", "WallFrame");

        /// <summary>
        /// Unlike the other nodes this caption is a literal, but the parameterless constructor
        /// always replaces it with a host-dependent caption built from GLOBAL_STATE.
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
                                        "WallFraming", "OpeningFrame");

        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
                                        "WindowFraming",
                                        "WindowFraming");

        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
                                        "DoorFraming",
                                        "DoorFraming");

        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
                                        "OpeningFraming", "OpeningFrame");

        /// <summary>
        /// The four connection nodes get their captions a second time in the parameterless
        /// constructor, which runs after these initializers.
        /// </summary>
        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
                                        "LConnection", "OpeningFrame");

        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
                                        "TConnection", "OpeningFrame");

        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
                                        "FConnection", "OpeningFrame");

        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
                                        "VConnection", "OpeningFrame");

        /// <summary>
        /// The floor and roof sets replace this caption with the globalCaptionRidgeStudFloor key;
        /// the log set hides the entry.
        /// </summary>
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
                                        "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
                                        "Ridge", "OpeningFrame");

        /// <summary>
        /// Nogging and Nogging2 start with the same Noging.png icon and the same Nogging string;
        /// the steel branch of the host-type constructor and the factories replace their icons and
        /// previews.
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
            "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
             "Nogging", "Nogging");

        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
            "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
             "Nogging", "Bridging");

        /// <summary>
        /// From here on most nodes carry the Nogging string with different preview strings, so that
        /// string alone does not identify a node; the collection overload of SetTo matches tabs by
        /// its own fixed tag strings instead.
        /// </summary>
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""),
           "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
            "Nogging", "SecondaryNoggingNotAlternating");

        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
            "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
             "Nogging", "HorizontalServiceHoles");

        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""),
            "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
             "Nogging", "AddHorElement");

        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
           "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging", "AddVerHoles");

        /// <summary>
        /// DetailsOnStud starts with the same icon as VertHolesElements and the same preview string
        /// as DetailsOnHorElements; GetFloorInfo and GetRoofInfo give it the DetailsOnHorizontal
        /// icon.
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
          "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
           "Nogging", "AddDetailsonHorizontal");

        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
          "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
           "Nogging", "AddDetailsonHorizontal");

        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
            "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
             "Nogging", "AddVerElement");

        TreeNodeInfoVM _brace = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
                                       "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
                                       "Brace", "Bracing");

        #endregion

        #region Properties

        /// <summary>
        /// SetTo(TreeNodesInfoVM) overwrites this on the target together with Ct and every node, so
        /// the host-type constructor's own assignment of Ft is replaced for floor and roof hosts.
        /// </summary>
        public Classes.DataClasses.FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }

        public Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// The node properties have public setters because SetTo(TreeNodesInfoVM) replaces whole
        /// node objects on a target instance; swapping a node here does not touch any tab until the
        /// collection overload of SetTo runs.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }

        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }

        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }

        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }

        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }

        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }

        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }

        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }

        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }

        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }

        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// this() runs first and fills the WallFraming and connection captions, then floor and roof
        /// hosts swap in factory nodes, and the material and host adjust the two nogging nodes. mt
        /// defaults to Wood, so only an explicit Steel changes the nogging tags and previews.
        /// </summary>
        public TreeNodesInfoVM(Classes.DataClasses.FrameHostType ft, Autodesk.Revit.DB.Structure.StructuralMaterialType mt = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood) : this()
        {
            Ft = ft;

            // Any host other than WallFrame takes the roof or floor set. SetTo(this) copies Ft, Ct
            // and node references from the temporary factory instance, so this instance's fields
            // now point at the factory's nodes and Ft becomes RoofFrame or FloorFrame; a host that
            // is neither wall nor roof ends with Ft FloorFrame.
            if (ft != Classes.DataClasses.FrameHostType.WallFrame)
            {
                if (ft == Classes.DataClasses.FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);

            }

            // Steel switches both nogging nodes to the Bridging icon and preview with tag Nogging.
            // These assignments act on whatever node objects the fields hold at this point, which
            // for floor and roof hosts are the factory nodes copied in above.
            if (mt == Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }

            // Runs after the steel branch, so for floor and roof hosts the Bridging icon is
            // replaced here while the steel tag and preview remain. The folder is the enum member
            // name of the ft argument: RoofFrame gives Tree\RoofFrame\Noging.png and
            // Tree\RoofFrame\ContinuousNoging.png, the folder GetRoofInfo also uses.
            if (ft != Classes.DataClasses.FrameHostType.WallFrame)
            {
                string type = ft.ToString();
                _nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{type}\\Noging.png";
                _nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{type}\\ContinuousNoging.png";
            }


        }

        /// <summary>
        /// Sets the captions that depend on global state. The factories call this constructor
        /// directly, so each factory result starts with these captions unless it overwrites them.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Joins the host string from GLOBAL_STATE and the localized framing caption with a
            // space; when GLOBAL_STATE reports a roof, a dedicated roof caption replaces that
            // text.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + Classes.Utils.FramingLocalizationUtils.GetString(@"globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof","");

            // These assignments go through the properties but reach the objects created by the
            // field initializers. FConnection gets the globalCaptionFConnection key here,
            // replacing the globalCaptionFreeEndConnection caption from its initializer.
            LConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(@"globalCaptionLConnection", "");
            
            TConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(@"globalCaptionTConnection", "");
            
            VConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(@"globalCaptionVConnectionTree", "");

            FConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(@"globalCaptionFConnection", "");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a Wood node set for floors. Each call starts from a fresh instance, which matters
        /// because the preview names below are built by prefixing their current value; prefixing
        /// the same nodes twice would give names starting FloorFloor.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var res = new TreeNodesInfoVM();
            res.Ft = GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.FloorFrame;
            // Ct Wood together with Ft FloorFrame makes GetPreviewImage use the Floor prefix,
            // matching the prefixed previews stored below.
            res.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;


            // All icons come from the Tree\FloorFrame folder. DetailsOnStud reuses the
            // DetailsOnHorizontal icon and VerticalNogging reuses the ContinuousNoging icon.
            res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            res.TConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            res.FConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            res.Ridge.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // CommonSettings gets its full preview name directly and is left out of the prefixing
            // below; the detail, hole and additional-stud entries switch to floor-specific
            // localization keys.
            res.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            res.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            res.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            res.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            res.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            res.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Floor visibility: window and ridge entries shown, door and the L, T and V
            // connections hidden. Entries not listed keep whatever IsVisible value their node
            // started with.
            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Each preview name gets Floor in front of its current value, so a preview of
            // WindowFraming becomes FloorWindowFraming. CommonSettings, Brace and the additional,
            // hole and detail entries are not prefixed.
            var prefix = "Floor";
            res.WallFraming.PreviewResourceImage = prefix + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = prefix + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = prefix + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = prefix + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = prefix + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = prefix + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = prefix + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = prefix + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = prefix + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = prefix + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = prefix + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = prefix + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;

            return res;
        }

        /// <summary>
        /// Same steps as GetFloorInfo for roofs: only the Tree\RoofFrame icon folder, the
        /// RoofWallFrame preview, Ft RoofFrame and the Roof prefix differ. Captions use the same
        /// keys as the floor set, including the Floor-suffixed ones.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var res = new TreeNodesInfoVM();
            res.Ft = GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.RoofFrame;
            // Ct Wood with Ft RoofFrame makes GetPreviewImage use the Roof prefix, the same prefix
            // added to the stored previews below.
            res.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;

            res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            res.WallFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            res.DoorFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            res.LConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            res.TConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            res.FConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            res.VConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            res.Ridge.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            res.Brace.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            res.HorAdditionalElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            res.VerAdditionalElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            res.CutOpenings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            res.DetailsOnHorElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.DetailsOnStud.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            res.VertHolesElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            res.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            res.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            res.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            res.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            res.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            res.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            res.WindowFraming.IsVisible = true;
            res.DoorFraming.IsVisible = false;
            res.Ridge.IsVisible = true;
            res.LConnection.IsVisible = false;
            res.TConnection.IsVisible = false;
            res.VConnection.IsVisible = false;
            res.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Roof prefix: a preview of WindowFraming becomes RoofWindowFraming, matching what
            // GetPreviewImage derives for Wood roofs.
            var prefix = "Roof";
            res.WallFraming.PreviewResourceImage = prefix + res.WallFraming.PreviewResourceImage;
            res.WindowFraming.PreviewResourceImage = prefix + res.WindowFraming.PreviewResourceImage;
            res.DoorFraming.PreviewResourceImage = prefix + res.DoorFraming.PreviewResourceImage;
            res.OpeningFraming.PreviewResourceImage = prefix + res.OpeningFraming.PreviewResourceImage;
            res.LConnection.PreviewResourceImage = prefix + res.LConnection.PreviewResourceImage;
            res.TConnection.PreviewResourceImage = prefix + res.TConnection.PreviewResourceImage;
            res.FConnection.PreviewResourceImage = prefix + res.FConnection.PreviewResourceImage;
            res.VConnection.PreviewResourceImage = prefix + res.VConnection.PreviewResourceImage;
            res.Ridge.PreviewResourceImage = prefix + res.Ridge.PreviewResourceImage;
            res.Nogging.PreviewResourceImage = prefix + res.Nogging.PreviewResourceImage;
            res.Nogging2.PreviewResourceImage = prefix + res.Nogging2.PreviewResourceImage;
            res.VerticalNogging.PreviewResourceImage = prefix + res.VerticalNogging.PreviewResourceImage;
            res.Brace.PreviewResourceImage = res.Brace.PreviewResourceImage;

            return res;
        }

        /// <summary>
        /// Builds the WoodLog node set. It starts from the WallFrame constructor with the default
        /// Wood material, so no floor or roof copy and no nogging changes happen first, and nodes
        /// keep their unprefixed initializer previews except where set below. GetSidingInfo builds
        /// on this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(Classes.DataClasses.FrameHostType ft)
        {
            var res = new TreeNodesInfoVM(Classes.DataClasses.FrameHostType.WallFrame);
            // GetPreviewImage maps WoodLog to the Log prefix, the same prefix used by the
            // LogOpeningFrame previews assigned below.
            res.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;

            // Icons come from the Tree\Log folder; the opening, nogging and connection previews
            // become LogOpeningFrame.
            res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "LogWallFrame";
            res.WallFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            res.DoorFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            res.OpeningFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            res.LConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            res.TConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            res.FConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            res.VConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            res.Ridge.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            res.Nogging.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A literal caption rather than a localization key; GetSidingInfo replaces it when
            // building on this set.
            res.Nogging.DisplayName = "Wood Log";
            res.Brace.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log trees hide the brace, ridge, cut-opening, hole and detail entries and show all
            // four connections and both additional-element entries.
            res.Brace.IsVisible = false;

            res.Ridge.IsVisible = false;            
            res.LConnection.IsVisible = true;
            res.TConnection.IsVisible = true;
            res.VConnection.IsVisible = true;
            res.FConnection.IsVisible = true;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.DetailsOnStud.IsVisible = false;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;

            // Written after the LogOpeningFrame value above, so the door entry ends with the
            // bottom-plate-cut preview, the same name GetPreviewImage returns for a Log bottom
            // stud with tag Bottom_Plate_Cut.
            res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            res.LConnection.PreviewResourceImage = "LogOpeningFrame";
            res.TConnection.PreviewResourceImage = "LogOpeningFrame";
            res.FConnection.PreviewResourceImage = "LogOpeningFrame";
            res.VConnection.PreviewResourceImage = "LogOpeningFrame";


            // Last write for Nogging2's icon: it ends with the generic Tree\Noging.png rather than
            // the Log folder icon assigned earlier.
            res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return res;
        }

        /// <summary>
        /// Builds a nailer node set for configuration type cf, stored in Ct as given. Like
        /// GetLogInfo it starts from a WallFrame instance, so apart from CommonSettings the
        /// previews stay at their initializer values.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(Classes.DataClasses.FrameHostType ft, Classes.DataClasses.DefaultConfig.Config.ConfigurationType cf)
        {
            var res = new TreeNodesInfoVM(Classes.DataClasses.FrameHostType.WallFrame);
            
            res.Ct = cf;

            // Icons come from Tree\Nail; Nogging and Nogging2 share the Nail\Noging.png icon.
            res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            res.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            res.WallFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            res.WindowFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            res.DoorFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            res.OpeningFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            res.LConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            res.TConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            res.FConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            res.VConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            res.Ridge.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            res.Brace.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            res.Brace.IsVisible = false;

            // Horizontal nogging is shown unless the concrete tool is active without
            // OPEN_ALL_TREE, as computed by IsConcreteVisible; the second nogging entry is always
            // shown.
            res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
            res.Nogging2.IsVisible = true;
            res.TConnection.IsVisible = false;

            res.DetailsOnStud.IsVisible = false;
            res.CutOpenings.IsVisible = false;
            res.HorAdditionalElements.IsVisible = true;
            res.VerAdditionalElements.IsVisible = true;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;

            // This later assignment overrides the false above, so the T connection entry ends
            // visible.
            res.TConnection.IsVisible = true;

            return res;
        }

        /// <summary>
        /// Builds the VerticalSiding set on top of GetSidingInfo for the same host. The assignments
        /// here apply to every host, so for floor and roof hosts they replace some flooring values,
        /// while the rest, including all visibility flags, come from GetSidingInfo unchanged.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(Classes.DataClasses.FrameHostType ft)
        {
            var res = GetSidingInfo(ft);
            // GetPreviewImage maps VerticalSiding to the VerticalSiding prefix, matching the
            // preview names assigned below.
            res.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;

            res.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";

            // Opening and connection previews use VerticalSiding names; VConnection and
            // WindowFraming keep the previews GetSidingInfo gave them, and both nogging entries
            // take LogOpeningFrame.
            res.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            res.Nogging.PreviewResourceImage = "LogOpeningFrame"; 
            res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is written twice and ends as
            // VerticalSiding\VerticalNoging.png; CommonSettings then takes that same icon.
            res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return res;
        }
        /// <summary>
        /// Builds a siding node set from the log set. Floor and roof hosts switch to the
        /// "{host}_Flooring" icon folders and flooring captions. Wall hosts keep log previews with
        /// vertical-siding icons. The block after the branch applies to both.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(Classes.DataClasses.FrameHostType ft)
        {
            // Starting from the log set means every value GetLogInfo assigns, including its
            // visibility flags, holds unless changed below. Ct then becomes Siding, which
            // GetPreviewImage maps to the same Log prefix as WoodLog.
            var res = GetLogInfo(ft);
            res.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding;

            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Nogging gets the localized siding caption and VerticalNogging the vertical-siding
            // caption; the floor and roof branch below replaces both with flooring captions.
            res.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing"); 
            res.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            if (ft != Classes.DataClasses.FrameHostType.WallFrame)
            {
                // host selects the icon folder: "Floor" for anything other than a roof. Example: a
                // roof gives Tree\Roof_Flooring\Common_Settings.png.
                var host = "Floor";
                if (ft == Classes.DataClasses.FrameHostType.RoofFrame)
                    host = "Roof";

                res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Common_Settings.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                res.WallFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Window_Framing.png";
                res.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                res.DoorFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Door_Framing.png";
                res.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                res.OpeningFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Opening_Framing.png";
                res.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                res.LConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\L_Connections.png";
                res.TConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\T_Connections.png";
                res.FConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Free_End_Connection.png";
                res.VConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\V_Connections.png";
                res.Ridge.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Ridge.png";
                res.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging entries reuse the flooring Common_Settings icon, while
                // VerticalNogging gets FLFlooring.png; Nogging2's caption is a literal rather than
                // a localization key.
                res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Common_Settings.png";
                res.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Common_Settings.png";
                res.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\FLFlooring.png";
                res.Nogging2.DisplayName = "Flooring";
                res.Brace.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Flooring\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

                // Flooring visibility: wall, window, free-end, second nogging and vertical nogging
                // entries shown; door, L, T and V connections hidden. Ridge and Nogging follow
                // IsConcreteVisible. The shared block after the branch recomputes Brace, so its
                // final value is IsBraceVisible's result rather than this false.
                res.WallFraming.IsVisible = true;
                res.WindowFraming.IsVisible = true;
                res.DoorFraming.IsVisible = false;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.VConnection.IsVisible = false;
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = true;
                res.Brace.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
                res.Nogging.IsVisible = IsHorizontalNoggingVisible(res.Ct);
                res.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                res.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // Additional-element and cut-opening icons come from the "{host}Frame" folders used
                // by GetFloorInfo and GetRoofInfo, not from the flooring folders.
                res.VerAdditionalElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\AddVer.png";
                res.HorAdditionalElements.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\AddHor.png";
                res.CutOpenings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\CutOpenings.png";

            }
            else
            {
                // Wall hosts keep the log icons for most entries and switch VerticalNogging to the
                // vertical-siding preview and icon; its icon is written twice and ends as
                // VerticalSiding\VerticalNoging.png.
                res.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                res.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                res.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                res.LConnection.PreviewResourceImage = "LogOpeningFrame";
                res.TConnection.PreviewResourceImage = "LogOpeningFrame";
                res.FConnection.PreviewResourceImage = "LogOpeningFrame";
                res.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // Wall siding shows the L, F and T connections; V stays visible from the log set.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = true;
            }

            // Runs for every host after the branch. CutOpenings becomes visible, replacing the
            // hidden value from the log set, both additional-element entries are shown, and the
            // hole and detail entries are hidden. Ridge and Brace follow IsConcreteVisible, whose
            // result does not depend on Ct.
            res.CutOpenings.IsVisible = true;
            res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            res.HorAdditionalElements.IsVisible= true;
            res.VerAdditionalElements.IsVisible = true;
            res.Brace.IsVisible = IsBraceVisible(res.Ct);
            res.DetailsOnStud.IsVisible = false;
            res.VertHolesElements.IsVisible = false;
            res.DetailsOnHorElements.IsVisible = false;

            return res;
        }

        /// <summary>
        /// The result is IsConcreteVisible's value whatever ct holds. IsBraceVisible and
        /// IsHorizontalNoggingVisible do the same, so the ridge, brace and horizontal nogging
        /// entries always share one visibility in the sets that use these helpers.
        /// </summary>
        private static bool IsRidgeVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active; OPEN_ALL_TREE forces true. Example: concrete
        /// tool on with OPEN_ALL_TREE off gives false, any other combination gives true. Both
        /// values are read at call time, so a factory result reflects the global state when it was
        /// built, not later changes.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds a batten node set from the siding set. Nearly every preview becomes
        /// "BattenOpeningFrame". Floor and roof hosts use the "{host}_Batten" icon folders; wall hosts
        /// use horizontal-nailer captions and icons.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(Classes.DataClasses.FrameHostType ft)
        {           
            // Builds on the siding set for the same host, so its visibility flags and icons hold
            // unless replaced below. Ct becomes Batting, which GetPreviewImage maps to the Batten
            // prefix.
            var res = GetSidingInfo(ft);
            res.Ct = Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting;

            res.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            res.Nogging.DisplayName = "Roofing";
            // The opening, nogging and connection previews become BattenOpeningFrame before the
            // host branch; the floor and roof branch then gives L, T and F the BattenFreeEnd
            // preview, leaving V on BattenOpeningFrame.
            res.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            res.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            res.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            res.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            res.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Floor and roof hosts take icons from the host batten folder, e.g. a roof gives
            // Tree\Roof_Batten\Ridge.png, and Nogging's caption becomes the literal Batten.
            if (ft != Classes.DataClasses.FrameHostType.WallFrame)
            {
                var host = "Floor";
                if (ft == Classes.DataClasses.FrameHostType.RoofFrame)
                    host = "Roof";

                res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Common_Settings.png";
                res.WallFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Wall_Framing.png";
                res.WindowFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Window_Framing.png";
                res.DoorFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Door_Framing.png";
                res.OpeningFraming.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Opening_Framing.png";
                res.LConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\L_Connections.png";
                res.TConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\T_Connections.png";
                res.FConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Free_End_Connection.png";
                res.VConnection.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\V_Connections.png";
                res.Ridge.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Ridge.png";
                res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Noging.png";
                res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Noging.png";
                // The vertical nogging icon comes from the "{host}Frame" folder, not from
                // "{host}_Batten".
                res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}Frame\\ContinuousNoging.png";
                res.Brace.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{host}_Batten\\Bracing.png";
                res.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                res.Nogging.DisplayName = "Batten";
                res.LConnection.PreviewResourceImage = "BattenFreeEnd";
                res.TConnection.PreviewResourceImage = "BattenFreeEnd";
                res.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // Batten floors and roofs show wall, free-end and vertical nogging entries and
                // hide the L and T connections and the second nogging; ridge follows
                // IsConcreteVisible. Brace, cut openings and the other entries keep their siding
                // values.
                res.WallFraming.IsVisible = true;
                res.LConnection.IsVisible = false;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
                res.TConnection.IsVisible = false;
                res.Nogging2.IsVisible = false;
                res.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall hosts: VerticalNogging takes the log secondary-nogging icon, the nogging
                // entries get horizontal-nailer captions, and Nogging's icon is written twice,
                // ending as HorizontalNailer\Noging.png, which CommonSettings also takes.
                res.VerticalNogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

                res.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                res.Nogging2.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");

                res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.Nogging.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.CommonSettings.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                res.Nogging2.ResourceImage = $"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                res.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                // L and F connections shown; T and V keep the siding wall values, which are both
                // visible.
                res.LConnection.IsVisible = true;
                res.FConnection.IsVisible = true;
                res.Ridge.IsVisible = IsRidgeVisible(res.Ct);
            }

            // Applies to both hosts and replaces the vertical-siding or flooring caption
            // GetSidingInfo set.
            res.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");

            return res;
        }

        /// <summary>
        /// Copies Ct, Ft and all twenty node references into TreeInfo; null does nothing. Nodes are
        /// shared, not cloned, so afterwards both instances point to the same node objects and a
        /// later change through either one, such as the steel and host edits in the host-type
        /// constructor, shows in both.
        /// </summary>
        public void SetTo(GarroTra.Revit.FramingExtensions4D.Forms.TreeNodesInfoVM? TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
        }
        }

        /// <summary>
        /// Pushes each node's caption, icon and visibility onto the tab whose TAG matches, taking
        /// the first match only. Each lookup has its own try/catch, so a failing lookup, or a null
        /// collection, for which FirstOrDefault throws, only skips that entry and the rest still
        /// run; a missing tab yields null and the private overload skips it.
        /// </summary>
        internal void SetTo(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
                }
                catch { }
                // The Bridging and Bridging2 tabs receive the same Nogging and Nogging2 nodes as
                // the Nogging and Nogging2 tabs, so either tag naming in the tree gets these
                // values.
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
                }
                catch { }
                try
                {
                    // The tab tag here is VerHoleElements, which differs from the property name
                    // VertHolesElements; SetTabNames skips tabs with this same tag.
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
                }
                catch { }

                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
                }
                catch { }

            }
            catch { }
        }

        /// <summary>
        /// Copies one node onto a tab: caption to Name, icon URI to ImageResourceName. When
        /// OPEN_ALL_TREE is set the tab's IsVisible is left unchanged, so entries keep their
        /// current visibility; any exception, including one from a null nodeInfo, is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds a preview image name from a prefix chosen by Ct, and by Ft for Wood, joined to a
        /// fixed name for the tag and stud type. Example: Ct Wood, Ft RoofFrame, tag WindowFraming
        /// and KingStud give RoofWindowFraming_King_Studs; on a wall host the same give
        /// WindowFraming_King_Studs.
        /// </summary>
        public string GetPreviewImage(string tag, Classes.Mark.StudType studType)
        {
            string type = "";
            // Configuration types without a case, and Wood on a wall host, leave the prefix empty.
            // WoodLog and Siding share the Log prefix.
            switch (Ct)
            {
                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    type = "VerticalSiding";
                    break;

                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
                    type = "Log";
                    break;

                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
                    type = "Batten";
                    break;

                case Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
                    if (Ft != Classes.DataClasses.FrameHostType.WallFrame)
                        type = Ft == Classes.DataClasses.FrameHostType.RoofFrame ? "Roof" : "Floor";
                    break;
            }

            try
            {
                switch (tag)
                {
                    // Door tabs: HeaderStud falls through to TopSupportHeaderStud, so both give
                    // the Header name, and a sill stud returns the WindowFraming_Sill name.
                    // Unmatched stud types return DoorFraming's stored preview, which the
                    // factories may already have prefixed.
                    case "DoorFraming":

                        switch (studType)
                        {

                            case Classes.Mark.StudType.HeaderStud:

                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return $"{type}DoorFraming_Header";

                            case Classes.Mark.StudType.KingStud:
                                return $"{type}DoorFraming_King_Studs";

                            case Classes.Mark.StudType.SillStud:
                                return $"{type}WindowFraming_Sill";

                            case Classes.Mark.StudType.TrimmerStud:
                                return $"{type}DoorFraming_Trimmer_Studs";

                            case Classes.Mark.StudType.TopTrimmerStud:
                                return $"{type}DoorFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return $"{type}DoorFraming_Top_Cripple_Studs";
                        }
                        return DoorFraming.PreviewResourceImage;

                    case "OpeningFraming":
                    // Opening and window tabs share one mapping and, in this branch, both fall
                    // back to WindowFraming's stored preview rather than OpeningFraming's.
                    case "WindowFraming":

                        switch (studType)
                        {

                            case Classes.Mark.StudType.HeaderStud:

                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return $"{type}WindowFraming_Header";

                            case Classes.Mark.StudType.KingStud:
                                return $"{type}WindowFraming_King_Studs";

                            case Classes.Mark.StudType.SillStud:
                                return $"{type}WindowFraming_Sill";

                            case Classes.Mark.StudType.TrimmerStud:
                                return $"{type}WindowFraming_Trimmer_Studs";

                            case Classes.Mark.StudType.TopTrimmerStud:
                                return $"{type}WindowFraming_Top_Trimmer_Studs";

                            case Classes.Mark.StudType.TopCrippleStud:
                                return $"{type}WindowFraming_Top_Cripple_Studs";

                            case Classes.Mark.StudType.BottomTrimmerStud:
                                return $"{type}WindowFraming_Bottom_Trimmer_Studs"; 

                            case Classes.Mark.StudType.BottomCripleStud:
                                return $"{type}WindowFraming_Bottom_Cripple_Studs";
                        }
                        return WindowFraming.PreviewResourceImage;

                    default:
                        {
                            // Every other tag, including wall framing, nogging and connection
                            // tags, maps by stud type alone, except bottom plates and nogging
                            // studs, which also use the tag. Example: Ct Batting, tag Nogging2 and
                            // NoggingStud give BattenNogging2.
                            switch (studType)
                            {
                                case Classes.Mark.StudType.TopStud:
                                    return $"{type}WallFraming_Top_Plate";

                                case Classes.Mark.StudType.BottomStud:
                                    // The tag picks between cut, not-cut and plain plate names;
                                    // e.g. Ct WoodLog with tag Bottom_Plate_Cut gives
                                    // LogWallFraming_Bottom_Plate_Cut.
                                    switch (tag)
                                    {
                                        case "Bottom_Plate_Cut":
                                            return $"{type}WallFraming_Bottom_Plate_Cut";

                                        case "Bottom_Plate__Not_Cut":
                                            return $"{type}WallFraming_Bottom_Plate__Not_Cut";

                                        default:
                                            return $"{type}WallFraming_Bottom_Plate";
                                    }

                                case Classes.Mark.StudType.NoggingStud:
                                    return type + tag;

                                case Classes.Mark.StudType.VerticalStud:
                                    return $"{type}WallFraming_Vertical_Stud";

                                // WallEndFEnd and any unlisted stud type give the prefix plus
                                // OpeningFrame, e.g. LogOpeningFrame for a Siding configuration.
                                case Classes.Mark.StudType.WallEndFEnd:
                                default:
                                    return $"{type}OpeningFrame";
                            }
                        }
                }
            }
            catch { }
            // Reached only when the switch throws, since every path inside it returns.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames rule parameter providers in each tab from their stud type or group name. A null
        /// collection does nothing, and each tab has its own try/catch, so an exception skips the
        /// rest of that tab only and the next tab still runs.
        /// </summary>
        public void SetTabNames(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended>? treeTabs, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // tab?.RuleParamProvider guards null tabs, and the short-circuit means
                            // the TAG checks run only on non-null tabs. The excluded tags keep
                            // every provider name in those tabs, nested ones included.
                            if ((tab?.RuleParamProvider != null) &&
                                     (tab.TAG != "DetailsOnHorElements" &&
                                     tab.TAG != "VerHoleElements" &&
                                     tab.TAG != "DetailsOnStud" &&
                                     tab.TAG != "AdditionalDetails" &&
                                     tab.TAG != "HorAdditionalElements"))
                            {
                                foreach (var rp in tab.RuleParamProvider)
                                {
                                    // CustomDisplayName providers are skipped entirely, nested
                                    // providers included. CustomHeaderSill and the two
                                    // joined-trimmer tags keep their own name but still have their
                                    // nested providers renamed below.
                                    if (rp.TAG != "CustomDisplayName")
                                    {
                                        if (rp.TAG != "CustomHeaderSill" &&
                                            rp.TAG != "JoinedOpeningBottomTrimmer" &&
                                            rp.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // GetTabName asks StudTypeUtilities for a name from
                                            // the stud type, configuration type, material and tag,
                                            // falling back to the provider's GroupName.
                                            string tabName = this.GetTabName(this.Ct,
                                                rp.TAG,
                                                rp.GroupName,
                                                rp.StudsType,
                                                mt);

                                            // Nogging providers get a suffix from their index:
                                            // NoggingInfoVM appends the value of
                                            // GetRomanNumberFromIndexSkipFirst for its Index,
                                            // NoggingBlockVm appends GetIndexString. The
                                            // NoggingInfoVM case is tested first.
                                            switch (rp)
                                            {
                                                case Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM noggingInfoVM:
                                                    rp.DisplayName = tabName + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
                                                    break;

                                                case Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlockVm:
                                                    rp.DisplayName = tabName + noggingBlockVm.GetIndexString();
                                                    break;

                                                default:
                                                    rp.DisplayName = tabName;
                                                    break;
                                            }
                                        }

                                        // Double-tab opening providers hold nested provider
                                        // collections inside their rule parameter values. These
                                        // children are renamed by the same rules, so
                                        // JoinedOpeningBottomTrimmer and JoinedTrimmerCustomType
                                        // children keep their names too.
                                        if (rp is Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase dvb)
                                        {
                                            // Only collections held directly in the double-tab
                                            // provider's parameter values are visited; providers
                                            // nested deeper keep their names. This inner try/catch
                                            // stops just the nested renaming on failure, and the
                                            // outer loop goes on with the next provider.
                                            try
                                            {
                                                foreach (var i in dvb.RuleParameters)
                                                {
                                                    if (i.ValueObject is Wpf.Extensions.ObservableCollections.ObservableCollectionEx<Classes.DataClasses.DefaultConfig.IRuleParameterExtendedProvider> irp)
                                                    {
                                                        foreach (var rpChild in irp)
                                                        {
                                                            // Null children are skipped, and CustomDisplayName
                                                            // is checked again here because the outer check
                                                            // covers only the parent.
                                                            if (rpChild != null && rpChild.TAG != "CustomHeaderSill" && rpChild.TAG != "CustomDisplayName" &&
                                                                rpChild.TAG != "JoinedOpeningBottomTrimmer" && rpChild.TAG != "JoinedTrimmerCustomType")
                                                            {
                                                                string tabName2 = this.GetTabName(this.Ct,
                                                                    rpChild.TAG, rpChild.GroupName,
                                                                    rpChild.StudsType, 
                                                                    mt );
                                                                
                                                                // Children get the same suffix rules as top-level
                                                                // providers.
                                                                switch (rpChild)
                                                                {
                                                                    case Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM noggingInfoVM:
                                                                        rpChild.DisplayName = tabName2 + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
                                                                        break;

                                                                    case Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm noggingBlockVm:
                                                                        rpChild.DisplayName = tabName2 + noggingBlockVm.GetIndexString();
                                                                        break;

                                                                    default:
                                                                        rpChild.DisplayName = tabName2;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch { }
                                        }
                                    }                                    
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the stud-type name when st is valid and StudTypeUtilities gives a non-blank
        /// name; otherwise, or if that lookup throws, returns defaultValue. Example: st INVALID
        /// always yields defaultValue, which SetTabNames supplies as the provider's GroupName.
        /// </summary>
        private string GetTabName(Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (st != Classes.Mark.StudType.INVALID)
                {
                    var name = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(name))
                        return name;
                }

            }
            catch { }
            return defaultValue;
        }
        #endregion
    }

}
