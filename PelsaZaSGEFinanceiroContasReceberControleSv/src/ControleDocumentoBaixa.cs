using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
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
		/// na data de crédito, com o valor recebido. Os desdobramentos gerados antes para esses recebimentos são refeitos.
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
				foreach (DocumentoBancos anterior in anteriores)
					anterior.Delete();

				DocumentosReceber titulo = recebimento.DocumentoReceberRecebimento;
				DocumentoBancos documento = new DocumentoBancos(brabevexPb);
				documento.CreateNew();
				documento.Operacao = OPERACAO_RECEBIMENTO;
				documento.DocRecebimento = recebimento;
				documento.ContaCaixaDocumento = baixa.AgenteRecebedorBaixa != null ? baixa.AgenteRecebedorBaixa.ContaAgente : null;
				documento.Numero = baixa.NumeroDocumento;
				documento.FiltroEmpresa = baixa.EmpresaBaixa;
				documento.Data = baixa.DataCredito;
				documento.DataLancamento = baixa.DataCredito;
				documento.Valor = recebimento.ValorRecebidoRecebimento;
				documento.Situacao = "L";
				documento.Historico = titulo == null ? "Recebimento " + baixa.NumeroDocumento
					: String.Format("Recebimento {0} de {1} {2}", baixa.NumeroDocumento, titulo.TipoDocumentoDocumento != null ? titulo.TipoDocumentoDocumento.Codigo : "", titulo.NumeroDocumento);
				documento.Update();
			}
		}
	}
}
