using Autodesk.Revit.DB.Structure;

namespace GarroTra.Revit.FramingExtensions4D
{
    /// <summary>
    /// Host and tool the add-in runs as; the add-in sets them when a command starts.
    /// </summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// Kind of host being framed; Wood stands for a wall host.
        /// </summary>
        public static FrameHostTypes FRAME_HOST_TYPE = FrameHostTypes.Wood;

        /// <summary>
        /// Material of the running tool: wood, steel or concrete.
        /// </summary>
        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostTypes.Floor:
                    return "Floor";
                case FrameHostTypes.Roof:
                    return "Roof";
                default:
                    return "Wall";
            }
        }

        public static bool IsRoof() => FRAME_HOST_TYPE == FrameHostTypes.Roof;

        public static bool IsConcreteTool() => TOOL_MATERIAL == StructuralMaterialType.Concrete;

        public static bool IsSteelTool() => TOOL_MATERIAL == StructuralMaterialType.Steel;
    }
}
