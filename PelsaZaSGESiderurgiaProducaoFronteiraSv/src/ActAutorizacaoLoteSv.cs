using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of ActAutorizacaoLote (FrmLoteProducao's "Autorizar"): the lot handed over (filter Lote) is marked authorized
	/// (StatusLote), when it is neither closed nor authorized yet and the user may authorize (FrmLoteProducaoSv.AutorizacaoPermitida).
	/// Answer: table "Retorno" (column Retorno).
	/// </summary>
	public class ActAutorizacaoLoteSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActAutorizacaoLoteSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			int idLote;
			int.TryParse(Convert.ToString(pars["Lote"]), out idLote);
			LoteProducao lote = new LoteProducao(brabevexPb);
			if (idLote <= 0 || !lote.Exists(idLote))
				throw new ArgumentException("Informe o lote.");
			if (lote.DataFechamento != DateTime.MinValue || lote.ResponsavelFechamento != null)
				throw new ArgumentException(string.Format("O lote {0} está fechado.", lote.NumeroLote));
			if (lote.StatusLote)
				throw new ArgumentException(string.Format("O lote {0} já foi autorizado.", lote.NumeroLote));
			if (!new FrmLoteProducaoSv(brabevexPb).AutorizacaoPermitida())
				throw new ArgumentException("Somente o administrador da balança pode autorizar lotes.");
			lote.Edit();
			lote.StatusLote = true;
			lote.Update();
			return FrmLoteProducaoSv.Retorno(string.Format("Lote {0} autorizado.", lote.NumeroLote));
		}
	}
}
