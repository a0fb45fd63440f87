using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>Notas fiscais de saída: os dados de uma nota que a tela copia para outra e a série padrão da empresa.</summary>
	public class ControleNotaFiscalSaida : BrabevexControlSv
	{
		public ControleNotaFiscalSaida(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>Table NotaFiscalSaida (one row, none when the invoice does not exist): client, delivery address,
		/// shipping place/state, export lot (access keys) and the note for child invoices.</summary>
		public DataSet ObterParametros(int idNotaFiscalSaida)
		{
			DataSet ds = new DataSet("NotaFiscalSaidaDataset");
			DataTable t = ds.Tables.Add("NotaFiscalSaida");
			foreach (string coluna in new string[] { "ClienteEKey", "EnderecoEntregaEKey", "EmbarqueLocal", "EmbarqueUFEKey", "LoteExportacaoEKey", "ObservacaoNotasFilhas" })
				t.Columns.Add(coluna, typeof(string));
			NotaFiscalSaida nota = new NotaFiscalSaida(brabevexPb);
			if (idNotaFiscalSaida <= 0 || !nota.Exists(idNotaFiscalSaida))
				return ds;
			nota.Load(idNotaFiscalSaida);
			t.Rows.Add(Chave(nota.ClienteNota), Chave(nota.EnderecoEntrega), nota.EmbarqueLocal, Chave(nota.EmbarqueUF), Chave(nota.LoteExportacaoNota), nota.ObservacaoNotasFilhas);
			return ds;
		}

		/// <summary>The current company's first output series (by name) of its invoice configuration; null when none.</summary>
		public SerieNotaFiscal ObterSeriePadrao()
		{
			ConfiguracaoNotasFiscais configuracao = new ControleConfiguracaoNotasFiscais(brabevexPb).ConfiguracaoNotasFiscaisEmpresaCorrente;
			SeriesNotasFiscais series = new SeriesNotasFiscais(brabevexPb);
			series.FilterByConfiguracaoNotaFiscal(configuracao);
			series.FilterByEntradaSaida("S");
			series.SortBySerie(true);
			series.LoadSet();
			return series.HasObjects ? series.CurrentObject : null;
		}


		/// <summary>The material of an order line as the invoice screen shows it (its key).</summary>
		public PelsaZa.SGE.NotasFiscais.DefinicoesGn.MaterialNfsDto ObterInformacaoMaterial(Material material)
		{
			return new PelsaZa.SGE.NotasFiscais.DefinicoesGn.MaterialNfsDto { EkMaterial = Chave(material) };
		}

		/// <summary>The service of an order line as the invoice screen shows it (its key).</summary>
		public PelsaZa.SGE.NotasFiscais.DefinicoesGn.ServicoNfsDto ObterInformacaoServico(ServicoPadronizado servico)
		{
			return new PelsaZa.SGE.NotasFiscais.DefinicoesGn.ServicoNfsDto { EkServico = Chave(servico) };
		}

		private static string Chave(Brabevex.Server.Persistence.BrabevexPersistentObject o)
		{
			return o == null ? "" : o.EKey;
		}
	}
}
