/*
 * Tests of the dimensioning visibility settings, where turning Side or Back on forces Front on and
 * locks it, and of the captions given to element positions in a view.
 */
using GarroTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning;
using Xunit;

namespace GarroTra.Tests
{
    public class DimensionSettingsTests
    {
        [Fact]
        public void FrontIsForcedOnAndLockedWhileSideOrBackIsOn()
        {
            var visibility = new VisibilityVM { Side = false, Back = false, Front = false, IncludePrecastConcreateToConreate = true };
            // The test subscribes SettingsChangeed to PropertyChanged itself before changing
            // anything; the expected forcing of Front comes through that handler.
            visibility.PropertyChanged += visibility.SettingsChangeed;

            visibility.Back = true;
            // The copy is taken after the change, so it should carry the forced Front with Side
            // off and Back on.
            var copy = visibility.GetCopy();

            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);
            Assert.Equal((true, false, true), (copy.Front, copy.Side, copy.Back));
            // The copy constructor is expected to carry IncludePrecastConcreateToConreate over.
            Assert.True(new VisibilityVM(visibility).IncludePrecastConcreateToConreate);
        }

        [Fact]
        public void FrontIsUnlockedAndFreeWhenSideAndBackAreOff()
        {
            var visibility = new VisibilityVM();
            // Same subscription as above; with both Side and Back off, Front is expected to stay
            // editable and keep the false it is given.
            visibility.PropertyChanged += visibility.SettingsChangeed;

            visibility.Side = false;
            visibility.Front = false;

            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            Assert.False(visibility.Front);
        }

        [Theory]
        [InlineData(DimensionElementsInViewPosition.Front, "Front elements in view")]
        [InlineData(DimensionElementsInViewPosition.Back, "Back elements in view")]
        [InlineData(DimensionElementsInViewPosition.Side, "Side elements in view")]
        [InlineData((DimensionElementsInViewPosition)7, "7")]
        public void NameIsTheLocalizedCaptionOfThePosition(DimensionElementsInViewPosition position, string expected)
        {
            // A value outside the enum is expected to give its number as text, so 7 gives "7".
            Assert.Equal(expected, new DimensionSideAndJoinBetweenItem { Position = position }.Name);
        }
    }
}
