namespace ChartboostSDK
{
	// After the library has been initialized, please set the level type as accurately as possible.
	// NOTE: yOU MUST SET THIS ALONGSIDE THE CURRENT LEVEL.
	public enum CBLevelType
	{
		// Level type is determined as a function of what is the highest level the user has reached 
		// using a progression associated with the type. 
		// Example: CHLevelTypeHighestLevelReached
		HIGHEST_LEVEL_REACHED = 1,

		// Level type is determined as a function of what level the user is in using a 
		// progression associated with the type. 
		// Example: Tutorial - "Underwater City - Part One"
		CURRENT_AREA = 2,

		// Level type is determined as a function of the users level in the form of an experience level. 
		// Example: CHLevelTypeCharacterLevel
		CHARACTER_LEVEL = 3,

		// Level type is determined as a function of whatever the progress scheme is that is in
		// place for a your game. Use this to represent levels that are meant to proceed sequentially.
		// Example: CHLevelTypeOtherSequential
		OTHER_SEQUENTIAL = 4,

		// If the levels don't proceed of are seemingly depedent on a sequence, it's probably an
		// OtherNonSequential level type. 
		// Example: CHLevelTypeOtherNonsequential
		OTHER_NONSEQUENTIAL = 5
	}
}
