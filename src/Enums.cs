using System;

namespace Ixvera.IFace.Ceiadapterimainnode
{
	/// <summary>
	/// Indicates the result of a CEI action request.
	/// NOTE: not all action requests support comprehensive reporting
	/// of the result type indicated by this enum.
	/// </summary>
	public enum ActionRequestResultType : int
	{
		/// <summary>
		/// Indicates the action request was successful.
		/// </summary>
	    	Successful = 0,
		/// <summary>
		/// Indicates the action request failed.
		/// </summary>
	    	Failed = 1
	}
	
	/// <summary>
	/// The engines color mode setting.
	/// </summary>
	public enum ColorMode : int
	{
		/// <summary>
		/// The Color setting.
		/// This allows for the print to contain B&W pixels only since
		/// 'Color' is a super-set of 'B&W' and like no 'Colors' injected.
		/// </summary>
	    	Color = 0,
		/// <summary>
		/// The BlackWhite setting.
		/// </summary>
	    	BlackWhite = 1
	}
	
	/// <summary>
	/// Identifies a consumable.
	/// </summary>
	public enum ConsumableType : int
	{
		/// <summary>
		/// Reservoir or Engine Front Cyan ink.
		/// </summary>
	    	FrontCyanInk = 0,
		/// <summary>
		/// Reservoir or Engine Front Magenta ink.
		/// </summary>
	    	FrontMagentaInk = 1,
		/// <summary>
		/// Reservoir or Engine Front Yellow ink.
		/// </summary>
	    	FrontYellowInk = 2,
		/// <summary>
		/// Reservoir or Engine Front Black ink.
		/// </summary>
	    	FrontBlackInk = 3,
		/// <summary>
		/// Reservoir or Engine Front Color GRIP.
		/// </summary>
	    	FrontColorGrip = 4,
		/// <summary>
		/// Reservoir or Engine Front MICR Toner.
		/// </summary>
	    	FrontMICR = 5,
		/// <summary>
		/// Reservoir or Engine Rear Cyan ink.
		/// </summary>
	    	RearCyanInk = 6,
		/// <summary>
		/// Reservoir or Engine Rear Magenta ink.
		/// </summary>
	    	RearMagentaInk = 7,
		/// <summary>
		/// Reservoir or Engine Rear Yellow ink.
		/// </summary>
	    	RearYellowInk = 8,
		/// <summary>
		/// Reservoir or Engine Rear Black ink.
		/// </summary>
	    	RearBlackInk = 9,
		/// <summary>
		/// Reservoir or Engine Rear Color GRIP.
		/// </summary>
	    	RearColorGrip = 10,
		/// <summary>
		/// Reservoir or Engine Rear MICR Toner.
		/// </summary>
	    	RearMICR = 11
	}
	
	/// <summary>
	/// Engine recovery setting to use after an error.
	/// </summary>
	public enum EngineRecoveryAllowed : int
	{
		/// <summary>
		/// No auto recovery.
		/// </summary>
	    	No = 0,
		/// <summary>
		/// If nothing was printed.
		/// </summary>
	    	IfNothingPrinted = 1,
		/// <summary>
		/// Always allow recovery.
		/// </summary>
	    	Yes = 2
	}
	
	/// <summary>
	/// CEI error types.
	/// Important! These error types have direct business definitions that
	/// relate to how the ICU will handle each of these.
	/// </summary>
	public enum ErrorType : int
	{
		/// <summary>
		/// This type of errors cause the ICU to start the SWAR process at the
		/// CEI adapter and will cause the CeiAdapter to suspend all activity until recovery is complete.
		/// Instituted the SWAR process is also the default action if a CEI error occurs that is unknown
		/// to the underlying CEI instance.
		/// Examples include Jam-handling and UI path block.
		/// </summary>
	    	SWAR = 0,
		/// <summary>
		/// This type of error indicates that the associated Output Device is at its limits for providing
		/// further output. A major reason for this type of error would be in the case of a Mailbox bin for
		/// examples when it is full. This type of error causes the ICU to go through the Output Device
		/// Removal process in order to allow the user to clear any pending output from the affected Output
		/// Device.
		/// Examples include PreCooler full, Stacker full.
		/// </summary>
	    	ORE = 1,
		/// <summary>
		/// More Recoverable Errors indicating that the intended image output can be created within the alloted
		/// resources but that it is expected that a genuine error may soon overtake the image creation.
		/// This type of error indicates to the ICU that a ‘Pardon’ from Recovery mode can only be considered
		/// when the collector is empty.
		/// This type of error indicates that capacity to regain control over a job being processed is expected
		/// to be lost soon. Example: Scanner recovery for CQD.
		/// Examples CQD.
		/// </summary>
	    	MRE = 2,
		/// <summary>
		/// More Recoverable than MRE errors, indicating that the intended image output can be created within
		/// the allotted resources but where a recovery pardoning can only be considered after all pages in
		/// the collector have completed (been delivered). This type of error indicates to the ICU that
		/// recovery pardoning can only be considered after all output has been delivered
		/// Examples PWD.
		/// </summary>
	    	MORPE = 3,
		/// <summary>
		/// Indicates an error state that only has a user recovery path, which does not propagate into any of
		/// the other modes; This type of error indicates a setup error that requires the user to intervene
		/// to bring the machine back to a ready state.
		/// Examples: AZM, TLI.
		/// </summary>
	    	PE = 4
	}
	
	/// <summary>
	/// Indicates folding position on each page.
	/// </summary>
	public enum FoldingPositionType : int
	{
		/// <summary>
		/// No folding.
		/// </summary>
	    	None = 0,
		/// <summary>
		/// Z-fold.
		/// </summary>
	    	ZFold = 1,
		/// <summary>
		/// Tri-fold, outfolding.
		/// </summary>
	    	TriFoldOutFold = 2,
		/// <summary>
		/// Half fold.
		/// </summary>
	    	HalfFold = 3,
		/// <summary>
		/// Tri-fold, infolding.
		/// </summary>
	    	TriFoldInFold = 4,
		/// <summary>
		/// Double parallel fold.
		/// </summary>
	    	DoubleParallelFold = 5,
		/// <summary>
		/// Gatefold.
		/// </summary>
	    	GateFold = 6
	}
	
	/// <summary>
	/// Indicates the folding type applied to each page.
	/// </summary>
	public enum FoldingType : int
	{
		/// <summary>
		/// No folding.
		/// </summary>
	    	None = 0,
		/// <summary>
		/// Multihalf fold.
		/// </summary>
	    	MultiHalfFold = 1,
		/// <summary>
		/// Multi tri-fold with infold in last place.
		/// </summary>
	    	MultiTriFoldInFold = 2
	}
}
