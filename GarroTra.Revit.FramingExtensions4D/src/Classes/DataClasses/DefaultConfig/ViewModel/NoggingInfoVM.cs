using GarroTra.Revit.FramingExtensions4D.Classes.Mark;

namespace GarroTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// One nogging row; Index counts the rows from 0.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// "" for the first row (index 0 or less), then " II", " III", … for the following ones.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            var number = index + 1;
            var result = " ";
            for (int i = 0; i < values.Length; i++)
                for (; number >= values[i]; number -= values[i])
                    result += numerals[i];
            return result;
        }
    }
}
