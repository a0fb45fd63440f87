using System;
using System.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
	/// <summary>Encerramentos do exercício da empresa contábil corrente: os lançamentos em lotes de encerramento ("EE" + data).</summary>
	public class ControleEncerramento : BrabevexControlSv
	{
		public ControleEncerramento(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Datas (DateTime, crescentes, sem repetição) dos lançamentos de encerramento entre as duas datas, inclusive.</summary>
		public ArrayList ObterDatasEncerramento(DateTime dataInicial, DateTime dataFinal)
		{
			Lotes lotes = new Lotes(brabevexPb);
			lotes.FilterByIdentificador("=", ControleBalancete.PREFIXO_LOTE_ENCERRAMENTO + "%");
			Lancamentos lancamentos = new Lancamentos(brabevexPb);
			lancamentos.FilterByLoteLancamento(lotes);
			lancamentos.FilterByFiltroEmpresaContabil(new ControleEmpresaContabil(brabevexPb).EmpresaContabilCorrente.Codigo);
			lancamentos.FilterByData(">=", dataInicial);
			lancamentos.FilterByData("<=", dataFinal);
			lancamentos.SortByData();
			lancamentos.LoadSet();

			ArrayList datas = new ArrayList();
			foreach (Lancamento l in lancamentos)
				if (!datas.Contains(l.Data.Date))
					datas.Add(l.Data.Date);
			return datas;
		}
	}
}
