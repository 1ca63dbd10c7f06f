using System.Collections.Generic;

namespace GarroTra.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// Text note content built from the selected parts, chosen among the available ones.
    /// </summary>
    public class TextNoteFormula
    {
        public List<string> AvailableParts { get; set; } = [];
        public List<string> SelectedParts { get; set; } = [];

        /// <summary>
        /// Drops the selected parts that are no longer available; the others keep their order.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedParts.RemoveAll(part => !AvailableParts.Contains(part));
        }
    }
}
