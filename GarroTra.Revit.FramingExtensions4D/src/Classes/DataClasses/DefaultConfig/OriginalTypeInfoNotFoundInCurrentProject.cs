/*
 * Keeps a record of a type's family name, type name, UID, width and depth, copied from a
 * CommonTypeInfoBase or a serialized layered type, or passed in directly. Either source can later
 * be matched against it by the three identity strings alone.
 */
using DefaultConfigurations = GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class OriginalTypeInfoNotFoundInCurrentProject
{
    public string TypeName { get; set; }

    /// <summary>
    /// Has no setter, so only a constructor can assign it; the other four values may still change
    /// afterwards.
    /// </summary>
    public string TypeFamilyName { get; }

    public string TypeUID { get; set; }

    public double Width { get; set; }

    public double Depth { get; set; }



    public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// Copies the same five values as the constructor above, so records built from either source
    /// look alike.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(DefaultConfigurations.LayeredTypes.SerializedType commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid,
        double width, double depth)
    {
        TypeFamilyName = typeFamilyName;
        TypeName = typeName;
        TypeUID = typeUid;
        Width = width;
        Depth = depth;
    }

    /// <summary>
    /// Width and Depth are ignored; the three strings must match exactly and case-sensitively, two
    /// nulls count as equal, and a null argument gives false.
    /// </summary>
    public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
    {
        return commonTypeInfo is not null && (commonTypeInfo.TypeName == TypeName &&
                                              commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                              commonTypeInfo.TypeUID == TypeUID);
    }

    /// <summary>
    /// Applies the same rule to the serialized form.
    /// </summary>
    public bool IsEqaulTo(DefaultConfigurations.LayeredTypes.SerializedType commonTypeInfo)
    {
        return commonTypeInfo is not null && (commonTypeInfo.TypeName == TypeName &&
                                              commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                              commonTypeInfo.TypeUID == TypeUID);
    }
}
