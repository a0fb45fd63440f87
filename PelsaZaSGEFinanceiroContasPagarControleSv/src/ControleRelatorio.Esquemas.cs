/*
 * Holds the ControleRelatorio constructor and the two table schemas of the advance-balance report.
 * Both report methods build their tables here, so the column names must match the aliases the
 * optimized queries select. PopularSaldoAdiantamento copies values into the columns by those
 * names.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	/// <summary>Construtor e esquemas das tabelas do relatório de saldo de adiantamentos.</summary>
	public partial class ControleRelatorio : BrabevexControlSv
	{
		public ControleRelatorio(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		/// <summary>Uma linha por adiantamento (Ad*).</summary>
		private DataTable DefinirEsquemaCreditosSaldoAdiantamento()
		{
			// One row per advance. AdData is text, which the row-by-row report fills with a short
			// date string.
			DataTable tabela = new DataTable("Creditos");
			tabela.Columns.Add("AdAutoId", typeof(int));
			tabela.Columns.Add("AdSituacao", typeof(string));
			tabela.Columns.Add("AdSaldo", typeof(decimal));
			tabela.Columns.Add("Adempresa", typeof(string));
			tabela.Columns.Add("AdCredorCodigo", typeof(string));
			tabela.Columns.Add("AdCredor", typeof(string));
			tabela.Columns.Add("AdTipo", typeof(string));
			tabela.Columns.Add("AdNumero", typeof(string));
			tabela.Columns.Add("AdData", typeof(string));
			tabela.Columns.Add("AdValor", typeof(decimal));
			return tabela;
		}

		/// <summary>Uma linha por devolução ou baixa (Deb*) de um adiantamento (DebAdAutoId).</summary>
		private DataTable DefinirEsquemaDebitosSaldoAdiantamento()
		{
			// DebAdAutoId links each debit to its advance's AdAutoId, and
			// RemoverAdiantamentoSemDebito matches the two tables on it.
			DataTable tabela = new DataTable("Debitos");
			tabela.Columns.Add("DebAdAutoId", typeof(int));
			tabela.Columns.Add("DebAutoid", typeof(int));
			tabela.Columns.Add("DebData", typeof(string));
			tabela.Columns.Add("DebValor", typeof(decimal));
			tabela.Columns.Add("DebTipo", typeof(string));
			tabela.Columns.Add("DebNumero", typeof(string));
			tabela.Columns.Add("DebParcela", typeof(int));
			tabela.Columns.Add("DebCredor", typeof(string));
			tabela.Columns.Add("DebContaCaixa", typeof(string));
			return tabela;
		}
	}
}
