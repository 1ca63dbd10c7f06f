using System.ComponentModel;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class Config
    {
        /// <summary>
        /// Kind of framing configuration. Wood is 0, so a set built without one is a wood frame.
        /// </summary>
        public enum ConfigurationType
        {
            [Description("None")]
            NONE = -1,
            Wood = 0,
            WoodLog,
            Siding,
            VerticalSiding,
            Batting,
            Nailer
        }
    }
}
