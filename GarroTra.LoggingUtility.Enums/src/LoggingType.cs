/*
 * Logging categories, each paired with a display label through DescriptionAttribute.
 */
using System.ComponentModel;

namespace GarroTra.LoggingUtility.Enums;

public enum LoggingType
{
	/// <summary>
	/// Zero, so an unassigned LoggingType defaults to Empty.
	/// </summary>
	[Description("EMPTY")]
	Empty = 0,
	[Description("DEBUG")]
	Debug = 1,
	[Description("ERROR")]
	Error = 2,
	[Description("SOFT ERROR")]
	SoftError = 3,
	[Description("HARD ERROR")]
	HardError = 4,
}
