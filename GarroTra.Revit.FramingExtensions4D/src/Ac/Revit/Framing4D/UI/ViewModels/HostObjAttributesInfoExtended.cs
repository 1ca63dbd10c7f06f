/*
 * Wraps a host element type for the UI. It keeps the Revit HostObjAttributes, builds and caches
 * its preview image on demand, and shows curtain-wall settings only for curtain wall types. Of the
 * members here, only CurtainWallCenterlineIsInCoreLayer goes to XML. After deserialization
 * FrameHostType is null, so the preview stays null and the settings collapse.
 */
namespace Ac.Revit.Framing4D.UI.ViewModels
{
    using System.Windows.Media.Imaging;
    using System.Drawing;
    using Autodesk.Revit.DB;
    using GarroTra.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
    using GarroTra.ElementUtils.ElementTypeUtils;
    using System.Windows;

    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        private BitmapSource _previewImage;

        /// <summary>
        /// Preview image of the element type 
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public BitmapSource PreviewImage
        {
            get
            {
                // The image is built on the first read after a type is set and then cached, so
                // replacing FrameHostType later keeps the old image. If the helper's result is not
                // a BitmapSource, the cast gives null and the next read tries again.
                if (_previewImage == null && FrameHostType != null)
                {
                    _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType, new System.Drawing.Size(256, 256), new System.Drawing.Size(32, 32)) as BitmapSource;
                }

                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }

        public HostObjAttributesInfoExtended() : base() { }

        [System.Xml.Serialization.XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Returns Visible only for a WallType whose Kind is Curtain; any other host type,
                // or none, gives Collapsed.
                if (FrameHostType is WallType wall)
                {
                    if (wall.Kind == WallKind.Curtain)
                        return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        /// <summary>
        /// The type goes to the base and is also kept in FrameHostType, which the preview and
        /// visibility getters read.
        /// </summary>
        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
        }
    }
}
