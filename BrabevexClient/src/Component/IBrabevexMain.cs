using System;
using System.Data;
using Brabevex.Collections;

namespace Brabevex.Client.Component
{
	/// <summary>
	/// The application object of the client: its menu options and the refining of server errors.
	/// </summary>
	public interface IBrabevexMain : IDisposable
	{
		BrabevexHashTable Options { get; }
		void RefineException(DataSet eSet);
	}
}
