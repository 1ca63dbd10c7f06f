using GarroTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning;
using Xunit;

namespace GarroTra.Tests
{
    public class DimensionSettingsTests
    {
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void FrontIsForcedOnAndLockedWhileSideOrBackIsOn(bool side, bool back)
        {
            var visibility = new VisibilityVM { Side = false, Back = false, Front = false };
            visibility.PropertyChanged += visibility.SettingsChangeed;

            visibility.Side = side;
            visibility.Back = back;
            var copy = visibility.GetCopy();

            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);
            Assert.Equal((true, side, back), (copy.Front, copy.Side, copy.Back));
        }

        [Fact]
        public void FrontIsUnlockedAndFreeWhenSideAndBackAreOff()
        {
            var visibility = new VisibilityVM();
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
            Assert.Equal(expected, new DimensionSideAndJoinBetweenItem { Position = position }.Name);
        }
    }
}
