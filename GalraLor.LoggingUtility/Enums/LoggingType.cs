using System.ComponentModel;

namespace GalraLor.LoggingUtility.Enums;

/// <summary>
/// Each level carries its printable label in a Description attribute.
/// </summary>
public enum LoggingType
{
	[Description( "EMPTY" )]
	Empty,
	
	[Description( "DEBUG" )]
	Debug,
	
	[Description( "ERROR" )]
	Error,
	
	/// <summary>
	/// The label has a space between the words, unlike the member name.
	/// </summary>
	[Description( "SOFT ERROR" )]
	SoftError,

	[Description( "HARD ERROR" )]
	HardError
}
