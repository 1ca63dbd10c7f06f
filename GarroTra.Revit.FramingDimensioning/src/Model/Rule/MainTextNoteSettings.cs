/*
 * Pairs a text note formula with general text note settings, calling
 * SynchronizeSelectedWithAvailabale on each non-null formula as it is assigned.
 */
using GarroTra.WorkshopDrawings.TextNote;
using GarroTra.WorkshopDrawings.TextNote.TextNoteFormula;

namespace GarroTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule {
    public class MainTextNoteSettings {
        private TextNoteFormula _formula;
        public TextNoteFormula Formula {
            get => _formula;
            set {
                _formula = value;
                // The null-conditional call lets Formula be set to null without throwing.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
