using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>Regras comuns às notas fiscais.</summary>
	public class ControleNotaFiscal : BrabevexControlSv
	{
		public ControleNotaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>State registration of the incoming invoice's supplier ("" when it has none).</summary>
		public string ObterInscricaoEstadual(NotaFiscalEntrada notaFiscal)
		{
			return notaFiscal.Fornecedor == null ? string.Empty : notaFiscal.Fornecedor.PessoaCredor.InscrEstadual;
		}

		/// <summary>The output invoice with that id; null when it does not exist.</summary>
		public NotaFiscalSaida ObterNFS(int idNFS)
		{
			NotaFiscalSaida nota = new NotaFiscalSaida(brabevexPb);
			if (idNFS <= 0 || !nota.Exists(idNFS))
				return null;
			nota.Load(idNFS);
			return nota;
		}

		/// <summary>Fills the screen's series list (type table Type_Serie, when the set has it) with the current company's
		/// output series only.</summary>
		public void CarregarSeriesNotaFiscalSaidaEmpresaCorrente(System.Data.DataSet objSet)
		{
			System.Data.DataTable tipos = objSet.Tables["Type_Serie"];
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (tipos == null || empresa == null)
				return;
			tipos.Rows.Clear();
			ConfiguracaoNotasFiscais configuracao = new ConfiguracaoNotasFiscais(brabevexPb);
			configuracao.EmpresaConfiguracao = empresa;
			if (!configuracao.Exists())
				return;
			SeriesNotasFiscais series = new SeriesNotasFiscais(brabevexPb);
			series.FilterByConfiguracaoNotaFiscal(configuracao);
			series.FilterByEntradaSaida("S");
			series.SortBySerie(false);
			series.LoadSet();
			foreach (SerieNotaFiscal serie in series)
				Brabevex.Flow.BrabevexType.AddObject(tipos, serie.AutoId, serie.EKey, serie.EKey, serie.PsFormat(), false, null);
		}
	}
}
