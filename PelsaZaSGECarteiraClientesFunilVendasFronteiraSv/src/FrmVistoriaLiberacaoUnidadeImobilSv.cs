using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmVistoriaLiberacaoUnidadeImobil: the funnel with its schedules and co-applicants and, as FrmAssinaturaFormularioSv
	/// shows them, its sale's ContratoNumero/ContratoData; a funnel loaded on it gets its unit release checklist (phase VL) evaluation.</summary>
	public class FrmVistoriaLiberacaoUnidadeImobilSv : FunilVendaFormularioSv
	{
		public FrmVistoriaLiberacaoUnidadeImobilSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			new ControleCheckListVenda(brabevexPb).CriarAvaliacaoCheckListFormulario(filters, "VL");
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			ContratoDaVenda(objTree.Tables[brabevexTableName]);
		}
	}
}
