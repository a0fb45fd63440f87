/*
 * Flattens a loaded Pagamentos collection into a one-table "Pagamentos" DataSet. It reuses
 * ControleDocumento's Texto and Data helpers for the commitment text and for an unset date.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	/// <summary>Pagamentos como as pesquisas os devolvem.</summary>
	public class ControlePagamento : BrabevexControlSv
	{
		public ControlePagamento(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		/// <summary>Uma linha por pagamento carregado (tabela "Pagamentos"); o compromisso em texto (PsFormat) e seu documento.</summary>
		public DataSet FormatarPagamentos(Pagamentos pagamentos)
		{
			DataTable tabela = new DataTable("Pagamentos");
			tabela.Columns.Add("AutoId", typeof(int));
			tabela.Columns.Add("Compromisso", typeof(string));
			tabela.Columns.Add("Documento", typeof(int));
			tabela.Columns.Add("Numero", typeof(int));
			tabela.Columns.Add("Data", typeof(DateTime));
			tabela.Columns.Add("ValorAPagar", typeof(decimal));
			foreach (Pagamento pagamento in pagamentos)
			{
				Compromisso compromisso = pagamento.CompromissoPagamento;
				// The Documento column holds the id of the commitment's document. It is DBNull
				// when the payment has no commitment or the commitment has no document, and
				// testing compromisso first avoids reading through null.
				tabela.Rows.Add(pagamento.AutoId, ControleDocumento.Texto(compromisso),
					compromisso == null || compromisso.DocumentoCompromisso == null ? DBNull.Value : compromisso.DocumentoCompromisso.AutoId,
					pagamento.Numero, ControleDocumento.Data(pagamento.Data), pagamento.ValorAPagar);
			}
			DataSet set = new DataSet();
			set.Tables.Add(tabela);
			return set;
		}
	}
}
