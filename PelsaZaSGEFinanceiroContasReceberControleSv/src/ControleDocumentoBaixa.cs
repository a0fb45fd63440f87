using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	/// <summary>Documentos de baixa (liquidação) de títulos a receber.</summary>
	public class ControleDocumentoBaixa : BrabevexControlSv
	{
		/// <summary>Operação do documento bancário de recebimento.</summary>
		public const short OPERACAO_RECEBIMENTO = 6;

		public ControleDocumentoBaixa(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		/// <summary>
		/// Desdobra a baixa na conta do agente recebedor: um documento bancário de recebimento (operação 6) por recebimento da baixa,
		/// na data de crédito, com o valor recebido. O desdobramento gerado antes para um recebimento é atualizado (os demais, excluídos).
		/// </summary>
		public void GerarDesdobramentosBaixaDocumento(DocumentoBaixa baixa)
		{
			Recebimentos recebimentos = new Recebimentos(brabevexPb);
			recebimentos.FilterByDocumentoBaixaRecebimento(baixa);
			recebimentos.LoadSet();
			foreach (Recebimento recebimento in recebimentos)
			{
				DocumentosBancos anteriores = new DocumentosBancos(brabevexPb);
				anteriores.FilterByDocRecebimento(recebimento);
				anteriores.FilterByOperacao(OPERACAO_RECEBIMENTO);
				anteriores.LoadSet();
				DocumentoBancos documento = null;
				foreach (DocumentoBancos anterior in anteriores)
					if (documento == null)
						documento = anterior;
					else
						anterior.Delete();

				DocumentosReceber titulo = recebimento.DocumentoReceberRecebimento;
				if (documento != null)
					documento.Edit();
				else
				{
					documento = new DocumentoBancos(brabevexPb);
					documento.CreateNew();
					documento.Situacao = "L";
				}
				documento.Operacao = OPERACAO_RECEBIMENTO;
				documento.DocRecebimento = recebimento;
				documento.DocBaixa = baixa;
				documento.ContaCaixaDocumento = baixa.AgenteRecebedorBaixa != null ? baixa.AgenteRecebedorBaixa.ContaAgente : null;
				documento.Numero = baixa.NumeroDocumento;
				documento.FiltroEmpresa = baixa.EmpresaBaixa;
				documento.Data = baixa.DataCredito;
				documento.DataLancamento = baixa.DataCredito;
				documento.Valor = recebimento.ValorRecebidoRecebimento;
				documento.Historico = titulo == null ? "Recebimento " + baixa.NumeroDocumento
					: String.Format("Recebimento {0} de {1} {2}", baixa.NumeroDocumento, titulo.TipoDocumentoDocumento != null ? titulo.TipoDocumentoDocumento.Codigo : "", titulo.NumeroDocumento);
				documento.Update();
			}
		}

		/// <summary>
		/// Makes a saved receipt count: its receivable's totals and status, the client's current account, the commercial agent's
		/// commission, the write-off's total and the bank documents of the write-off (as the return-file write-off does).
		/// </summary>
		public void EfetivarRecebimento(Recebimento recebimento)
		{
			DocumentosReceber documento = recebimento.DocumentoReceberRecebimento;
			new ControleDocumentosReceber(brabevexPb).AtualizarRecebido(documento, recebimento.ValorPrincRecebidoRecebimento, recebimento.ValorRecebidoRecebimento);
			if (documento.ClienteDocumento != null && documento.TipoDocumentoDocumento != null)
			{
				ControleContaCorrenteCliente conta = new ControleContaCorrenteCliente(brabevexPb, documento.ClienteDocumento);
				conta.GerarMovimentoRecebimento(recebimento);
				conta.Persistir();
			}
			if (documento.AgenteComercialDocumento != null && documento.TipoDocumentoDocumento != null)
				new ControleContaCorrenteAgenteComercial(brabevexPb).GerarMovimento(recebimento);
			AtualizarValorTotal(recebimento.DocumentoBaixaRecebimento);
		}

		/// <summary>
		/// Undoes what EfetivarRecebimento made of a receipt (before it is changed or deleted); the receipt itself stays. Its bank document
		/// goes when it leaves its write-off (saiDaBaixa), else the next AtualizarValorTotal updates it.
		/// </summary>
		public void DesfazerRecebimento(Recebimento recebimento, bool saiDaBaixa)
		{
			if (saiDaBaixa)
			{
				DocumentosBancos documentos = new DocumentosBancos(brabevexPb);
				documentos.FilterByDocRecebimento(recebimento);
				documentos.FilterByOperacao(OPERACAO_RECEBIMENTO);
				documentos.LoadSet();
				foreach (DocumentoBancos documentoBancos in documentos)
					documentoBancos.Delete();
			}
			DocumentosReceber documento = recebimento.DocumentoReceberRecebimento;
			if (documento == null)
				return;
			if (documento.ClienteDocumento != null)
			{
				ControleContaCorrenteCliente conta = new ControleContaCorrenteCliente(brabevexPb, documento.ClienteDocumento);
				conta.ExcluirMovimento(recebimento);
				conta.Persistir();
			}
			new ControleContaCorrenteAgenteComercial(brabevexPb).ExcluirMovimento(recebimento);
			new ControleDocumentosReceber(brabevexPb).AtualizarRecebido(documento, -recebimento.ValorPrincRecebidoRecebimento, -recebimento.ValorRecebidoRecebimento);
		}

		/// <summary>The write-off's total is what its receipts received; its bank documents are made again from them when its agent has an account.</summary>
		public void AtualizarValorTotal(DocumentoBaixa baixa)
		{
			if (baixa == null)
				return;
			object total = brabevexPb.ExecuteQuery("select coalesce(sum(valorrecebidorecebimento), 0) from recebimentos where documentobaixarecebimento = @p0", baixa.AutoId).Rows[0][0];
			baixa.Edit();
			baixa.ValorTotal = Convert.ToDecimal(total);
			baixa.Update(true);
			if (baixa.AgenteRecebedorBaixa != null && baixa.AgenteRecebedorBaixa.ContaAgente != null)
				GerarDesdobramentosBaixaDocumento(baixa);
		}
	}
}
