using System;
using Brabevex.Client.Context;

namespace Brabevex.Client.Component
{
	/// <summary>
	/// Base of the components of a form: a name, a data source name and the required flag. The
	/// thread is given at creation or set when the owning form prepares the component.
	/// </summary>
	public class BrabevexFormComponent : BrabevexClientObject
	{
		protected internal string brabevexName = "";
		protected internal string brabevexSourceName = "";
		protected internal bool brabevexRequired = false;

		public BrabevexFormComponent()
		{
		}

		public BrabevexFormComponent(BrabevexThreadContext thread) : base(thread)
		{
		}
	}
}
