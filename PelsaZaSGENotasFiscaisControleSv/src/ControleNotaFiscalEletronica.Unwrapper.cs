/*
 * The invoice controller implements UnwrapperNFe explicitly. The save calls and Traduzir forward
 * to the class's own methods. Destination, final consumer, IE indicator, payment forms and
 * presence are derived from the invoice fields. The wrappers for duplicates and referenced
 * invoices are created on first read and cached in fields.
 */
using System;
using System.Collections.Generic;
using Brabevex.ContratosInterfaces.NotasFiscais;
using PelsaZa.SGE.NotasFiscais.ControleGn;
using PelsaZa.SGE.NotasFiscais.ControleSv.NFe;
using NFe4 = Brabevex.ContratosInterfaces.NotasFiscais.FormaPagamento4;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>The invoice controller as the data source of the NF-e layouts (part 171).</summary>
	public abstract partial class ControleNotaFiscalEletronica : UnwrapperNFe
	{
		/// <summary>
		/// Each wrapper is built once per instance from the source present at its first read, and
		/// later reads return that same object.
		/// </summary>
		private UnwrapperDuplicataNFe duplicatas;
		private UnwrapperNFeReferenciada referenciadas, cruzadas;

		void UnwrapperNFe.SalvarChaveAcessoNFe(string chave)
		{
			SalvarChaveAcessoNFe(chave);
		}

		void UnwrapperNFe.SalvarContingencia(DateTime dataHora, string justificativa)
		{
			SalvarContingencia(dataHora, justificativa);
		}

		/// <summary>The tag's name as the messages of PossiveisErros show it.</summary>
		string UnwrapperNFe.Traduzir(string tag)
		{
			return Traduzir(tag);
		}

		string UnwrapperNFe.AtoConcessiorioDrawback { get { return string.Empty; } }
		string UnwrapperNFe.ChaveAcessoNFeRecebidaExportacaoIndireta { get { return string.Empty; } }
		IList<string> UnwrapperNFe.CnpjCpfAutorizadosAcessarXml { get { return null; } }
		string UnwrapperNFe.CodigoEmpresa { get { return EmpresaNota.Codigo; } }
		string UnwrapperNFe.CodigoRegimeTributario { get { return "3"; } }
		/// <summary>
		/// The invoice goes to a final consumer only when the recipient is a non-contributor, that
		/// is, when its state registration is blank. The cast reaches the explicit IndicadorIE
		/// member.
		/// </summary>
		NFe.ConsumidorFinal UnwrapperNFe.ConsumidorFinal { get { return ((UnwrapperNFe)this).IndicadorIE == IndicadorInscricaoEstadual.NAO_CONTRIBUINTE ? NFe.ConsumidorFinal.SIM : NFe.ConsumidorFinal.NAO; } }
		bool UnwrapperNFe.DANFEPodeTerUnidadeTributada { get { return false; } }
		string UnwrapperNFe.DestinatarioDocumentoEstrangeiro { get { return string.Empty; } }
		/// <summary>
		/// "EX" marks a destination abroad. Otherwise a recipient state equal to the issuer's is
		/// internal, so SP to SP is internal and SP to RJ is interstate.
		/// </summary>
		LocalDestinoOperacao UnwrapperNFe.DestinoOperacao { get { return DestinatarioUF == "EX" ? LocalDestinoOperacao.OPERACAO_EXTERIOR : DestinatarioUF == EmitenteUF ? LocalDestinoOperacao.OPERACAO_INTERNA : LocalDestinoOperacao.OPERACAO_INTERESTADUAL; } }
		UnwrapperDuplicataNFe UnwrapperNFe.Duplicatas { get { return Duplicata == null ? null : (duplicatas ?? (duplicatas = new UnwrapperDuplicataNFeBribeNex(Duplicata))); } }
		bool UnwrapperNFe.ExportacaoIndireta { get { return false; } }
		bool UnwrapperNFe.Exterior { get { return DestinatarioUF == "EX"; } }
		/// <summary>
		/// The stored code is parsed as an integer before the cast, so a non-numeric value throws.
		/// </summary>
		NFe.FormaPagamento UnwrapperNFe.FormaPagamento { get { return (NFe.FormaPagamento)Convert.ToInt32(FormaPagamento); } }
		/// <summary>
		/// Returns (Devolucao) and finalidade "3" or "4" carry no payment, and they are checked
		/// first. Otherwise code "1" maps to bank slip and any other code to OUTROS.
		/// </summary>
		NFe4 UnwrapperNFe.FormaPagamento4 { get { return Devolucao || FinalidadeEmissao == "3" || FinalidadeEmissao == "4" ? NFe4.SEM_PAGAMENTO : FormaPagamento == "1" ? NFe4.BOLETO_BANCARIO : NFe4.OUTROS; } }
		string UnwrapperNFe.GTIN { get { return string.Empty; } }
		Ambiente UnwrapperNFe.IdentificacaoAmbiente { get { return (Ambiente)Convert.ToInt32(IdentificacaoAmbiente); } }
		/// <summary>
		/// The registration is trimmed before testing. Blank gives NAO_CONTRIBUINTE, " Isento " in
		/// any case gives ISENTO, and anything else gives CONTRIBUINTE.
		/// </summary>
		IndicadorInscricaoEstadual UnwrapperNFe.IndicadorIE { get { return DestinatarioInscricaoEstadual.Trim() == string.Empty ? IndicadorInscricaoEstadual.NAO_CONTRIBUINTE : DestinatarioInscricaoEstadual.Trim().ToUpper() == "ISENTO" ? IndicadorInscricaoEstadual.ISENTO : IndicadorInscricaoEstadual.CONTRIBUINTE; } }
		UnwrapperNFeReferenciada UnwrapperNFe.NotasReferenciadas { get { return NotaFiscalReferencia == null ? null : (referenciadas ?? (referenciadas = new UnwrapperNFeReferenciadaBribeNex(NotaFiscalReferencia))); } }
		UnwrapperNFeReferenciada UnwrapperNFe.NotasReferenciadasCruzadas { get { return NotaFiscalReferenciaCruzada == null ? null : (cruzadas ?? (cruzadas = new UnwrapperNFeReferenciadaBribeNex(NotaFiscalReferenciaCruzada))); } }
		string UnwrapperNFe.NumeroRegistroExportacao { get { return string.Empty; } }
		/// <summary>
		/// Finalidade "1" yields presence code "9"; every other finalidade yields "0".
		/// </summary>
		string UnwrapperNFe.OperacaoPresencial { get { return FinalidadeEmissao == "1" ? "9" : "0"; } }
		string UnwrapperNFe.ProcessoEmissao { get { return ProcessoEmissao; } }
		UnwrapperProcessoReferenciadoNFe UnwrapperNFe.ProcessosReferenciados { get { return null; } }
		/// <summary>
		/// The items are handed over as the item controller, and the layouts walk it with
		/// AntesPrimeiro and Proximo.
		/// </summary>
		UnwrapperItemNFe UnwrapperNFe.Produtos { get { return Itens; } }
		decimal UnwrapperNFe.ValorTotalFcpDestino { get { return 0m; } }
		decimal UnwrapperNFe.ValorTotalICMSDesonerado { get { return 0m; } }
		decimal UnwrapperNFe.ValorTotalIcmsDestino { get { return 0m; } }
		decimal UnwrapperNFe.ValorTotalIcmsRemetente { get { return 0m; } }
	}
}
