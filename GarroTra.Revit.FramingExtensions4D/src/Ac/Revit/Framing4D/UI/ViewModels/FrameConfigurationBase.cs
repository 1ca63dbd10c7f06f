/*
 * Holds a named, GUID-identified framing configuration entry with its configuration type and
 * structural material, plus a wall variant that adds an API thickness. DisplayName falls back to
 * Name. DisplayName and ThicknessApi are left out of XML, so a deserialized object shows Name and
 * carries a thickness of -1. GetNone builds the placeholder entry, whose GUID is "-1".
 */
namespace Ac.Revit.Framing4D.UI.ViewModels
{
    using System.ComponentModel.DataAnnotations;
    using Autodesk.Revit.DB.Structure;
    using GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
    using GarroTra.Revit.FramingExtensions4D.Classes.Utils;

    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private Config.ConfigurationType _ct;
        public Config.ConfigurationType Ct { get => _ct; set => _ct = value; }

        public string Name { get => _name; set => _name = value; }
        /// <summary>
        /// With displayName null, empty or whitespace such as " ", the getter returns Name, so only
        /// a real override shows.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string DisplayName { get => string.IsNullOrWhiteSpace(_displayName) ? Name : _displayName; set => _displayName = value; }

        public string Guid { get => _guid; set => _guid = value; }

        /// <summary>
        /// This is a public field, so XmlSerializer writes it; the parameterless constructor leaves
        /// it as Wood.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase() { }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // Any int converts to the enum, so a number with no defined member is stored as
                // that number.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch { }

            _displayName = displayName;
        }

        public static FrameConfigurationBase GetNone()
        {
            // The name is the description text of NONE from the helper, the same text
            // GetNoneString returns, and the material is passed as the plain number 0.
            return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
        }
    }

    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        [System.Xml.Serialization.XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls() { }

        /// <summary>
        /// No display name reaches the base, so DisplayName of this wall variant is always Name.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi)
            : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }

    }
}
