/*
 * Plain tab with no images or add/remove actions; its caption and TAG are whatever the caller
 * passes to the constructor.
 */
using Ac.Mui;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Wpf.Extensions.Base;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
