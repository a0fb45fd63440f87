using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of ParDocumentoReceberEncontroContas: the receivable (DocumentosReceber) and the amounts of an offset are parameters
	/// typed on the screen (boundary's parameter tree, which IBrabevexProcessSv asks for); the screen hands them back to its opener.
	/// </summary>
	public class ParDocumentoReceberEncontroContasSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ParDocumentoReceberEncontroContasSv(BrabevexPersistenceBroker pb) : base(pb, typeof(DocumentosReceber).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			return new DataSet("Resultado");
		}
	}
}
