namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Logika interakcji dla klasy DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView
    {
        /// <summary>
        /// Code-behind only builds the XAML; state comes from the inherited DataContext.
        /// </summary>
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
