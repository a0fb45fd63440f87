using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv
{
	/// <summary>Pré-lançamentos contábeis do contas a receber, que a contabilidade importa depois.</summary>
	public class GeradorPreLancamentosContasReceber : BrabevexControlSv
	{
		public GeradorPreLancamentosContasReceber(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// Replaces the settlement's pre-entries not yet imported by one for its total on the accounting account of the receiving
		/// agent's cash account, dated on the credit date. Without such an account it gets none.
		/// </summary>
		public void GerarPreLancamentos(DocumentoBaixa baixa)
		{
			PreLancamentosContabeis anteriores = new PreLancamentosContabeis(brabevexPb);
			anteriores.FilterByDocumentoBaixaOrigem(baixa);
			anteriores.FilterByImportado(false);
			anteriores.LoadSet();
			foreach (PreLancamentoContabil anterior in anteriores)
				anterior.Delete();

			if (baixa.AgenteRecebedorBaixa == null || baixa.AgenteRecebedorBaixa.ContaAgente == null || baixa.AgenteRecebedorBaixa.ContaAgente.ContaContabil == null)
				return;
			PreLancamentoContabil pre = new PreLancamentoContabil(brabevexPb);
			pre.CreateNew();
			pre.FiltroEmpresa = baixa.EmpresaBaixa;
			pre.DocumentoBaixaOrigem = baixa;
			pre.Data = baixa.DataCredito;
			pre.Conta = baixa.AgenteRecebedorBaixa.ContaAgente.ContaContabil;
			pre.Valor = Math.Round(baixa.ValorTotal, 2);
			pre.Importado = false;
			pre.Update();
		}

		/// <summary>A new receivable document's pre-entry: its value credited to the account given, dated on its issue, with the standard history.</summary>
		public void GerarPreLancamentos(DocumentosReceber documento, Conta contaCredito, HistoricoPadronizado historico, string complemento)
		{
			PreLancamentoContabil pre = new PreLancamentoContabil(brabevexPb);
			pre.CreateNew();
			pre.FiltroEmpresa = documento.EmpresaDocumento;
			pre.Data = documento.DataEmissao;
			pre.Conta = contaCredito;
			pre.ContaCredito = contaCredito;
			pre.Historico = historico.MontarHistoricoCompleto(complemento);
			pre.Valor = Math.Round(documento.ValorDocumentoReceber, 2);
			pre.Importado = false;
			pre.Update();
		}
	}
}
