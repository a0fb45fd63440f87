using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// The definition of FrmNotaFiscalSaidaUniversalSv (the output invoice with the screen's grids as child collections; the
	/// generated sub-screen tree code of .2/.3/.4/.5 is not built, so a save is the generic one of the invoice and its grids)
	/// and the helpers its operations call that no piece holds.
	/// </summary>
	public partial class FrmNotaFiscalSaidaUniversalSv
	{
		private BrabevexTypeDef MetaDef(BrabevexThreadContext thread)
		{
			AddChildCollection("PedidosNota", typeof(PedidoNotaFiscalSaida), PedidoNotaFiscalSaida.NFS_Name);
			AddChildCollection("Produtos", typeof(ItemNFSProduto), ItemNFSProduto.NFSItem_Name);
			AddChildCollection("Servicos", typeof(ItemNFSServico), ItemNFSServico.NFSItem_Name);
			AddChildCollection("Impostos", typeof(ImpostoNFS), ImpostoNFS.NFSOrigem_Name);
			AddChildCollection("PreLancamentosContabeis", typeof(PreLancamentoContabil), PreLancamentoContabil.NFSOrigem_Name);
			AddChildCollection("Apuracao", typeof(PreLancNFSApuracao), PreLancNFSApuracao.DocumentoApuracao_Name);
			AddChildCollection("NFSReferenciadas", typeof(NotaFiscalSaidaReferencia), NotaFiscalSaidaReferencia.NotaFiscalComplementar_Name);
			AddChildCollection("NFEReferenciadas", typeof(NFSReferenciadoraNFEReferenciada), NFSReferenciadoraNFEReferenciada.NFSReferenciadora_Name);
			AddChildCollection("ListaTickets", typeof(NotaFSTicketPA), NotaFSTicketPA.NFS_Name);
			AddChildCollection("PontosPassagem", typeof(PontoPassagemTransporte), PontoPassagemTransporte.CTe_Name);
			AddChildCollection("Veiculos", typeof(VeiculoCTe), VeiculoCTe.CTe_Name);
			AddChildCollection("DocumentosOriginarios", typeof(DocumentoOriginarioCTe), DocumentoOriginarioCTe.CTe_Name);
			AddChildCollection("SegurosCarga", typeof(SeguroCargaCTe), SeguroCargaCTe.CTe_Name);
			AddChildCollection("ProcessosReferenciadosDrawback", typeof(ProcessoReferenciadoDrawbackNFS), ProcessoReferenciadoDrawbackNFS.NotaFiscal_Name);
			return BrabevexTypeDef.Of(typeof(NotaFiscalSaida));
		}

		/// <summary>Reads the invoice; its series is described in the series list by its key, as the list of the screen names each series
		/// (the series has no description): so the list shows it and the invoice saves again.</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable series = objTree.Tables[TYPE_PREFIX + typeof(SerieNotaFiscal).FullName];
			if (series != null)
				foreach (DataRow serie in series.Rows)
					serie["PF"] = serie["EK"];
		}

		/// <summary>Saves the invoice; a product line naming a material takes the material's description and NCM when it has none
		/// (as the entry invoice's lines do).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			bool exclusao = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == TELOSOBJECT_EVENT_TYPE.TELOSDELETE;
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (!exclusao && rootPK != null && Convert.ToInt32(rootPK) > 0)
				CompletarItensPeloMaterial(brabevexPb, Convert.ToInt32(rootPK));
			return salvos;
		}

		/// <summary>The saved output invoice's product lines naming a material take the material's description and NCM where they have
		/// none (as the entry invoice's lines do); 137's save calls it too.</summary>
		internal static void CompletarItensPeloMaterial(BrabevexPersistenceBroker pb, int idNota)
		{
			NotaFiscalSaida nota = new NotaFiscalSaida(pb);
			nota.Load(idNota);
			foreach (ItemNFSProduto item in nota.NotaFiscalDoItem)
				if (item.MaterialItem != null && (item.DescricaoMaterial.Length == 0 || item.ClassificacaoFiscalItem == null))
				{
					item.Edit();
					if (item.DescricaoMaterial.Length == 0)
						item.DescricaoMaterial = item.MaterialItem.Descricao;
					if (item.ClassificacaoFiscalItem == null)
						item.ClassificacaoFiscalItem = item.MaterialItem.ClassificacaoFiscalMaterial;
					item.Update();
				}
		}

		/// <summary>Quantity of each material (by key) on the product lines of the invoices.</summary>
		private Dictionary<string, decimal> TotalizarQuantidadeProdutos(NotasFiscaisSaida notas)
		{
			Dictionary<string, decimal> total = new Dictionary<string, decimal>();
			foreach (NotaFiscalSaida nota in notas)
				foreach (ItemNFSProduto item in nota.NotaFiscalDoItem)
					Somar(total, item.MaterialItem == null ? "" : item.MaterialItem.EKey, item.Quantidade);
			return total;
		}

		/// <summary>Quantity of each service (by key) on the service lines of the invoices.</summary>
		private Dictionary<string, decimal> TotalizarQuantidadeServicos(NotasFiscaisSaida notas)
		{
			Dictionary<string, decimal> total = new Dictionary<string, decimal>();
			foreach (NotaFiscalSaida nota in notas)
				foreach (ItemNFSServico item in nota.NotaFiscalDoItemServico)
					Somar(total, item.ServicoItem == null ? "" : item.ServicoItem.EKey, item.Quantidade);
			return total;
		}

		private static void Somar(Dictionary<string, decimal> total, string chave, decimal quantidade)
		{
			decimal anterior;
			total.TryGetValue(chave, out anterior);
			total[chave] = anterior + quantidade;
		}

		/// <summary>The company's ICMS substitution data for the destination state; null when it records none.</summary>
		private InfSubstTributaria ObterInformacoesSubstituicaoTributaria(Estado estado, Empresa empresa)
		{
			if (estado == null || empresa == null)
				return null;
			InfsSubstTributaria infs = new InfsSubstTributaria(brabevexPb);
			infs.FilterByEmpresaSubstituicao(empresa);
			infs.FilterByEstadoDestino(estado);
			infs.LoadSet();
			return infs.HasObjects ? infs.CurrentObject : null;
		}
	}
}
