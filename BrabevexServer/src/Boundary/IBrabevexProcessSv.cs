using System;
using System.Data;

namespace Brabevex.Server.Boundary
{
	/// <summary>
	/// Server class of an action or report screen, built with the request's persistence broker. A report
	/// sets layoutName to its layout (.rpt) and returns the data the layout shows.
	/// </summary>
	public interface IBrabevexProcessSv : IDisposable
	{
		DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName);
	}
}
