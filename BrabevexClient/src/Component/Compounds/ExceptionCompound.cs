namespace Brabevex.Client.Component.Compounds
{
	/// <summary>
	/// Error numbers of the compound components (grids, forms) in package BrabevexCl.
	/// </summary>
	public enum ExceptionCompound
	{
		/// <summary>A Pre/main/Pos step of a compound failed without recording its own error (BrabevexCl 36).</summary>
		ERROR_COMPOUND_NT_PRE_POST_CONDITION = 36
	}
}
