using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv
{
	/// <summary>Pré-lançamentos contábeis de um documento de bancos, que a contabilidade importa depois.</summary>
	public class GeradorPreLancamentosBancos : BrabevexControlSv
	{
		public GeradorPreLancamentosBancos(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Accounting account of the document's cash account; null when it has none.</summary>
		public Conta RecuperarContaContabil(DocumentoBancos documento)
		{
			ContaCaixa contaCaixa = documento.ContaCaixaDocumento;
			return contaCaixa == null ? null : contaCaixa.ContaContabil;
		}

		/// <summary>Removes the document's pre-entries not yet imported.</summary>
		public void DesfazerPreLancamentos(DocumentoBancos documento)
		{
			PreLancamentosContabeis anteriores = new PreLancamentosContabeis(brabevexPb);
			anteriores.FilterByDocumentoBCOrigem(documento);
			anteriores.FilterByImportado(false);
			anteriores.LoadSet();
			foreach (PreLancamentoContabil anterior in anteriores)
				anterior.Delete();
		}

		/// <summary>
		/// One pre-entry on the cash account (debit, positive, when Operacao is 1 = credit to the account; else credit, negative)
		/// and the opposite on the counterpart: the given account, else each payment of the document on its own account.
		/// Entries without an account are not made.
		/// </summary>
		public void GerarPreLancamentosDocumento(DocumentoBancos documento, Conta contrapartida = null)
		{
			decimal sinal = documento.Operacao == 1 ? 1m : -1m;
			Gerar(documento, RecuperarContaContabil(documento), sinal * documento.Valor);
			if (contrapartida != null)
			{
				Gerar(documento, contrapartida, -sinal * documento.Valor);
				return;
			}
			Pagamentos pagamentos = new Pagamentos(brabevexPb);
			pagamentos.FilterByDocumentoBC(documento);
			pagamentos.LoadSet();
			foreach (Pagamento pagamento in pagamentos)
				Gerar(documento, pagamento.ContaContabilPagamento, -sinal * pagamento.ValorOriginal);
		}

		private void Gerar(DocumentoBancos documento, Conta conta, decimal valor)
		{
			if (conta == null || valor == 0)
				return;
			PreLancamentoContabil pre = new PreLancamentoContabil(brabevexPb);
			pre.CreateNew();
			pre.FiltroEmpresa = documento.FiltroEmpresa;
			pre.DocumentoBCOrigem = documento;
			pre.Data = documento.DataLancamento;
			pre.Conta = conta;
			pre.Valor = Math.Round(valor, 2);
			pre.Importado = false;
			pre.Update();
		}
	}
}
