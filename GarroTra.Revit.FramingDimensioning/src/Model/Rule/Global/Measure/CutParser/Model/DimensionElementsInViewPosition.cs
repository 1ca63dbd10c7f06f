namespace GarroTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model {
    /// <summary>
    /// Where elements lie as seen in the view.
    /// </summary>
    public enum DimensionElementsInViewPosition {
        Front,
        Back,
        Side
    }
}
