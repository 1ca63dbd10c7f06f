/*
 * Tests that setting a text note formula on the main settings drops selected parts that are no
 * longer available, and that the empty cuts precollector ignores what it is given.
 */
using System.Collections.Generic;
using GarroTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using GarroTra.GeometryAnalyzer.GeometryParsers.CutParsing.Interfaces;
using GarroTra.GeometryAnalyzer.GeometryParsers.CutParsing.Models;
using GarroTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using GarroTra.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace GarroTra.Tests
{
    public class DimensioningAndGeometryTests
    {
        [Fact]
        public void SettingFormulaDropsSelectedPartsNoLongerAvailable()
        {
            var formula = new TextNoteFormula
            {
                AvailableParts = ["Mark", "Length"],
                SelectedParts = ["Length", "Width", "Mark"]
            };
            var settings = new MainTextNoteSettings { Formula = formula };

            // Length and Mark keep their selected order; Width is gone, since only Mark and Length
            // are available.
            Assert.Equal(["Length", "Mark"], settings.Formula.SelectedParts);
        }

        [Fact]
        public void EmptyPrecollectorReturnsItsOwnCutsWhateverItIsGiven()
        {
            var precollector = new CutsPrecollectorEmpty { Cuts = [new CutInfo()] };
            ICutsPrecollector collector = precollector;

            // Null and an arbitrary face list are passed in, and the very same Cuts list instance
            // is expected back.
            Assert.Same(precollector.Cuts, collector.CollectPossibleCuts(null, [new FaceInfo()]));
        }
    }
}
