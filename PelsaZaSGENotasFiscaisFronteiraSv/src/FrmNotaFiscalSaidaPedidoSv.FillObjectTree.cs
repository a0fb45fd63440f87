/*
 * Loads the outgoing invoices that match the caller's filters and writes one row per invoice into
 * the shared object-tree DataSet. Reference-valued properties are written together with their
 * matching "Type_" lookup tables. Invoices whose key is already in the table are skipped. In the
 * ListData and ObjectData views, each new invoice row is followed by calls to fourteen child form
 * providers, each given a link filter on the invoice key, so their rows land in the same DataSet.
 * The invoice cursor, the child providers and the reusable filter set are all released in finally
 * blocks, whether filling succeeds or throws.
 */
using System;
using Brabevex.Server.Forms;
using Brabevex.Context;
using Brabevex.Security;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using Brabevex.Net;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using System.Data;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	
	/// <summary>
	/// Forms Server-Side Class
	/// </summary>
	public partial class FrmNotaFiscalSaidaPedidoSv : Brabevex.Server.Forms.BrabevexDataEntrySv
	{
		
		/// <summary>
		/// Build the object tree.
		/// Forms Server-Side Method
		/// </summary>
		/// <param name="customPar">Custom Parameter</param>
		public void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, Boolean editMode, short topLimit, Boolean useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			// Starts as null so the outer finally can tell whether the constructor below ever
			// produced a wrapper to dispose.
			NotasFiscaisSaida wrapper = null;
			
			try
			{
				// The wrapper is built from brabevexPb and acts as a forward-only cursor over the
				// invoices that the next call leaves in it.
				wrapper = new NotasFiscaisSaida(brabevexPb);
				// The caller's filters, sorts, editMode, topLimit, useLike and bookmark are handed
				// to FilterObjects together with the wrapper; the loop below reads only what the
				// wrapper holds afterwards.
				FilterObjects(filters, sorts, editMode, topLimit, useLike, bookmark, wrapper, ref customPar);
				
				// With no matching objects the method adds nothing to objTree and never creates
				// the child providers or the filter set.
				if (wrapper.HasObjects)
				{
					// The invoice rows go into the table named by brabevexTableName; Rows.Find
					// further down needs this table to have a primary key, or DataTable throws
					// MissingPrimaryKeyException.
					DataTable objTreeTable = objTree.Tables[brabevexTableName];
					DataRow objTreeRow;
					// Key value from BrabevexGetObjectPK; it is used for the type rows and as the
					// value of every child link filter.
					Object objTreePK;
					NotaFiscalSaida obj = null;
					// Category table for this form's own type, filled through InstallTypeObject
					// only when brabevexAddObjCols is set.
					DataTable catTable = objTree.Tables["Type_" + brabevexTableName];
					
					// Lookup tables for referenced entities, found by "Type_" plus the entity's
					// full type name; DataSet.Tables returns null when a name is absent. Each is
					// passed as the last argument to SetRowField for the columns that hold that
					// entity.
					DataTable Type_CondicaoPagamento = objTree.Tables["Type_PelsaZa.SGE.Entidade.CondicaoPagamento"];
					DataTable Type_TipoDocumento = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoDocumento"];
					DataTable Type_Empresa = objTree.Tables["Type_PelsaZa.SGE.Entidade.Empresa"];
					DataTable Type_TipoOperacaoNF = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoOperacaoNF"];
					DataTable Type_Cliente = objTree.Tables["Type_PelsaZa.SGE.Entidade.Cliente"];
					DataTable Type_CFOp = objTree.Tables["Type_PelsaZa.SGE.Entidade.CFOp"];
					DataTable Type_AgenteComercial = objTree.Tables["Type_PelsaZa.SGE.Entidade.AgenteComercial"];
					DataTable Type_Natureza = objTree.Tables["Type_PelsaZa.SGE.Entidade.Natureza"];
					DataTable Type_Credor = objTree.Tables["Type_PelsaZa.SGE.Entidade.Credor"];
					DataTable Type_EnderecoEntrega = objTree.Tables["Type_PelsaZa.SGE.Entidade.EnderecoEntrega"];
					DataTable Type_Observacao = objTree.Tables["Type_PelsaZa.SGE.Entidade.Observacao"];
					DataTable Type_Estado = objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Estado"];
					DataTable Type_Pessoa = objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
					DataTable Type_Municipio = objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
					DataTable Type_LoteExportacao = objTree.Tables["Type_PelsaZa.SGE.Entidade.LoteExportacao"];
					DataTable Type_NotaFiscalSaida = objTree.Tables["Type_PelsaZa.SGE.Entidade.NotaFiscalSaida"];
					DataTable Type_ContaDeApuracao = objTree.Tables["Type_PelsaZa.SGE.Entidade.ContaDeApuracao"];
					DataTable Type_CentroResultado = objTree.Tables["Type_PelsaZa.SGE.Entidade.CentroResultado"];
					DataTable Type_ModeloDocumentoFiscal = objTree.Tables["Type_PelsaZa.SGE.Entidade.ModeloDocumentoFiscal"];
					DataTable Type_Motorista = objTree.Tables["Type_PelsaZa.SGE.Entidade.Motorista"];
					DataTable Type_TipoVeiculo = objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoVeiculo"];
					DataTable Type_Material = objTree.Tables["Type_PelsaZa.SGE.Entidade.Material"];
					DataTable Type_Responsavel = objTree.Tables["Type_PelsaZa.SGE.Entidade.Responsavel"];
					
					// Each provider is created once per call, before the loop, and reused for
					// every invoice row. The second argument names the relation it serves
					// ("PedidosNota", "Produtos" and so on). They are created even when the view
					// later skips child filling.
					IBrabevexDataFlowSv childFormNFSPedido = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPedidoNotaFiscalSaidaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPedidoNotaFiscalSaidaSv", "", "frm:1691", ""), "PedidosNota", ActivationInfo);
					IBrabevexDataFlowSv childFormItemNFSProduto = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmItemNFSProdutoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSProdutoSv", "", "frm:1606", ""), "Produtos", ActivationInfo);
					IBrabevexDataFlowSv childFormItemNFSServico = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmItemNFSServicoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSServicoSv", "", "frm:1609", ""), "Servicos", ActivationInfo);
					IBrabevexDataFlowSv childFormNFSTicketPA = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmNotaFSTicketPASv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFSTicketPASv", "", "frm:2825", ""), "ListaTickets", ActivationInfo);
					IBrabevexDataFlowSv childFormImpostoNFS = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmImpostoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmImpostoNFSSv", "", "frm:2912", ""), "Impostos", ActivationInfo);
					IBrabevexDataFlowSv childFormPreLancamentoContabilNFSx = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSxSv", "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv", "FrmPreLancamentoContabilNFSxSv", "", "frm:3100", ""), "PreLancamentosContabeis", ActivationInfo);
					IBrabevexDataFlowSv childFormPreLancNFSApuracao = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPreLancNFSApuracaoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPreLancNFSApuracaoSv", "", "frm:2435", ""), "Apuracao", ActivationInfo);
					IBrabevexDataFlowSv childFormNFSReferenciada = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferenciaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFiscalSaidaReferenciaSv", "", "frm:3264", ""), "NFSReferenciadas", ActivationInfo);
					IBrabevexDataFlowSv childFormPontoPassagemTransporte = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmPontoPassagemTransporteSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPontoPassagemTransporteSv", "", "frm:4056", ""), "PontosPassagem", ActivationInfo);
					IBrabevexDataFlowSv childFormDocumentoOriginarioCTe = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmDocumentoOriginarioCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmDocumentoOriginarioCTeSv", "", "frm:4060", ""), "DocumentosOriginarios", ActivationInfo);
					IBrabevexDataFlowSv childFormVeiculoCTe = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmVeiculoCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmVeiculoCTeSv", "", "frm:4062", ""), "Veiculos", ActivationInfo);
					IBrabevexDataFlowSv childFormSeguroCargaCTe = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmSeguroCargaCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmSeguroCargaCTeSv", "", "frm:4064", ""), "SegurosCarga", ActivationInfo);
					IBrabevexDataFlowSv childFormNFSReferenciadora_NFEReferenciada = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciadaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNFSReferenciadoraNFEReferenciadaSv", "", "frm:4147", ""), "NFEReferenciadas", ActivationInfo);
					IBrabevexDataFlowSv childFormProcessoReferenciadoDrawbackNFS = GetIDataFlowSvProvider(new BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmProcessoReferenciadoDrawbackNFSSv", "", "frm:5480", ""), "ProcessosReferenciadosDrawback", ActivationInfo);
					
					// One filter set is shared by all child calls; it is cleared and given a fresh
					// link filter before each one, so no child sees another child's filter.
					DataSet filtersTree = BrabevexFilter.MountSet(true);
					
					// All child sort arrays stay null and are passed as they are to every child
					// FillObjectTree call.
					string[] mySortsNFSPedido = null;
					string[] mySortsItemNFSProduto = null;
					string[] mySortsItemNFSServico = null;
					string[] mySortsNFSTicketPA = null;
					string[] mySortsImpostoNFS = null;
					string[] mySortsPreLancamentoContabilNFSx = null;
					string[] mySortsPreLancNFSApuracao = null;
					string[] mySortsNFSReferenciada = null;
					string[] mySortsPontoPassagemTransporte = null;
					string[] mySortsDocumentoOriginarioCTe = null;
					string[] mySortsVeiculoCTe = null;
					string[] mySortsSeguroCargaCTe = null;
					string[] mySortsNFSReferenciadora_NFEReferenciada = null;
					string[] mySortsProcessoReferenciadoDrawbackNFS = null;
					
					try
					{
						// Walks the wrapper until it is past the last object; MoveNext at the
						// bottom runs for every object, skipped duplicates included, so the loop
						// always advances.
						while (!wrapper.IsAfterLast)
						{
							obj = wrapper.CurrentObject;
							
							// Duplicate guard: if a row with obj.PKey is already in the table, for
							// example one written by an earlier fill into the same objTree, the
							// invoice is skipped along with all of its children.
							if (objTreeTable.Rows.Find(obj.PKey) == null)
							{
								objTreePK = BrabevexGetObjectPK(obj);
								
								// The category row is installed before the invoice row is built,
								// and only when brabevexAddObjCols is set.
								if (brabevexAddObjCols)
								{
									InstallTypeObject(catTable, obj, objTreePK, false, true, customPar);
								}
								
								// NewRow gives a detached row with the table's schema; every
								// column is set before Rows.Add, so the table never holds a
								// half-filled invoice row.
								objTreeRow = objTreeTable.NewRow();
								// Plain values use the five-argument SetRowField form: column
								// name, source object, property value and 0.
								SetRowField(objTreeRow, "AutoId", obj, obj.AutoId, 0);
								SetRowField(objTreeRow, "Numero", obj, obj.Numero, 0);
								// Reference-valued properties add a sixth argument, the lookup
								// table for the referenced entity type.
								SetRowField(objTreeRow, "EmpresaNota", obj, obj.EmpresaNota, 0, Type_Empresa);
								SetRowField(objTreeRow, "Serie", obj, obj.Serie, 0);
								SetRowField(objTreeRow, "TipoOperacaoNota", obj, obj.TipoOperacaoNota, 0, Type_TipoOperacaoNF);
								SetRowField(objTreeRow, "ModeloDocumento", obj, obj.ModeloDocumento, 0, Type_ModeloDocumentoFiscal);
								SetRowField(objTreeRow, "FinalidadeEmissao", obj, obj.FinalidadeEmissao, 0);
								SetRowField(objTreeRow, "Natureza", obj, obj.Natureza, 0, Type_Natureza);
								// NotaMae points to another invoice of the same entity type, so it
								// uses the NotaFiscalSaida lookup table.
								SetRowField(objTreeRow, "NotaMae", obj, obj.NotaMae, 0, Type_NotaFiscalSaida);
								SetRowField(objTreeRow, "DataEmissao", obj, obj.DataEmissao, 0);
								SetRowField(objTreeRow, "DataSaida", obj, obj.DataSaida, 0);
								SetRowField(objTreeRow, "HoraSaida", obj, obj.HoraSaida, 0);
								SetRowField(objTreeRow, "DataFaturamento", obj, obj.DataFaturamento, 0);
								SetRowField(objTreeRow, "CfopNota", obj, obj.CfopNota, 0, Type_CFOp);
								SetRowField(objTreeRow, "DescricaoCFOP", obj, obj.DescricaoCFOP, 0);
								SetRowField(objTreeRow, "ClienteNota", obj, obj.ClienteNota, 0, Type_Cliente);
								SetRowField(objTreeRow, "AgenteComercialNota", obj, obj.AgenteComercialNota, 0, Type_AgenteComercial);
								SetRowField(objTreeRow, "CondicaoPagamentoNota", obj, obj.CondicaoPagamentoNota, 0, Type_CondicaoPagamento);
								SetRowField(objTreeRow, "MeioPagamentoNota", obj, obj.MeioPagamentoNota, 0, Type_TipoDocumento);
								SetRowField(objTreeRow, "ValorTotalNota", obj, obj.ValorTotalNota, 0);
								SetRowField(objTreeRow, "ValorTotalICMS", obj, obj.ValorTotalICMS, 0);
								SetRowField(objTreeRow, "ValorTotalIPI", obj, obj.ValorTotalIPI, 0);
								SetRowField(objTreeRow, "ValorTotalISS", obj, obj.ValorTotalISS, 0);
								SetRowField(objTreeRow, "ValorTotalPIS", obj, obj.ValorTotalPIS, 0);
								SetRowField(objTreeRow, "ValorTotalCOFINS", obj, obj.ValorTotalCOFINS, 0);
								SetRowField(objTreeRow, "SituacaoFiscal", obj, obj.SituacaoFiscal, 0);
								SetRowField(objTreeRow, "Cancelada", obj, obj.Cancelada, 0);
								SetRowField(objTreeRow, "ChaveAcessoNFe", obj, obj.ChaveAcessoNFe, 0);
								SetRowField(objTreeRow, "TransportadorNota", obj, obj.TransportadorNota, 0, Type_Credor);
								SetRowField(objTreeRow, "TransportadorNome", obj, obj.TransportadorNome, 0);
								SetRowField(objTreeRow, "Placa", obj, obj.Placa, 0);
								SetRowField(objTreeRow, "UFPlacaTransportador", obj, obj.UFPlacaTransportador, 0);
								SetRowField(objTreeRow, "MunicipioPlaca", obj, obj.MunicipioPlaca, 0, Type_Municipio);
								SetRowField(objTreeRow, "MotoristaTransporte", obj, obj.MotoristaTransporte, 0, Type_Motorista);
								SetRowField(objTreeRow, "TipoEquipamentoTransporte", obj, obj.TipoEquipamentoTransporte, 0, Type_TipoVeiculo);
								SetRowField(objTreeRow, "ResponsavelFrete", obj, obj.ResponsavelFrete, 0);
								SetRowField(objTreeRow, "ValorFrete", obj, obj.ValorFrete, 0);
								SetRowField(objTreeRow, "BaseCalculoICMSFrete", obj, obj.BaseCalculoICMSFrete, 0);
								SetRowField(objTreeRow, "AliquotaICMSFrete", obj, obj.AliquotaICMSFrete, 0);
								SetRowField(objTreeRow, "ValorICMSFrete", obj, obj.ValorICMSFrete, 0);
								SetRowField(objTreeRow, "Marca", obj, obj.Marca, 0);
								SetRowField(objTreeRow, "PesoBruto", obj, obj.PesoBruto, 0);
								SetRowField(objTreeRow, "PesoLiquido", obj, obj.PesoLiquido, 0);
								SetRowField(objTreeRow, "QuantidadeVolumes", obj, obj.QuantidadeVolumes, 0);
								SetRowField(objTreeRow, "NumeroVolumes", obj, obj.NumeroVolumes, 0);
								SetRowField(objTreeRow, "Especie", obj, obj.Especie, 0);
								SetRowField(objTreeRow, "EnderecoEntrega", obj, obj.EnderecoEntrega, 0, Type_EnderecoEntrega);
								SetRowField(objTreeRow, "FreteValorST", obj, obj.FreteValorST, 0);
								SetRowField(objTreeRow, "FreteBaseCalculoICMSST", obj, obj.FreteBaseCalculoICMSST, 0);
								SetRowField(objTreeRow, "FreteAliquotaICMSST", obj, obj.FreteAliquotaICMSST, 0);
								SetRowField(objTreeRow, "FreteValorICMSST", obj, obj.FreteValorICMSST, 0);
								SetRowField(objTreeRow, "OrdemCompraCliente", obj, obj.OrdemCompraCliente, 0);
								SetRowField(objTreeRow, "ValorTotalDescontoComercial", obj, obj.ValorTotalDescontoComercial, 0);
								SetRowField(objTreeRow, "ValorTotalICMSDesoneracao", obj, obj.ValorTotalICMSDesoneracao, 0);
								SetRowField(objTreeRow, "Despesas", obj, obj.Despesas, 0);
								SetRowField(objTreeRow, "ValorSeguro", obj, obj.ValorSeguro, 0);
								SetRowField(objTreeRow, "ValorEmbalagem", obj, obj.ValorEmbalagem, 0);
								SetRowField(objTreeRow, "BaseCalculoSubstituicao", obj, obj.BaseCalculoSubstituicao, 0);
								SetRowField(objTreeRow, "ValorICMSSubstituicao", obj, obj.ValorICMSSubstituicao, 0);
								// AreaNegocioNota shares the Natureza lookup table with the
								// Natureza column.
								SetRowField(objTreeRow, "AreaNegocioNota", obj, obj.AreaNegocioNota, 0, Type_Natureza);
								SetRowField(objTreeRow, "ValorTotalFcpDestino", obj, obj.ValorTotalFcpDestino, 0);
								SetRowField(objTreeRow, "ValorTotalIcmsDestino", obj, obj.ValorTotalIcmsDestino, 0);
								SetRowField(objTreeRow, "ValorTotalIcmsRemetente", obj, obj.ValorTotalIcmsRemetente, 0);
								SetRowField(objTreeRow, "MunicipioPrestacaoServico", obj, obj.MunicipioPrestacaoServico, 0, Type_Municipio);
								SetRowField(objTreeRow, "DataExecucaoServico", obj, obj.DataExecucaoServico, 0);
								SetRowField(objTreeRow, "ObservacaoGeralNota", obj, obj.ObservacaoGeralNota, 0, Type_Observacao);
								SetRowField(objTreeRow, "Observacoes", obj, obj.Observacoes, 0);
								SetRowField(objTreeRow, "ObservacaoNotasFilhas", obj, obj.ObservacaoNotasFilhas, 0);
								// Remetente, Destinatario, Redespacho, ExpedidorCarga,
								// RecebedorCarga and LocalEntrega all write into the single Pessoa
								// lookup table.
								SetRowField(objTreeRow, "Remetente", obj, obj.Remetente, 0, Type_Pessoa);
								SetRowField(objTreeRow, "Destinatario", obj, obj.Destinatario, 0, Type_Pessoa);
								SetRowField(objTreeRow, "Redespacho", obj, obj.Redespacho, 0, Type_Pessoa);
								SetRowField(objTreeRow, "ExpedidorCarga", obj, obj.ExpedidorCarga, 0, Type_Pessoa);
								SetRowField(objTreeRow, "RecebedorCarga", obj, obj.RecebedorCarga, 0, Type_Pessoa);
								SetRowField(objTreeRow, "NaturezaCarga", obj, obj.NaturezaCarga, 0);
								SetRowField(objTreeRow, "TipoServicoTransporteNota", obj, obj.TipoServicoTransporteNota, 0);
								SetRowField(objTreeRow, "FormaPagamento", obj, obj.FormaPagamento, 0);
								// Coleta and Entrega share the Municipio lookup table with
								// MunicipioPlaca, MunicipioPrestacaoServico and the two
								// freight-calculation municipality columns.
								SetRowField(objTreeRow, "Coleta", obj, obj.Coleta, 0, Type_Municipio);
								SetRowField(objTreeRow, "Entrega", obj, obj.Entrega, 0, Type_Municipio);
								SetRowField(objTreeRow, "LocalEntrega", obj, obj.LocalEntrega, 0, Type_Pessoa);
								SetRowField(objTreeRow, "RedespachoFretePago", obj, obj.RedespachoFretePago, 0);
								SetRowField(objTreeRow, "CosignatarioFretePago", obj, obj.CosignatarioFretePago, 0);
								SetRowField(objTreeRow, "CaracteristicaAdicionalTranspo", obj, obj.CaracteristicaAdicionalTranspo, 0);
								SetRowField(objTreeRow, "CaracteristicaAdicionalServico", obj, obj.CaracteristicaAdicionalServico, 0);
								SetRowField(objTreeRow, "TipoDataProgramadaEntrega", obj, obj.TipoDataProgramadaEntrega, 0);
								SetRowField(objTreeRow, "DataProgramadaEntrega", obj, obj.DataProgramadaEntrega, 0);
								SetRowField(objTreeRow, "DataFinalProgramadaEntrega", obj, obj.DataFinalProgramadaEntrega, 0);
								SetRowField(objTreeRow, "TipoHoraProgramadaEntrega", obj, obj.TipoHoraProgramadaEntrega, 0);
								SetRowField(objTreeRow, "HoraProgramadaEntrega", obj, obj.HoraProgramadaEntrega, 0);
								SetRowField(objTreeRow, "HoraFinalProgramadaEntrega", obj, obj.HoraFinalProgramadaEntrega, 0);
								SetRowField(objTreeRow, "MunicipioOrigemCalculoFrete", obj, obj.MunicipioOrigemCalculoFrete, 0, Type_Municipio);
								SetRowField(objTreeRow, "MunicipioDestinoCalculoFrete", obj, obj.MunicipioDestinoCalculoFrete, 0, Type_Municipio);
								SetRowField(objTreeRow, "ObservacaoCTe", obj, obj.ObservacaoCTe, 0);
								SetRowField(objTreeRow, "CodigoOrigemTransporte", obj, obj.CodigoOrigemTransporte, 0);
								SetRowField(objTreeRow, "ProdutoPredominanteTransporte", obj, obj.ProdutoPredominanteTransporte, 0, Type_Material);
								SetRowField(objTreeRow, "OutrasCaracteristicasCarga", obj, obj.OutrasCaracteristicasCarga, 0);
								SetRowField(objTreeRow, "RNTRC", obj, obj.RNTRC, 0);
								SetRowField(objTreeRow, "DataPrevistaEntregaTransporte", obj, obj.DataPrevistaEntregaTransporte, 0);
								SetRowField(objTreeRow, "CTRB", obj, obj.CTRB, 0);
								SetRowField(objTreeRow, "SerieCTRB", obj, obj.SerieCTRB, 0);
								SetRowField(objTreeRow, "Lotacao", obj, obj.Lotacao, 0);
								SetRowField(objTreeRow, "Retirada", obj, obj.Retirada, 0);
								SetRowField(objTreeRow, "DetalhesRetirada", obj, obj.DetalhesRetirada, 0);
								SetRowField(objTreeRow, "EmbarqueUF", obj, obj.EmbarqueUF, 0, Type_Estado);
								SetRowField(objTreeRow, "EmbarqueLocal", obj, obj.EmbarqueLocal, 0);
								SetRowField(objTreeRow, "LoteExportacaoNota", obj, obj.LoteExportacaoNota, 0, Type_LoteExportacao);
								SetRowField(objTreeRow, "RegistroExportacao", obj, obj.RegistroExportacao, 0);
								SetRowField(objTreeRow, "DeclaracaoExportacao", obj, obj.DeclaracaoExportacao, 0);
								SetRowField(objTreeRow, "AtoConcessiorioDrawback", obj, obj.AtoConcessiorioDrawback, 0);
								SetRowField(objTreeRow, "NaturezaExportacao", obj, obj.NaturezaExportacao, 0);
								SetRowField(objTreeRow, "ChaveAcessoNFeExportIndireta", obj, obj.ChaveAcessoNFeExportIndireta, 0);
								SetRowField(objTreeRow, "Empreiteiro", obj, obj.Empreiteiro, 0, Type_Credor);
								SetRowField(objTreeRow, "EmpreiteiroVolumeDescarregado", obj, obj.EmpreiteiroVolumeDescarregado, 0);
								SetRowField(objTreeRow, "EmpreiteiroValorUnitarioVolume", obj, obj.EmpreiteiroValorUnitarioVolume, 0);
								SetRowField(objTreeRow, "EmpreiteiroPesoDescarregado", obj, obj.EmpreiteiroPesoDescarregado, 0);
								SetRowField(objTreeRow, "EmpreiteiroValorUnitarioPeso", obj, obj.EmpreiteiroValorUnitarioPeso, 0);
								SetRowField(objTreeRow, "EmpreiteiroValorTotal", obj, obj.EmpreiteiroValorTotal, 0);
								SetRowField(objTreeRow, "EmpreiteiroValorCTRC", obj, obj.EmpreiteiroValorCTRC, 0);
								SetRowField(objTreeRow, "EmpreiteiroData", obj, obj.EmpreiteiroData, 0);
								SetRowField(objTreeRow, "EmpreiteiroContaApuracao", obj, obj.EmpreiteiroContaApuracao, 0, Type_ContaDeApuracao);
								SetRowField(objTreeRow, "EmpreiteiroCentroResultado", obj, obj.EmpreiteiroCentroResultado, 0, Type_CentroResultado);
								SetRowField(objTreeRow, "ValorTotalProdutos", obj, obj.ValorTotalProdutos, 0);
								SetRowField(objTreeRow, "ValorTotalServicos", obj, obj.ValorTotalServicos, 0);
								SetRowField(objTreeRow, "ComissaoAgenteComercial", obj, obj.ComissaoAgenteComercial, 0);
								SetRowField(objTreeRow, "ComissaoCoordenador", obj, obj.ComissaoCoordenador, 0);
								SetRowField(objTreeRow, "MotivoCancelamento", obj, obj.MotivoCancelamento, 0);
								SetRowField(objTreeRow, "ResponsavelCancelamento", obj, obj.ResponsavelCancelamento, 0, Type_Responsavel);
								SetRowField(objTreeRow, "BaseCalculoCOFINS", obj, obj.BaseCalculoCOFINS, 0);
								SetRowField(objTreeRow, "BaseCalculoPIS", obj, obj.BaseCalculoPIS, 0);
								SetRowField(objTreeRow, "BaseCalculoICMS", obj, obj.BaseCalculoICMS, 0);
								// Framework columns are filled after the domain columns and before
								// the row is attached.
								FillBrabevexColumns(objTreeRow, obj);
								// After the row is attached, Rows.Find above will see its key, so
								// a later object with the same key in this loop is skipped.
								objTreeTable.Rows.Add(objTreeRow);
								
								// Child data is loaded only in the ListData and ObjectData views;
								// in any other view only the invoice rows and their lookup data
								// are written.
								if (brabevexActivationInfo.View == BrabevexFormView.ListData || brabevexActivationInfo.View == BrabevexFormView.ObjectData)
								{
								// A fresh copy of customPar is taken for each invoice and passed
								// by ref through the children in turn. If one child assigns a new
								// value, the next child of the same invoice sees it, but the
								// caller's customPar and the next invoice's copy do not.
								object childCustomPar = customPar;
								// Clear followed by one AddChildLinkFilter leaves exactly one link
								// condition: the child's link field equals this invoice's key.
								ClearLinkFilters(filtersTree);
								AddChildLinkFilter(filtersTree, "", "NFS", "=", objTreePK, "", "", "");
								
								// Every child call writes into the same objTree and types, with
								// editMode false, topLimit -1, useLike false and bookmark 0,
								// whatever the caller passed for those arguments.
								childFormNFSPedido.FillObjectTree(objTree, filtersTree, mySortsNFSPedido, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// Products and services both link through the NFSItem field, with
								// the same invoice key.
								AddChildLinkFilter(filtersTree, "", "NFSItem", "=", objTreePK, "", "", "");
								
								childFormItemNFSProduto.FillObjectTree(objTree, filtersTree, mySortsItemNFSProduto, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								AddChildLinkFilter(filtersTree, "", "NFSItem", "=", objTreePK, "", "", "");
								
								childFormItemNFSServico.FillObjectTree(objTree, filtersTree, mySortsItemNFSServico, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								AddChildLinkFilter(filtersTree, "", "NFS", "=", objTreePK, "", "", "");
								
								childFormNFSTicketPA.FillObjectTree(objTree, filtersTree, mySortsNFSTicketPA, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// This is the only link filter whose first argument is "AND"; all
								// the other child filters pass an empty string.
								AddChildLinkFilter(filtersTree, "AND", "NFSOrigem", "=", objTreePK, "", "", "");
								
								childFormImpostoNFS.FillObjectTree(objTree, filtersTree, mySortsImpostoNFS, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// Accounting pre-entries link through NFSOrigem, the same field
								// used for the tax rows just above.
								AddChildLinkFilter(filtersTree, "", "NFSOrigem", "=", objTreePK, "", "", "");
								
								childFormPreLancamentoContabilNFSx.FillObjectTree(objTree, filtersTree, mySortsPreLancamentoContabilNFSx, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// Settlement pre-entries link through DocumentoApuracao.
								AddChildLinkFilter(filtersTree, "", "DocumentoApuracao", "=", objTreePK, "", "", "");
								
								childFormPreLancNFSApuracao.FillObjectTree(objTree, filtersTree, mySortsPreLancNFSApuracao, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// The four transport children link on CTe and run in this order:
								// passage points, vehicles, originating documents, cargo
								// insurance.
								AddChildLinkFilter(filtersTree, "", "CTe", "=", objTreePK, "", "", "");
								
								childFormPontoPassagemTransporte.FillObjectTree(objTree, filtersTree, mySortsPontoPassagemTransporte, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								AddChildLinkFilter(filtersTree, "", "CTe", "=", objTreePK, "", "", "");
								
								childFormVeiculoCTe.FillObjectTree(objTree, filtersTree, mySortsVeiculoCTe, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								AddChildLinkFilter(filtersTree, "", "CTe", "=", objTreePK, "", "", "");
								
								childFormDocumentoOriginarioCTe.FillObjectTree(objTree, filtersTree, mySortsDocumentoOriginarioCTe, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								AddChildLinkFilter(filtersTree, "", "CTe", "=", objTreePK, "", "", "");
								
								childFormSeguroCargaCTe.FillObjectTree(objTree, filtersTree, mySortsSeguroCargaCTe, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// Referenced invoices link through NotaFiscalComplementar.
								AddChildLinkFilter(filtersTree, "", "NotaFiscalComplementar", "=", objTreePK, "", "", "");
								
								childFormNFSReferenciada.FillObjectTree(objTree, filtersTree, mySortsNFSReferenciada, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// Referenced electronic invoices link through NFSReferenciadora.
								AddChildLinkFilter(filtersTree, "", "NFSReferenciadora", "=", objTreePK, "", "", "");
								
								childFormNFSReferenciadora_NFEReferenciada.FillObjectTree(objTree, filtersTree, mySortsNFSReferenciadora_NFEReferenciada, false, -1, false, (Int16)0, types, ref childCustomPar);
								ClearLinkFilters(filtersTree);
								// Drawback processes link through NotaFiscal.
								AddChildLinkFilter(filtersTree, "", "NotaFiscal", "=", objTreePK, "", "", "");
								
								childFormProcessoReferenciadoDrawbackNFS.FillObjectTree(objTree, filtersTree, mySortsProcessoReferenciadoDrawbackNFS, false, -1, false, (Int16)0, types, ref childCustomPar);
								}
							}
							// Advancing here, outside the duplicate check, keeps the loop from
							// repeating forever on an object that was already in the table.
							wrapper.MoveNext();
						}
					}
					catch
					{
						// The exception is rethrown unchanged; the finally below still releases
						// the child resources before the outer handler sees the error.
						throw;
					}
					finally
					{
						// Runs whether the loop ends or throws. It drops the table references,
						// then disposes each child provider through an IDisposable cast, in the
						// order they were created, and finally disposes the shared filter set.
						// Every object returned by GetIDataFlowSvProvider here must therefore
						// implement IDisposable.
						objTreeTable = null;
						objTreeRow = null;
						catTable = null;
						Type_EnderecoEntrega = null;
						Type_NotaFiscalSaida = null;
						Type_ContaDeApuracao = null;
						Type_TipoDocumento = null;
						Type_CondicaoPagamento = null;
						Type_Credor = null;
						Type_Material = null;
						Type_Cliente = null;
						Type_AgenteComercial = null;
						Type_Estado = null;
						Type_Pessoa = null;
						Type_Municipio = null;
						Type_Observacao = null;
						Type_CFOp = null;
						Type_Empresa = null;
						Type_Responsavel = null;
						Type_LoteExportacao = null;
						Type_TipoOperacaoNF = null;
						Type_CentroResultado = null;
						Type_ModeloDocumentoFiscal = null;
						Type_Motorista = null;
						Type_TipoVeiculo = null;
						Type_Natureza = null;
						
						((IDisposable)childFormNFSPedido).Dispose();
						childFormNFSPedido = null;
						((IDisposable)childFormItemNFSProduto).Dispose();
						childFormItemNFSProduto = null;
						((IDisposable)childFormItemNFSServico).Dispose();
						childFormItemNFSServico = null;
						((IDisposable)childFormNFSTicketPA).Dispose();
						childFormNFSTicketPA = null;
						((IDisposable)childFormImpostoNFS).Dispose();
						childFormImpostoNFS = null;
						((IDisposable)childFormPreLancamentoContabilNFSx).Dispose();
						childFormPreLancamentoContabilNFSx = null;
						((IDisposable)childFormPreLancNFSApuracao).Dispose();
						childFormPreLancNFSApuracao = null;
						((IDisposable)childFormNFSReferenciada).Dispose();
						childFormNFSReferenciada = null;
						((IDisposable)childFormPontoPassagemTransporte).Dispose();
						childFormPontoPassagemTransporte = null;
						((IDisposable)childFormDocumentoOriginarioCTe).Dispose();
						childFormDocumentoOriginarioCTe = null;
						((IDisposable)childFormVeiculoCTe).Dispose();
						childFormVeiculoCTe = null;
						((IDisposable)childFormSeguroCargaCTe).Dispose();
						childFormSeguroCargaCTe = null;
						((IDisposable)childFormNFSReferenciadora_NFEReferenciada).Dispose();
						childFormNFSReferenciadora_NFEReferenciada = null;
						((IDisposable)childFormProcessoReferenciadoDrawbackNFS).Dispose();
						childFormProcessoReferenciadoDrawbackNFS = null;
						
						// The filter set is disposed last, after every child that used it has been
						// disposed.
						filtersTree.Dispose();
						filtersTree = null;
					}
				}
			}
			catch (Exception e)
			{
				// Thread.Exception is raised only when it does not already carry a positive
				// number, so an error number set before this point is kept rather than replaced
				// with code 44.
				if (Thread.Exception.Number <= 0)
				{
					// The message is the table name, then ", : ", then the inner message; a table
					// named "T" and an exception message "M" give "T, : M".
					Thread.Exception.Raise("BrabevexSv", 44, brabevexTableName + ", : " + e.Message, e);
				}
				// The bare throw rethrows the original exception with its stack trace, after the
				// error has been raised.
				throw;
			}
			finally
			{
				// The wrapper is null only if the NotasFiscaisSaida constructor threw; otherwise
				// it is disposed here on every path, success or failure.
				if (wrapper != null)
				{
					wrapper.Dispose();
					wrapper = null;
				}
			}
		}
		
	}
	
}
