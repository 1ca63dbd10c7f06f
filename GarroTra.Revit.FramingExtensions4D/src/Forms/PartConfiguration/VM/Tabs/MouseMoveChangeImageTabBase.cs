/*
 * Tab base that swaps its two preview images while the pointer hovers over caption items. A
 * subclass assigns BaseImagePath and BaseImageName, then calls SetDefaultImages, which fills
 * TabInnerImage with the 2D picture and TabOutterImage with the 3D picture. MouseEnterCommand
 * reads the hovered item's image suffixes and rebuilds both paths with them, and MouseLeaveCommand
 * restores the defaults. Every path goes through GetBaseImagePath, which can swap the resource
 * folder according to GLOBAL_STATE. The same subclass values can therefore point to different
 * files for a different host type or tool.
 */
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;
using GarroTra.Wpf.Extensions.Base;
using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Folder part of each image path. The file name is appended with no separator, so the
        /// value needs its trailing backslash, and it must be set before SetDefaultImages runs.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// File name stem; _2D or _3D, an optional _suffix and .png are appended to it.
        /// </summary>
        public string BaseImageName = "";

        #region ctor
        /// <summary>
        /// Passes null for both the add and the remove action to the base.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {

        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        #endregion ctor

        #region Methods
        /// <summary>
        /// Example: with a folder ending in Tabs\CNC\ and the name CNC_Nailing_Tab1, this sets
        /// TabOutterImage to ...Tabs\CNC\CNC_Nailing_Tab1_3D.png and TabInnerImage to ..._2D.png,
        /// provided GetBaseImagePath keeps the folder.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            // A null, empty or whitespace suffix falls back to the plain _3D.png name.
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Replace only changes the part of BaseImagePath that equals source; a path without that
        /// text comes back unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            string source = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            // Paths containing NonSheathingParts switch to that folder's own variants. A non-Wood
            // host gives ImagesFloorMetal with the steel tool and ImagesFloorWood without it. A
            // Wood host gives ImagesM with the steel tool and otherwise falls through to the
            // unchanged path.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                source = @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostTypes.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(source,
                            @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    }

                    return BaseImagePath.Replace(source,
                        @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(source,
                        @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                }
            }
            else
            {
                // Same choice for the other images. For example, a non-Wood host without the steel
                // tool turns ...Resources\Images\Tabs\CNC\ into
                // ...Resources\ImagesFloorWood\Tabs\CNC\.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostTypes.Wood)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(source,
                            @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    }

                    return BaseImagePath.Replace(source,
                        @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(source,
                        @"pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                }
            }

            // Reached for a Wood host when IsSteelTool returns false, in either branch.
            return BaseImagePath;

        }
        private void SetPrimaryImage(string parameter)
        {
            // Example: suffix A yields BaseImageName_2D_A.png, while a blank suffix yields
            // BaseImageName_2D.png.
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }
        #endregion Methods

        #region MouseEvents
        /// <summary>
        /// XmlIgnore keeps both commands out of XML serialization of the tab.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                // Created on first read and then cached; assigning the property replaces the
                // cached command.
                return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(
                           param => MouseEnter(param)));
            }
            set { _mouseEnterCommand = value; }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(
                           param => MouseLeave(param)));
            }
            set { _mouseLeaveCommand = value; }
        }

        private void MouseEnter(object param)
        {
            // Any exception while building or assigning paths is swallowed. An image already
            // changed before the throw stays changed, and the other keeps its previous value.
            try
            {
                if (param != null)
                {
                    // A parameter of any other type casts to null here, and both images stay as
                    // they were.
                    View.UiGroupCaption currentItem = param as View.UiGroupCaption;

                    if (currentItem != null)
                    {
                        // Each image is decided on its own: an item with only
                        // DisplayImageSecondary gets the default 2D picture and a suffixed 3D
                        // picture.
                        if (!String.IsNullOrWhiteSpace(currentItem.DisplayImage))
                        {
                            SetPrimaryImage(currentItem.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!String.IsNullOrWhiteSpace(currentItem.DisplayImageSecondary))
                        {
                            SetSecondaryImage(currentItem.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void MouseLeave(object param)
        {
            // Restores both default images no matter what parameter arrives.
            SetDefaultImages();
        }

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;
        #endregion MouseEvents
    }
}
