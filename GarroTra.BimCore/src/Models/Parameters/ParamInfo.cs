using Autodesk.Revit.DB;
using GarroTra.BimCore.Enums;

namespace GarroTra.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter choice: its unique id and caption, with its source, storage type and whether it
    /// can be written.
    /// </summary>
    public class ParamInfo
    {
        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }

        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }
    }
}
