/*
 * Builds the data tree for outgoing invoices. FilterObjects loads the matching invoices into a
 * NotasFiscaisSaida cursor, and FillObjectTree walks that cursor, writing one flat row for each
 * invoice whose PKey is not yet in the main table. Reference properties are written together with
 * the Type_ table of their entity class, and several properties share the same table. In Edit or
 * View mode the same objTree is then passed to fourteen child providers, each filtered on the
 * invoice's key through one reused filter set. The providers, the filter set and the cursor are
 * released in nested finally blocks, innermost first.
 */
using System;
using System.Data;
using PelsaZa.SGE.Entidade;
using Brabevex;
using Brabevex.Flow;
using Brabevex.Server;
using Brabevex.Server.Boundary;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Reflection;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	public partial class FrmNotaFiscalSaidaUniversalSv:BrabevexDataEntrySv, IBrabevexFormSv, IBrabevexSideSv, IBrabevexDataFlowSv, IDisposable
	{
		/// <summary>
		/// Loads the invoices that match the filters into the table named by brabevexTableName, one
		/// row per invoice, and fills the lookup tables for every referenced entity. In Edit or
		/// View mode it also asks each child screen's provider to add that invoice's children to
		/// the same objTree. Any failure is rethrown to the caller, and the invoice collection is
		/// always disposed.
		/// </summary>
		public void FillObjectTree( DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			// Declared outside the try so the outer finally can reach it. It stays null if the
			// constructor throws, and the finally then skips the dispose.
			NotasFiscaisSaida obj=null;
			try
			{
				// The collection is built from brabevexPb, the same value later passed to the
				// Romaneio controller for each invoice.
				obj=new NotasFiscaisSaida(brabevexPb);
				// FilterObjects applies the caller's filters, sorts, limit, like and bookmark
				// options to obj. customPar is passed by ref, so a value it sets reaches the
				// caller and is also the value the child calls below start from.
				FilterObjects(filters, sorts, editMode, topLimit, useLike, bookmark, obj, ref customPar);
				// With no matching invoice, nothing is added to objTree, no child provider is
				// created and only obj is disposed.
				if(obj.HasObjects)
				{
					// adiciona objeto
					DataTable dt=objTree.Tables[brabevexTableName];
					DataRow row;
					object objPK;
					NotaFiscalSaida child=null;
					// Type rows for the invoices themselves go in the table whose name is
					// brabevexTableName prefixed with Type_.
					DataTable dtTypes=objTree.Tables["Type_"+brabevexTableName];
					#region Loop para todos objetos
					// Each reference property is paired with the Type_ table of its entity class.
					// These tables are looked up once per call, not once per invoice, and the
					// DataSet indexer returns null for a name that is not present.
					DataTable dtEmpresaNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.Empresa"];
					DataTable dtTipoOperacaoNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoOperacaoNF"];
					DataTable dtClienteNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.Cliente"];
					DataTable dtCfopNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.CFOp"];
					DataTable dtCondicaoPagamentoNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.CondicaoPagamento"];
					DataTable dtMeioPagamentoNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoDocumento"];
					// EmpresaDestino and EmpresaNota resolve to the same Empresa table, so both
					// kinds of company reference land in one table.
					DataTable dtEmpresaDestino=objTree.Tables["Type_PelsaZa.SGE.Entidade.Empresa"];
					DataTable dtAlmoxarifadoDestino=objTree.Tables["Type_PelsaZa.SGE.Entidade.Almoxarifado"];
					DataTable dtNotaFiscalEntradaNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.NotaFiscalEntrada"];
					// The Credor table backs FornecedorNFE, dtCredor, Empreiteiro and, through the
					// dtTransportadorNota alias, TransportadorNota.
					DataTable dtFornecedorNFE=objTree.Tables["Type_PelsaZa.SGE.Entidade.Credor"];
					DataTable dtAgenteComercialNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.AgenteComercial"];
					DataTable dtNotaMae=objTree.Tables["Type_PelsaZa.SGE.Entidade.NotaFiscalSaida"];
					DataTable dtModeloDocumento=objTree.Tables["Type_PelsaZa.SGE.Entidade.ModeloDocumentoFiscal"];
					DataTable dtNatureza=objTree.Tables["Type_PelsaZa.SGE.Entidade.Natureza"];
					DataTable dtCredor=objTree.Tables["Type_PelsaZa.SGE.Entidade.Credor"];
					DataTable dtEnderecoEntrega=objTree.Tables["Type_PelsaZa.SGE.Entidade.EnderecoEntrega"];
					// The Municipio table backs MunicipioPlaca, MunicipioPrestacaoServico, Coleta,
					// Entrega and both freight calculation municipalities.
					DataTable dtMunicipioPlaca=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
					DataTable dtMotoristaTransporte=objTree.Tables["Type_PelsaZa.SGE.Entidade.Motorista"];
					DataTable dtTipoEquipamentoTransporte=objTree.Tables["Type_PelsaZa.SGE.Entidade.TipoVeiculo"];
					DataTable dtMunicipioPrestacaoServico=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
					DataTable dtEmbarqueUF=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Estado"];
					DataTable dtLoteExportacaoNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.LoteExportacao"];
					DataTable dtEmpreiteiro=objTree.Tables["Type_PelsaZa.SGE.Entidade.Credor"];
					DataTable dtEmpreiteiroContaApuracao=objTree.Tables["Type_PelsaZa.SGE.Entidade.ContaDeApuracao"];
					DataTable dtEmpreiteiroCentroResultado=objTree.Tables["Type_PelsaZa.SGE.Entidade.CentroResultado"];
					// AreaNegocioNota and Natureza share the Natureza table.
					DataTable dtAreaNegocioNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.Natureza"];
					// The Pessoa table backs Remetente, Destinatario, Redespacho, ExpedidorCarga,
					// RecebedorCarga and LocalEntrega.
					DataTable dtRemetente=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
					DataTable dtDestinatario=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
					DataTable dtRedespacho=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
					DataTable dtExpedidorCarga=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
					DataTable dtRecebedorCarga=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
					DataTable dtColeta=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
					DataTable dtEntrega=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
					DataTable dtLocalEntrega=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Pessoa"];
					DataTable dtMunicipioOrigemCalculoFrete=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
					DataTable dtMunicipioDestinoCalculoFrete=objTree.Tables["Type_PelsaZa.OfficeManager.Entidade.Municipio"];
					DataTable dtProdutoPredominanteTransporte=objTree.Tables["Type_PelsaZa.SGE.Entidade.Material"];
					DataTable dtObservacaoGeralNota=objTree.Tables["Type_PelsaZa.SGE.Entidade.Observacao"];
					// This table belongs to an entity from another namespace. It is only used for
					// the Romaneio column, which is filled after FillBrabevexColumns.
					DataTable dtRomaneio=objTree.Tables["Type_PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura"];
					DataTable dtResponsavelCancelamento=objTree.Tables["Type_PelsaZa.SGE.Entidade.Responsavel"];
					// Definição dos ponteiros para classes de negócio
					IBrabevexDataFlowSv IFrmPedidoNotaFiscalSaidaSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmPedidoNotaFiscalSaidaSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmPedidoNotaFiscalSaidaSv","","frm:1691",""), "Pedidos", ActivationInfo);
					IBrabevexDataFlowSv IFrmPreLancNFSApuracaoSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmPreLancNFSApuracaoSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmPreLancNFSApuracaoSv","","frm:2435",""), "Apuracao", ActivationInfo);
					IBrabevexDataFlowSv IFrmNotaFSTicketPASv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmNotaFSTicketPASv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmNotaFSTicketPASv","","frm:2825",""), "ListaTickets", ActivationInfo);
					IBrabevexDataFlowSv IFrmImpostoNFSSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmImpostoNFSSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmImpostoNFSSv","","frm:2912",""), "Impostos", ActivationInfo);
					IBrabevexDataFlowSv IFrmPontoPassagemTransporteSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmPontoPassagemTransporteSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmPontoPassagemTransporteSv","","frm:4056",""), "PontosPassagem", ActivationInfo);
					IBrabevexDataFlowSv IFrmDocumentoOriginarioCTeSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmDocumentoOriginarioCTeSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmDocumentoOriginarioCTeSv","","frm:4060",""), "DocumentosOriginarios", ActivationInfo);
					IBrabevexDataFlowSv IFrmVeiculoCTeSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmVeiculoCTeSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmVeiculoCTeSv","","frm:4062",""), "Veiculos", ActivationInfo);
					IBrabevexDataFlowSv IFrmSeguroCargaCTeSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmSeguroCargaCTeSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmSeguroCargaCTeSv","","frm:4064",""), "SegurosCarga", ActivationInfo);
					IBrabevexDataFlowSv IFrmNotaFiscalSaidaReferenciaSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmNotaFiscalSaidaReferenciaSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmNotaFiscalSaidaReferenciaSv","","frm:3264",""), "NFSReferenciadas", ActivationInfo);
					// Unlike the other providers, this one comes from the
					// Controladoria.Contabilidade namespace.
					IBrabevexDataFlowSv IFrmPreLancamentoContabilNFSxSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmPreLancamentoContabilNFSxSv","PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv","FrmPreLancamentoContabilNFSxSv","","frm:3100",""), "PreLancamentosContabeis", ActivationInfo);
					IBrabevexDataFlowSv IFrmNFSReferenciadoraNFEReferenciadaSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmNFSReferenciadoraNFEReferenciadaSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmNFSReferenciadoraNFEReferenciadaSv","","frm:4147",""), "NFEReferenciadas", ActivationInfo);
					IBrabevexDataFlowSv IFrmItemNFSProdutoUniversalSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmItemNFSProdutoUniversalSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmItemNFSProdutoUniversalSv","","frm:5184",""), "Produtos", ActivationInfo);
					IBrabevexDataFlowSv IFrmItemNFSServicoUniversalSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmItemNFSServicoUniversalSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmItemNFSServicoUniversalSv","","frm:5185",""), "Servicos", ActivationInfo);
					IBrabevexDataFlowSv IFrmProcessoReferenciadoDrawbackNFSSv = GetIDataFlowSvProvider(new BrabevexProviderInfo("","FrmProcessoReferenciadoDrawbackNFSSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmProcessoReferenciadoDrawbackNFSSv","","frm:5480",""), "ProcessosReferenciadosDrawback", ActivationInfo);
					#endregion //Loop
					// Declaração e instanciação de arrays vazios
					DataTable dtTransportadorNota = dtCredor;
					DataSet getChildsFilter=null;
					#region Childs
					// Each child call passes one of these as its sorts argument. All of them stay
					// null, so no sort order is handed to any child.
					string[] childs0=null;
					string[] childs1=null;
					string[] childs2=null;
					string[] childs3=null;
					string[] childs4=null;
					string[] childs5=null;
					string[] childs6=null;
					string[] childs7=null;
					string[] childs8=null;
					string[] childs9=null;
					string[] childs10=null;
					string[] childs11=null;
					string[] childs12=null;
					string[] childs13=null;
					#endregion //Childs
					#region Criacao de filtros para pegar objetos filhos em cada propriedade necessaria
					// A single filter set serves every child of every invoice. Before each child
					// call its link filters are cleared, and one link on the current invoice's key
					// is added.
					getChildsFilter=Brabevex.Flow.BrabevexFilter.MountSet(true);
					// The inner try makes sure the providers and the filter set are disposed even
					// if writing a row or a child call fails. The outer catch then records the
					// error and rethrows it.
					try
					{
						// Cursor-style loop: CurrentObject reads the current invoice, and MoveNext
						// at the end of the body advances the cursor, whether or not the invoice
						// was written.
						while(!obj.IsAfterLast)
						{
							child=obj.CurrentObject;
							// An invoice whose PKey is already in the table is skipped entirely,
							// including its type row and its children. For example, if invoice 10
							// was added by an earlier call on the same objTree, this pass only
							// moves on to the next invoice, so no duplicate row is created.
							if(dt.Rows.Find(child.PKey)==null)
							{
								#region  Obtem objPK
								// The key obtained here, not child.PKey, is what every child link
								// filter below compares against.
								objPK=BrabevexGetObjectPK(child);
								#endregion
								#region AddTypeObject
								// The type row is added only when brabevexAddObjCols is set. It is
								// added before the data row.
								if(brabevexAddObjCols)
									InstallTypeObject(dtTypes,child,objPK,false,true,customPar);
								#endregion
								// The row is filled field by field and only added to the table at
								// the end. A failure partway through therefore leaves no
								// half-filled row in the table.
								row = dt.NewRow();
								// Reference fields pass their Type_ table as the last argument.
								// Scalar fields such as AutoId, dates and totals pass none.
								SetRowField(row, "EmpresaNota", child, child.EmpresaNota, 0, dtEmpresaNota);
								// AutoId is also the value used further down to look up the
								// Romaneio.
								SetRowField(row, "AutoId", child, child.AutoId, 0);
								SetRowField(row, "Numero", child, child.Numero, 0);
								SetRowField(row, "ValorTotalNota", child, child.ValorTotalNota, 0);
								SetRowField(row, "Serie", child, child.Serie, 0);
								SetRowField(row, "DataEmissao", child, child.DataEmissao, 0);
								SetRowField(row, "DataSaida", child, child.DataSaida, 0);
								SetRowField(row, "HoraSaida", child, child.HoraSaida, 0);
								SetRowField(row, "DataFaturamento", child, child.DataFaturamento, 0);
								SetRowField(row, "TipoOperacaoNota", child, child.TipoOperacaoNota, 0, dtTipoOperacaoNota);
								SetRowField(row, "ModeloDocumento", child, child.ModeloDocumento, 0, dtModeloDocumento);
								SetRowField(row, "FinalidadeEmissao", child, child.FinalidadeEmissao, 0);
								SetRowField(row, "AgenteComercialNota", child, child.AgenteComercialNota, 0, dtAgenteComercialNota);
								SetRowField(row, "NotaFiscalEntradaNota", child, child.NotaFiscalEntradaNota, 0, dtNotaFiscalEntradaNota);
								SetRowField(row, "FornecedorNFE", child, child.FornecedorNFE, 0, dtFornecedorNFE);
								SetRowField(row, "EmpresaDestino", child, child.EmpresaDestino, 0, dtEmpresaDestino);
								SetRowField(row, "AlmoxarifadoDestino", child, child.AlmoxarifadoDestino, 0, dtAlmoxarifadoDestino);
								// NotaMae refers to another invoice of the same entity class. It
								// is paired with the NotaFiscalSaida type table, not with dt.
								SetRowField(row, "NotaMae", child, child.NotaMae, 0, dtNotaMae);
								SetRowField(row, "ClienteNota", child, child.ClienteNota, 0, dtClienteNota);
								SetRowField(row, "Natureza", child, child.Natureza, 0, dtNatureza);
								SetRowField(row, "CfopNota", child, child.CfopNota, 0, dtCfopNota);
								SetRowField(row, "DescricaoCFOP", child, child.DescricaoCFOP, 0);
								SetRowField(row, "CondicaoPagamentoNota", child, child.CondicaoPagamentoNota, 0, dtCondicaoPagamentoNota);
								SetRowField(row, "MeioPagamentoNota", child, child.MeioPagamentoNota, 0, dtMeioPagamentoNota);
								SetRowField(row, "ValorTotalICMS", child, child.ValorTotalICMS, 0);
								SetRowField(row, "ValorTotalIPI", child, child.ValorTotalIPI, 0);
								SetRowField(row, "ValorTotalISS", child, child.ValorTotalISS, 0);
								SetRowField(row, "ComissaoAgenteComercial", child, child.ComissaoAgenteComercial, 0);
								SetRowField(row, "ValorTotalPIS", child, child.ValorTotalPIS, 0);
								SetRowField(row, "ValorTotalCOFINS", child, child.ValorTotalCOFINS, 0);
								SetRowField(row, "ComissaoCoordenador", child, child.ComissaoCoordenador, 0);
								SetRowField(row, "SituacaoFiscal", child, child.SituacaoFiscal, 0);
								SetRowField(row, "Cancelada", child, child.Cancelada, 0);
								// Paired with the Credor table through dtTransportadorNota.
								SetRowField(row, "TransportadorNota", child, child.TransportadorNota, 0, dtTransportadorNota);
								SetRowField(row, "TransportadorNome", child, child.TransportadorNome, 0);
								SetRowField(row, "Placa", child, child.Placa, 0);
								SetRowField(row, "UFPlacaTransportador", child, child.UFPlacaTransportador, 0);
								SetRowField(row, "MunicipioPlaca", child, child.MunicipioPlaca, 0, dtMunicipioPlaca);
								SetRowField(row, "MotoristaTransporte", child, child.MotoristaTransporte, 0, dtMotoristaTransporte);
								SetRowField(row, "TipoEquipamentoTransporte", child, child.TipoEquipamentoTransporte, 0, dtTipoEquipamentoTransporte);
								SetRowField(row, "ResponsavelFrete", child, child.ResponsavelFrete, 0);
								SetRowField(row, "ValorFrete", child, child.ValorFrete, 0);
								SetRowField(row, "BaseCalculoICMSFrete", child, child.BaseCalculoICMSFrete, 0);
								SetRowField(row, "AliquotaICMSFrete", child, child.AliquotaICMSFrete, 0);
								SetRowField(row, "ValorICMSFrete", child, child.ValorICMSFrete, 0);
								SetRowField(row, "Marca", child, child.Marca, 0);
								SetRowField(row, "PesoBruto", child, child.PesoBruto, 0);
								SetRowField(row, "PesoLiquido", child, child.PesoLiquido, 0);
								SetRowField(row, "QuantidadeVolumes", child, child.QuantidadeVolumes, 0);
								SetRowField(row, "NumeroVolumes", child, child.NumeroVolumes, 0);
								SetRowField(row, "Especie", child, child.Especie, 0);
								SetRowField(row, "EnderecoEntrega", child, child.EnderecoEntrega, 0, dtEnderecoEntrega);
								SetRowField(row, "FreteValorST", child, child.FreteValorST, 0);
								SetRowField(row, "FreteBaseCalculoICMSST", child, child.FreteBaseCalculoICMSST, 0);
								SetRowField(row, "FreteAliquotaICMSST", child, child.FreteAliquotaICMSST, 0);
								SetRowField(row, "FreteValorICMSST", child, child.FreteValorICMSST, 0);
								SetRowField(row, "OrdemCompraCliente", child, child.OrdemCompraCliente, 0);
								SetRowField(row, "ValorTotalDescontoComercial", child, child.ValorTotalDescontoComercial, 0);
								SetRowField(row, "Despesas", child, child.Despesas, 0);
								SetRowField(row, "ValorSeguro", child, child.ValorSeguro, 0);
								SetRowField(row, "ValorEmbalagem", child, child.ValorEmbalagem, 0);
								SetRowField(row, "AreaNegocioNota", child, child.AreaNegocioNota, 0, dtAreaNegocioNota);
								SetRowField(row, "BaseCalculoSubstituicao", child, child.BaseCalculoSubstituicao, 0);
								SetRowField(row, "ValorICMSSubstituicao", child, child.ValorICMSSubstituicao, 0);
								SetRowField(row, "ValorTotalICMSDesoneracao", child, child.ValorTotalICMSDesoneracao, 0);
								SetRowField(row, "ValorTotalFcpDestino", child, child.ValorTotalFcpDestino, 0);
								SetRowField(row, "ValorTotalIcmsDestino", child, child.ValorTotalIcmsDestino, 0);
								SetRowField(row, "ValorTotalIcmsRemetente", child, child.ValorTotalIcmsRemetente, 0);
								SetRowField(row, "MunicipioPrestacaoServico", child, child.MunicipioPrestacaoServico, 0, dtMunicipioPrestacaoServico);
								SetRowField(row, "DataExecucaoServico", child, child.DataExecucaoServico, 0);
								SetRowField(row, "ObservacaoGeralNota", child, child.ObservacaoGeralNota, 0, dtObservacaoGeralNota);
								SetRowField(row, "Observacoes", child, child.Observacoes, 0);
								SetRowField(row, "ObservacaoNotasFilhas", child, child.ObservacaoNotasFilhas, 0);
								SetRowField(row, "Remetente", child, child.Remetente, 0, dtRemetente);
								SetRowField(row, "Destinatario", child, child.Destinatario, 0, dtDestinatario);
								SetRowField(row, "Redespacho", child, child.Redespacho, 0, dtRedespacho);
								SetRowField(row, "ExpedidorCarga", child, child.ExpedidorCarga, 0, dtExpedidorCarga);
								SetRowField(row, "RecebedorCarga", child, child.RecebedorCarga, 0, dtRecebedorCarga);
								SetRowField(row, "NaturezaCarga", child, child.NaturezaCarga, 0);
								SetRowField(row, "TipoServicoTransporteNota", child, child.TipoServicoTransporteNota, 0);
								SetRowField(row, "FormaPagamento", child, child.FormaPagamento, 0);
								SetRowField(row, "Coleta", child, child.Coleta, 0, dtColeta);
								SetRowField(row, "Entrega", child, child.Entrega, 0, dtEntrega);
								SetRowField(row, "LocalEntrega", child, child.LocalEntrega, 0, dtLocalEntrega);
								SetRowField(row, "RedespachoFretePago", child, child.RedespachoFretePago, 0);
								SetRowField(row, "CosignatarioFretePago", child, child.CosignatarioFretePago, 0);
								SetRowField(row, "CaracteristicaAdicionalTranspo", child, child.CaracteristicaAdicionalTranspo, 0);
								SetRowField(row, "CaracteristicaAdicionalServico", child, child.CaracteristicaAdicionalServico, 0);
								SetRowField(row, "TipoDataProgramadaEntrega", child, child.TipoDataProgramadaEntrega, 0);
								SetRowField(row, "DataProgramadaEntrega", child, child.DataProgramadaEntrega, 0);
								SetRowField(row, "DataFinalProgramadaEntrega", child, child.DataFinalProgramadaEntrega, 0);
								SetRowField(row, "TipoHoraProgramadaEntrega", child, child.TipoHoraProgramadaEntrega, 0);
								SetRowField(row, "HoraProgramadaEntrega", child, child.HoraProgramadaEntrega, 0);
								SetRowField(row, "HoraFinalProgramadaEntrega", child, child.HoraFinalProgramadaEntrega, 0);
								SetRowField(row, "MunicipioOrigemCalculoFrete", child, child.MunicipioOrigemCalculoFrete, 0, dtMunicipioOrigemCalculoFrete);
								SetRowField(row, "MunicipioDestinoCalculoFrete", child, child.MunicipioDestinoCalculoFrete, 0, dtMunicipioDestinoCalculoFrete);
								SetRowField(row, "ObservacaoCTe", child, child.ObservacaoCTe, 0);
								SetRowField(row, "CodigoOrigemTransporte", child, child.CodigoOrigemTransporte, 0);
								SetRowField(row, "ProdutoPredominanteTransporte", child, child.ProdutoPredominanteTransporte, 0, dtProdutoPredominanteTransporte);
								SetRowField(row, "OutrasCaracteristicasCarga", child, child.OutrasCaracteristicasCarga, 0);
								SetRowField(row, "RNTRC", child, child.RNTRC, 0);
								SetRowField(row, "DataPrevistaEntregaTransporte", child, child.DataPrevistaEntregaTransporte, 0);
								SetRowField(row, "CTRB", child, child.CTRB, 0);
								SetRowField(row, "SerieCTRB", child, child.SerieCTRB, 0);
								SetRowField(row, "Lotacao", child, child.Lotacao, 0);
								SetRowField(row, "Retirada", child, child.Retirada, 0);
								SetRowField(row, "DetalhesRetirada", child, child.DetalhesRetirada, 0);
								SetRowField(row, "ValorDespacho", child, child.ValorDespacho, 0);
								SetRowField(row, "ValorOutros", child, child.ValorOutros, 0);
								SetRowField(row, "ValorPedagio", child, child.ValorPedagio, 0);
								SetRowField(row, "ValorSECCAT", child, child.ValorSECCAT, 0);
								SetRowField(row, "EmbarqueUF", child, child.EmbarqueUF, 0, dtEmbarqueUF);
								SetRowField(row, "EmbarqueLocal", child, child.EmbarqueLocal, 0);
								SetRowField(row, "LoteExportacaoNota", child, child.LoteExportacaoNota, 0, dtLoteExportacaoNota);
								SetRowField(row, "RegistroExportacao", child, child.RegistroExportacao, 0);
								SetRowField(row, "DeclaracaoExportacao", child, child.DeclaracaoExportacao, 0);
								SetRowField(row, "AtoConcessiorioDrawback", child, child.AtoConcessiorioDrawback, 0);
								SetRowField(row, "NaturezaExportacao", child, child.NaturezaExportacao, 0);
								SetRowField(row, "ChaveAcessoNFeExportIndireta", child, child.ChaveAcessoNFeExportIndireta, 0);
								SetRowField(row, "Empreiteiro", child, child.Empreiteiro, 0, dtEmpreiteiro);
								SetRowField(row, "EmpreiteiroVolumeDescarregado", child, child.EmpreiteiroVolumeDescarregado, 0);
								SetRowField(row, "EmpreiteiroValorUnitarioVolume", child, child.EmpreiteiroValorUnitarioVolume, 0);
								SetRowField(row, "EmpreiteiroPesoDescarregado", child, child.EmpreiteiroPesoDescarregado, 0);
								SetRowField(row, "EmpreiteiroValorUnitarioPeso", child, child.EmpreiteiroValorUnitarioPeso, 0);
								SetRowField(row, "EmpreiteiroValorTotal", child, child.EmpreiteiroValorTotal, 0);
								SetRowField(row, "EmpreiteiroValorCTRC", child, child.EmpreiteiroValorCTRC, 0);
								SetRowField(row, "EmpreiteiroData", child, child.EmpreiteiroData, 0);
								SetRowField(row, "EmpreiteiroContaApuracao", child, child.EmpreiteiroContaApuracao, 0, dtEmpreiteiroContaApuracao);
								SetRowField(row, "EmpreiteiroCentroResultado", child, child.EmpreiteiroCentroResultado, 0, dtEmpreiteiroCentroResultado);
								SetRowField(row, "ValorTotalProdutos", child, child.ValorTotalProdutos, 0);
								SetRowField(row, "ValorTotalServicos", child, child.ValorTotalServicos, 0);
								SetRowField(row, "ChaveAcessoNFe", child, child.ChaveAcessoNFe, 0);
								SetRowField(row, "MotivoCancelamento", child, child.MotivoCancelamento, 0);
								SetRowField(row, "ResponsavelCancelamento", child, child.ResponsavelCancelamento, 0, dtResponsavelCancelamento);
								SetRowField(row, "BaseCalculoCOFINS", child, child.BaseCalculoCOFINS, 0);
								SetRowField(row, "BaseCalculoPIS", child, child.BaseCalculoPIS, 0);
								SetRowField(row, "BaseCalculoICMS", child, child.BaseCalculoICMS, 0);
								// Runs after all the named fields have been set, so any column it
								// writes replaces a value set above.
								FillBrabevexColumns(row, child);
								#region Preenche colunas virtuais
								// Romaneio has no property on the invoice. It is looked up by
								// AutoId through a new controller that is created for each
								// invoice.
								object objRomaneio = (new PelsaZa.SGE.Siderurgia.BaseFlorestal.ControleSv.ControleRomaneioSilvicultura(brabevexPb)).ObterRomaneio(child.AutoId);
								// When no romaneio is found, the column is left unset rather than
								// written with null.
								if (objRomaneio != null)
									{
										SetRowField(row, "Romaneio", child, objRomaneio, 0, dtRomaneio);
									}
								#endregion
								// The parent row is already in the table before any child provider
								// runs for it.
								dt.Rows.Add(row);
								// Children are loaded only when the form is activated in Edit or
								// View. In any other view, only invoice rows and type rows are
								// produced.
								if(brabevexActivationInfo.View==BrabevexActivationViewType.Edit || brabevexActivationInfo.View==BrabevexActivationViewType.View)
								{
									#region Caso o objeto deva ter seus filhos atualizados, faz o include dos filhos nele
								// NFS
								object _custompar_1 = customPar;
								// Clearing first leaves only the link added next. Without it, the
								// previous child's link on another column would also apply to this
								// call.
								ClearLinkFilters(getChildsFilter);
								// Selects the child rows whose NFS column equals this invoice's
								// key.
								AddChildLinkFilter(getChildsFilter,"","NFS","=", objPK, "", "", "");
								// Every child call passes the same fixed arguments (editMode
								// false, topLimit -1, useLike false, bookmark 0) and the same
								// objTree and types, so all children write into this one tree.
								IFrmPedidoNotaFiscalSaidaSv.FillObjectTree(objTree, getChildsFilter, childs0, false, -1, false, 0, types, ref _custompar_1);
								// NFSItem
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NFSItem","=", objPK, "", "", "");
								// The product and service item providers both link through
								// NFSItem, each with its own call.
								IFrmItemNFSProdutoUniversalSv.FillObjectTree(objTree, getChildsFilter, childs1, false, -1, false, 0, types, ref _custompar_1);
								// NFSItem
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NFSItem","=", objPK, "", "", "");
								IFrmItemNFSServicoUniversalSv.FillObjectTree(objTree, getChildsFilter, childs2, false, -1, false, 0, types, ref _custompar_1);
								// NFS
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NFS","=", objPK, "", "", "");
								// The ticket list links through NFS, like the order provider
								// above.
								IFrmNotaFSTicketPASv.FillObjectTree(objTree, getChildsFilter, childs3, false, -1, false, 0, types, ref _custompar_1);
								// NFSOrigem
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NFSOrigem","=", objPK, "", "", "");
								// This provider and the PreLancamentoContabil provider both link
								// through NFSOrigem.
								IFrmImpostoNFSSv.FillObjectTree(objTree, getChildsFilter, childs4, false, -1, false, 0, types, ref _custompar_1);
								// CTe
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","CTe","=", objPK, "", "", "");
								// The next four providers each filter on the same CTe link column.
								IFrmPontoPassagemTransporteSv.FillObjectTree(objTree, getChildsFilter, childs5, false, -1, false, 0, types, ref _custompar_1);
								// CTe
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","CTe","=", objPK, "", "", "");
								IFrmVeiculoCTeSv.FillObjectTree(objTree, getChildsFilter, childs6, false, -1, false, 0, types, ref _custompar_1);
								// CTe
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","CTe","=", objPK, "", "", "");
								IFrmDocumentoOriginarioCTeSv.FillObjectTree(objTree, getChildsFilter, childs7, false, -1, false, 0, types, ref _custompar_1);
								// CTe
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","CTe","=", objPK, "", "", "");
								IFrmSeguroCargaCTeSv.FillObjectTree(objTree, getChildsFilter, childs8, false, -1, false, 0, types, ref _custompar_1);
								// NotaFiscalComplementar
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NotaFiscalComplementar","=", objPK, "", "", "");
								// Links through NotaFiscalComplementar.
								IFrmNotaFiscalSaidaReferenciaSv.FillObjectTree(objTree, getChildsFilter, childs9, false, -1, false, 0, types, ref _custompar_1);
								// NFSReferenciadora
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NFSReferenciadora","=", objPK, "", "", "");
								// Links through NFSReferenciadora.
								IFrmNFSReferenciadoraNFEReferenciadaSv.FillObjectTree(objTree, getChildsFilter, childs10, false, -1, false, 0, types, ref _custompar_1);
								// NFSOrigem
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NFSOrigem","=", objPK, "", "", "");
								IFrmPreLancamentoContabilNFSxSv.FillObjectTree(objTree, getChildsFilter, childs11, false, -1, false, 0, types, ref _custompar_1);
								// DocumentoApuracao
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","DocumentoApuracao","=", objPK, "", "", "");
								// Links through DocumentoApuracao.
								IFrmPreLancNFSApuracaoSv.FillObjectTree(objTree, getChildsFilter, childs12, false, -1, false, 0, types, ref _custompar_1);
								// NotaFiscal
								ClearLinkFilters(getChildsFilter);
								AddChildLinkFilter(getChildsFilter,"","NotaFiscal","=", objPK, "", "", "");
								// Last child call for this invoice. Its link column is NotaFiscal.
								IFrmProcessoReferenciadoDrawbackNFSSv.FillObjectTree(objTree, getChildsFilter, childs13, false, -1, false, 0, types, ref _custompar_1);
								#endregion
							}
						}
						// Runs for every invoice, whether written or skipped. Without it, the loop
						// would keep reading the same invoice.
						obj.MoveNext();
					 }
					}
					catch
					{
						// Rethrows the exception unchanged, so the finally still runs and the
						// outer catch receives the original exception.
						throw;
					}
					finally
					{
						#region Dispose de todos os arrays utilizados como parametro
						// Clears the local references only. The tables stay in objTree and are not
						// disposed.
						dt=null;
						row=null;
						dtTypes=null;
						dtTransportadorNota=null;
						dtEmpresaNota=null;
						dtEmpreiteiroCentroResultado=null;
						dtCondicaoPagamentoNota=null;
						dtAgenteComercialNota=null;
						dtAlmoxarifadoDestino=null;
						dtAreaNegocioNota=null;
						dtClienteNota=null;
						dtEmpreiteiro=null;
						dtEmpresaDestino=null;
						dtTipoOperacaoNota=null;
						dtNotaFiscalEntradaNota=null;
						dtNotaMae=null;
						dtMunicipioPlaca=null;
						dtMotoristaTransporte=null;
						dtCfopNota=null;
						dtLoteExportacaoNota=null;
						dtNatureza=null;
						dtEmpreiteiroContaApuracao=null;
						dtEnderecoEntrega=null;
						dtEmbarqueUF=null;
						dtMeioPagamentoNota=null;
						dtModeloDocumento=null;
						dtTipoEquipamentoTransporte=null;
						dtRomaneio=null;
						dtCredor=null;
						dtFornecedorNFE=null;
						dtResponsavelCancelamento=null;
						dtMunicipioPrestacaoServico=null;
						dtObservacaoGeralNota=null;
						dtProdutoPredominanteTransporte=null;
						dtRemetente=null;
						dtDestinatario=null;
						dtRedespacho=null;
						dtExpedidorCarga=null;
						dtLocalEntrega=null;
						dtRecebedorCarga=null;
						dtColeta=null;
						dtMunicipioDestinoCalculoFrete=null;
						dtEntrega=null;
						dtMunicipioOrigemCalculoFrete=null;
						#endregion
						#region Dispose dos ponteiros do FRONTEIRA.SV
						// Each provider obtained before the loop is disposed here, in an order
						// different from the order of creation and from the order of the child
						// calls.
						IFrmPedidoNotaFiscalSaidaSv.Dispose();
						IFrmPedidoNotaFiscalSaidaSv=null;
						IFrmPreLancNFSApuracaoSv.Dispose();
						IFrmPreLancNFSApuracaoSv=null;
						IFrmNotaFSTicketPASv.Dispose();
						IFrmNotaFSTicketPASv=null;
						IFrmImpostoNFSSv.Dispose();
						IFrmImpostoNFSSv=null;
						IFrmPreLancamentoContabilNFSxSv.Dispose();
						IFrmPreLancamentoContabilNFSxSv=null;
						IFrmNotaFiscalSaidaReferenciaSv.Dispose();
						IFrmNotaFiscalSaidaReferenciaSv=null;
						IFrmPontoPassagemTransporteSv.Dispose();
						IFrmPontoPassagemTransporteSv=null;
						IFrmDocumentoOriginarioCTeSv.Dispose();
						IFrmDocumentoOriginarioCTeSv=null;
						IFrmVeiculoCTeSv.Dispose();
						IFrmVeiculoCTeSv=null;
						IFrmSeguroCargaCTeSv.Dispose();
						IFrmSeguroCargaCTeSv=null;
						IFrmNFSReferenciadoraNFEReferenciadaSv.Dispose();
						IFrmNFSReferenciadoraNFEReferenciadaSv=null;
						IFrmItemNFSProdutoUniversalSv.Dispose();
						IFrmItemNFSProdutoUniversalSv=null;
						IFrmItemNFSServicoUniversalSv.Dispose();
						IFrmItemNFSServicoUniversalSv=null;
						IFrmProcessoReferenciadoDrawbackNFSSv.Dispose();
						IFrmProcessoReferenciadoDrawbackNFSSv=null;
						#endregion
						// getChildsFilter is assigned before the inner try, so it is never null at
						// this point.
						getChildsFilter.Dispose();
						getChildsFilter=null;
					}
				}
			}
			catch(Exception e)
			{
				// Records an error only when Thread.Exception does not already hold a positive
				// number, so an error recorded earlier keeps its place. The message starts with
				// the table name.
				if(Thread.Exception.Number<=0)
				Thread.Exception.Raise("BrabevexSv", 44, brabevexTableName+", : "+e.Message,e);
				// The original exception is rethrown after it has been recorded, so the caller
				// still receives it.
				throw;
			}
			finally
			{
				// Runs on success and on failure, so obj is disposed even when FilterObjects or a
				// child call throws.
				if(obj!=null)
				{
					obj.Dispose();
					obj=null;
				}
			}
		}
		#endregion
}
}
