using System;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Marks a screen member that the form designer relies on, so it must be kept.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public class RequiredByDesignerAttribute : Attribute
	{
	}
}
