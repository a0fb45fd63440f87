using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmCancelamentoContrato: the funnel with its schedules and co-applicants, and its sale's ContratoData.</summary>
	public class FrmCancelamentoContratoSv : FunilVendaFormularioSv
	{
		public FrmCancelamentoContratoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			ContratoDaVenda(objTree.Tables[brabevexTableName]);
		}
	}
}
