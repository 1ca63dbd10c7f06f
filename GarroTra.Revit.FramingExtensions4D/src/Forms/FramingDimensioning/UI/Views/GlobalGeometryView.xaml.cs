namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logika interakcji dla klasy GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView
    {
        /// <summary>
        /// Code-behind only builds the XAML; state comes from the DataContext.
        /// </summary>
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
