using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Persistence;

namespace Brabevex.Server.Forms
{
	/// <summary>A server form that fills its objects into a tree and saves them from it (also as another form's part).</summary>
	public interface IBrabevexDataFlowSv
	{
		BrabevexTypeDef TypeDef { get; }

		void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar);

		int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar);
	}
}
