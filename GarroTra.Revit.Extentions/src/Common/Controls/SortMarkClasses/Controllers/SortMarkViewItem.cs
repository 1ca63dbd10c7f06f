/*
 * Holds one element's current and new mark alongside its sort-mark ids, their previous values and
 * their calculated counterparts, all as strings.
 */
namespace GarroTra.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Prints all six values, labelling the calculated ids as "Calculated Index" and "Last
        /// Calculated Index"; any null property shows as empty text.
        /// </summary>
        public override string ToString() => $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, " +
             $"Sort Mark Id : {SortMarkId}, " +
             $"Last Sort Mark Id : {LastSortMarkId}, " +
             $"Calculated Index : {CalculatedSortMarkId}, " +
             $"Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
