/*
 * Declares what a screen's server class offers beyond filling and saving its object tree and being
 * disposable: its table name, permission and audit tables, URL and frontier information,
 * object-tree mounting, init-info filling, named operations and reference appending.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;

namespace Brabevex.Server.Forms
{
	/// <summary>The server side of a screen, as the boundary serves it.</summary>
	public interface IBrabevexFormSv : IBrabevexDataFlowSv, IDisposable
	{
		string TableName { get; }
		BrabevexHashTable Permissions { get; set; }
		BrabevexHashTable AuditTrail { get; set; }
		object[] FrontierInfo { get; }

		void RefreshUrlInfo(int sessionId, string url, int id, int environment);
		/// <summary>
		/// Same as the overload above, plus the mdi, popUp and closable flags.
		/// </summary>
		void RefreshUrlInfo(int sessionId, string url, int id, int environment, bool mdi, bool popUp, bool closable);
		void RefreshFrontierInfo();

		void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar);

		void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms,
			BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar);

		/// <summary>
		/// Runs the operation named by methodName; its arguments come in a DataSet and its answer
		/// is a DataSet.
		/// </summary>
		DataSet ProcessOperation(string methodName, DataSet parameters);

		void AppendHRefs(BrabevexHashTable refs);
		void AppendVRefs(BrabevexHashTable refs);
	}
}
