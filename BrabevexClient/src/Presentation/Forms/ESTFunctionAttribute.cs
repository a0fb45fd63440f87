using System;

namespace Brabevex.Client.Presentation.Forms
{
	/// <summary>
	/// Marks a screen method as the handler of one framework event of one of its components.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class ESTFunctionAttribute : Attribute
	{
		private string component;
		private FunctionType function;
		private int id;

		public ESTFunctionAttribute(string component, FunctionType function, int id)
		{
			this.component = component;
			this.function = function;
			this.id = id;
		}

		/// <summary>The component's field name ("this" for the form itself).</summary>
		public string Component { get { return component; } }

		public FunctionType Function { get { return function; } }

		public int Id { get { return id; } }
	}
}
