/*
 * Maps screen control names to invoice property names and builds two DataSets for the
 * outgoing-invoice form: an object tree and an initialization set. MountObjectTree adds the
 * invoice table, then mounts each child subform and links it back through a named relation.
 * FillInitInfoSet adds localization, the selection screen when the form is top-level, the lookup
 * lists, each subform's init data, the reference tables and, last, the invoice series. Both
 * methods write this form's type id into the shared forms table before doing anything else. Both
 * pass a local copy of customPar through their subform calls, one after another.
 */
using System;
using System.Collections;
using System.Data;

using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Server;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Flow;

using PelsaZa.SGE.Enumeracoes;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	public partial class FrmNotaFiscalSaidaPedidoSv: BrabevexDataEntrySv , IBrabevexSideSv , IBrabevexDataFlowSv, IBrabevexFormSv, IDisposable 
	{
		#region Overriden methods
		/// <summary>
		/// Adds no rule of its own. It returns whatever permission table the base class builds for
		/// obj and customPar, so behavior comes entirely from the base.
		/// </summary>
		protected override BrabevexHashTable GetObjectPermissions(BrabevexPersistentObject obj, object customPar)
		{
			BrabevexHashTable result;

			result = base.GetObjectPermissions(obj, customPar);

			return result;
		}

		/// <summary>
		/// Turns a control name into the name of the invoice property it is bound to. Matching
		/// ignores case because the switch compares ctrlName.ToUpper() against upper-case labels.
		/// For example, "valorTotalIcms" becomes "VALORTOTALICMS" and returns "ValorTotalICMS". A
		/// null ctrlName throws a NullReferenceException at the ToUpper call.
		/// </summary>
		protected override string GetControlSourceName(string ctrlName)
		{
			string result;

			// The input is the default result. A control with no case below comes back exactly as
			// passed, with its original casing, so "Foo" returns "Foo".
			result = ctrlName;

			// Each case only restores the property's mixed casing, except OBSERVACAO, which points
			// at a property with a different name. A new bound control needs its upper-case label
			// here unless its control name already equals the property name.
			switch ( ctrlName.ToUpper() )
			{
				// "autoid", "AUTOID" and "AutoID" all reach this case and yield "AutoId".
				case "AUTOID": {
					result = "AutoId";
					break;
				}
				case "NUMERO": {
					result = "Numero";
					break;
				}
				case "SERIE": {
					result = "Serie";
					break;
				}
				case "TIPOOPERACAONOTA": {
					result = "TipoOperacaoNota";
					break;
				}
				case "MODELODOCUMENTO": {
					result = "ModeloDocumento";
					break;
				}
				case "FINALIDADEEMISSAO": {
					result = "FinalidadeEmissao";
					break;
				}
				case "NATUREZA": {
					result = "Natureza";
					break;
				}
				case "NOTAMAE": {
					result = "NotaMae";
					break;
				}
				case "EMPRESANOTA": {
					result = "EmpresaNota";
					break;
				}
				case "DATAEMISSAO": {
					result = "DataEmissao";
					break;
				}
				case "DATASAIDA": {
					result = "DataSaida";
					break;
				}
				case "HORASAIDA": {
					result = "HoraSaida";
					break;
				}
				case "DATAFATURAMENTO": {
					result = "DataFaturamento";
					break;
				}
				case "CFOPNOTA": {
					result = "CfopNota";
					break;
				}
				case "DESCRICAOCFOP": {
					result = "DescricaoCFOP";
					break;
				}
				case "CLIENTENOTA": {
					result = "ClienteNota";
					break;
				}
				case "AGENTECOMERCIALNOTA": {
					result = "AgenteComercialNota";
					break;
				}
				case "CONDICAOPAGAMENTONOTA": {
					result = "CondicaoPagamentoNota";
					break;
				}
				case "MEIOPAGAMENTONOTA": {
					result = "MeioPagamentoNota";
					break;
				}
				case "VALORTOTALNOTA": {
					result = "ValorTotalNota";
					break;
				}
				case "VALORTOTALICMS": {
					result = "ValorTotalICMS";
					break;
				}
				case "VALORTOTALIPI": {
					result = "ValorTotalIPI";
					break;
				}
				case "VALORTOTALISS": {
					result = "ValorTotalISS";
					break;
				}
				case "VALORTOTALPIS": {
					result = "ValorTotalPIS";
					break;
				}
				case "VALORTOTALCOFINS": {
					result = "ValorTotalCOFINS";
					break;
				}
				case "SITUACAOFISCAL": {
					result = "SituacaoFiscal";
					break;
				}
				case "CANCELADA": {
					result = "Cancelada";
					break;
				}
				case "CHAVEACESSONFE": {
					result = "ChaveAcessoNFe";
					break;
				}
				case "TRANSPORTADORNOTA": {
					result = "TransportadorNota";
					break;
				}
				case "TRANSPORTADORNOME": {
					result = "TransportadorNome";
					break;
				}
				case "PLACA": {
					result = "Placa";
					break;
				}
				case "UFPLACATRANSPORTADOR": {
					result = "UFPlacaTransportador";
					break;
				}
				case "MUNICIPIOPLACA": {
					result = "MunicipioPlaca";
					break;
				}
				case "MOTORISTATRANSPORTE": {
					result = "MotoristaTransporte";
					break;
				}
				case "TIPOEQUIPAMENTOTRANSPORTE": {
					result = "TipoEquipamentoTransporte";
					break;
				}
				case "RESPONSAVELFRETE": {
					result = "ResponsavelFrete";
					break;
				}
				case "VALORFRETE": {
					result = "ValorFrete";
					break;
				}
				case "BASECALCULOICMSFRETE": {
					result = "BaseCalculoICMSFrete";
					break;
				}
				case "ALIQUOTAICMSFRETE": {
					result = "AliquotaICMSFrete";
					break;
				}
				case "VALORICMSFRETE": {
					result = "ValorICMSFrete";
					break;
				}
				case "MARCA": {
					result = "Marca";
					break;
				}
				case "PESOBRUTO": {
					result = "PesoBruto";
					break;
				}
				case "PESOLIQUIDO": {
					result = "PesoLiquido";
					break;
				}
				case "QUANTIDADEVOLUMES": {
					result = "QuantidadeVolumes";
					break;
				}
				case "NUMEROVOLUMES": {
					result = "NumeroVolumes";
					break;
				}
				case "ESPECIE": {
					result = "Especie";
					break;
				}
				case "ENDERECOENTREGA": {
					result = "EnderecoEntrega";
					break;
				}
				case "FRETEVALORST": {
					result = "FreteValorST";
					break;
				}
				case "FRETEBASECALCULOICMSST": {
					result = "FreteBaseCalculoICMSST";
					break;
				}
				case "FRETEALIQUOTAICMSST": {
					result = "FreteAliquotaICMSST";
					break;
				}
				case "FRETEVALORICMSST": {
					result = "FreteValorICMSST";
					break;
				}
				case "ORDEMCOMPRACLIENTE": {
					result = "OrdemCompraCliente";
					break;
				}
				case "VALORTOTALDESCONTOCOMERCIAL": {
					result = "ValorTotalDescontoComercial";
					break;
				}
				case "VALORTOTALICMSDESONERACAO": {
					result = "ValorTotalICMSDesoneracao";
					break;
				}
				case "DESPESAS": {
					result = "Despesas";
					break;
				}
				case "VALORSEGURO": {
					result = "ValorSeguro";
					break;
				}
				case "VALOREMBALAGEM": {
					result = "ValorEmbalagem";
					break;
				}
				case "BASECALCULOSUBSTITUICAO": {
					result = "BaseCalculoSubstituicao";
					break;
				}
				case "VALORICMSSUBSTITUICAO": {
					result = "ValorICMSSubstituicao";
					break;
				}
				case "AREANEGOCIONOTA": {
					result = "AreaNegocioNota";
					break;
				}
				case "VALORTOTALFCPDESTINO": {
					result = "ValorTotalFcpDestino";
					break;
				}
				case "VALORTOTALICMSDESTINO": {
					result = "ValorTotalIcmsDestino";
					break;
				}
				case "VALORTOTALICMSREMETENTE": {
					result = "ValorTotalIcmsRemetente";
					break;
				}
				case "MUNICIPIOPRESTACAOSERVICO": {
					result = "MunicipioPrestacaoServico";
					break;
				}
				case "DATAEXECUCAOSERVICO": {
					result = "DataExecucaoServico";
					break;
				}
				// The one case whose result is not the label in mixed case. A control named
				// "Observacao" binds to ObservacaoGeralNota, while the separate OBSERVACOES case
				// keeps its own name.
				case "OBSERVACAO": {
					result = "ObservacaoGeralNota";
					break;
				}
				case "OBSERVACOES": {
					result = "Observacoes";
					break;
				}
				case "OBSERVACAONOTASFILHAS": {
					result = "ObservacaoNotasFilhas";
					break;
				}
				case "REMETENTE": {
					result = "Remetente";
					break;
				}
				case "DESTINATARIO": {
					result = "Destinatario";
					break;
				}
				case "REDESPACHO": {
					result = "Redespacho";
					break;
				}
				case "EXPEDIDORCARGA": {
					result = "ExpedidorCarga";
					break;
				}
				case "RECEBEDORCARGA": {
					result = "RecebedorCarga";
					break;
				}
				case "NATUREZACARGA": {
					result = "NaturezaCarga";
					break;
				}
				case "TIPOSERVICOTRANSPORTENOTA": {
					result = "TipoServicoTransporteNota";
					break;
				}
				case "FORMAPAGAMENTO": {
					result = "FormaPagamento";
					break;
				}
				case "COLETA": {
					result = "Coleta";
					break;
				}
				case "ENTREGA": {
					result = "Entrega";
					break;
				}
				case "LOCALENTREGA": {
					result = "LocalEntrega";
					break;
				}
				case "REDESPACHOFRETEPAGO": {
					result = "RedespachoFretePago";
					break;
				}
				case "COSIGNATARIOFRETEPAGO": {
					result = "CosignatarioFretePago";
					break;
				}
				// Both CARACTERISTICAADICIONAL labels are 30 characters long. The matching
				// property names are exactly as long, so the control and the property share one
				// truncated spelling.
				case "CARACTERISTICAADICIONALTRANSPO": {
					result = "CaracteristicaAdicionalTranspo";
					break;
				}
				case "CARACTERISTICAADICIONALSERVICO": {
					result = "CaracteristicaAdicionalServico";
					break;
				}
				case "TIPODATAPROGRAMADAENTREGA": {
					result = "TipoDataProgramadaEntrega";
					break;
				}
				case "DATAPROGRAMADAENTREGA": {
					result = "DataProgramadaEntrega";
					break;
				}
				case "DATAFINALPROGRAMADAENTREGA": {
					result = "DataFinalProgramadaEntrega";
					break;
				}
				case "TIPOHORAPROGRAMADAENTREGA": {
					result = "TipoHoraProgramadaEntrega";
					break;
				}
				case "HORAPROGRAMADAENTREGA": {
					result = "HoraProgramadaEntrega";
					break;
				}
				case "HORAFINALPROGRAMADAENTREGA": {
					result = "HoraFinalProgramadaEntrega";
					break;
				}
				case "MUNICIPIOORIGEMCALCULOFRETE": {
					result = "MunicipioOrigemCalculoFrete";
					break;
				}
				case "MUNICIPIODESTINOCALCULOFRETE": {
					result = "MunicipioDestinoCalculoFrete";
					break;
				}
				case "OBSERVACAOCTE": {
					result = "ObservacaoCTe";
					break;
				}
				case "CODIGOORIGEMTRANSPORTE": {
					result = "CodigoOrigemTransporte";
					break;
				}
				case "PRODUTOPREDOMINANTETRANSPORTE": {
					result = "ProdutoPredominanteTransporte";
					break;
				}
				case "OUTRASCARACTERISTICASCARGA": {
					result = "OutrasCaracteristicasCarga";
					break;
				}
				case "RNTRC": {
					result = "RNTRC";
					break;
				}
				case "DATAPREVISTAENTREGATRANSPORTE": {
					result = "DataPrevistaEntregaTransporte";
					break;
				}
				case "CTRB": {
					result = "CTRB";
					break;
				}
				case "SERIECTRB": {
					result = "SerieCTRB";
					break;
				}
				case "LOTACAO": {
					result = "Lotacao";
					break;
				}
				case "RETIRADA": {
					result = "Retirada";
					break;
				}
				case "DETALHESRETIRADA": {
					result = "DetalhesRetirada";
					break;
				}
				case "EMBARQUEUF": {
					result = "EmbarqueUF";
					break;
				}
				case "EMBARQUELOCAL": {
					result = "EmbarqueLocal";
					break;
				}
				case "LOTEEXPORTACAONOTA": {
					result = "LoteExportacaoNota";
					break;
				}
				case "REGISTROEXPORTACAO": {
					result = "RegistroExportacao";
					break;
				}
				case "DECLARACAOEXPORTACAO": {
					result = "DeclaracaoExportacao";
					break;
				}
				case "ATOCONCESSIORIODRAWBACK": {
					result = "AtoConcessiorioDrawback";
					break;
				}
				case "NATUREZAEXPORTACAO": {
					result = "NaturezaExportacao";
					break;
				}
				case "CHAVEACESSONFEEXPORTINDIRETA": {
					result = "ChaveAcessoNFeExportIndireta";
					break;
				}
				case "EMPREITEIRO": {
					result = "Empreiteiro";
					break;
				}
				case "EMPREITEIROVOLUMEDESCARREGADO": {
					result = "EmpreiteiroVolumeDescarregado";
					break;
				}
				case "EMPREITEIROVALORUNITARIOVOLUME": {
					result = "EmpreiteiroValorUnitarioVolume";
					break;
				}
				case "EMPREITEIROPESODESCARREGADO": {
					result = "EmpreiteiroPesoDescarregado";
					break;
				}
				case "EMPREITEIROVALORUNITARIOPESO": {
					result = "EmpreiteiroValorUnitarioPeso";
					break;
				}
				case "EMPREITEIROVALORTOTAL": {
					result = "EmpreiteiroValorTotal";
					break;
				}
				case "EMPREITEIROVALORCTRC": {
					result = "EmpreiteiroValorCTRC";
					break;
				}
				case "EMPREITEIRODATA": {
					result = "EmpreiteiroData";
					break;
				}
				case "EMPREITEIROCONTAAPURACAO": {
					result = "EmpreiteiroContaApuracao";
					break;
				}
				case "EMPREITEIROCENTRORESULTADO": {
					result = "EmpreiteiroCentroResultado";
					break;
				}
				case "VALORTOTALPRODUTOS": {
					result = "ValorTotalProdutos";
					break;
				}
				case "VALORTOTALSERVICOS": {
					result = "ValorTotalServicos";
					break;
				}
				case "COMISSAOAGENTECOMERCIAL": {
					result = "ComissaoAgenteComercial";
					break;
				}
				case "COMISSAOCOORDENADOR": {
					result = "ComissaoCoordenador";
					break;
				}
				case "MOTIVOCANCELAMENTO": {
					result = "MotivoCancelamento";
					break;
				}
				case "RESPONSAVELCANCELAMENTO": {
					result = "ResponsavelCancelamento";
					break;
				}
				case "BASECALCULOCOFINS": {
					result = "BaseCalculoCOFINS";
					break;
				}
				case "BASECALCULOPIS": {
					result = "BaseCalculoPIS";
					break;
				}
				case "BASECALCULOICMS": {
					result = "BaseCalculoICMS";
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Builds the invoice's object-tree DataSet. It first writes this form's type id into
		/// forms. It then creates or reuses the invoice table and adds columns to it. Finally it
		/// mounts each child subform and joins it to the invoice with a relation. objTree, types,
		/// forms and links are shared with the base and the subforms and are changed in place.
		/// </summary>
		public void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			(( Hashtable ) forms)[ brabevexTypeDef.Id ] = "";

			BrabevexTypeDef tableType;
			DataTable tableData;
			object aCustomPar;

			// The invoice table is built only when objTree does not yet hold a table under
			// brabevexTableName. A second call on the same DataSet takes the else branch and
			// reuses the table, so it is not added twice.
			if ( !(objTree.Tables.Contains(brabevexTableName)) )
			{
				// The entity's type definition is mounted into types and links first. The
				// DataTable for the invoice rows is then created, configured from that same type
				// and added to objTree.
				tableType = brabevexTypeDef.EntityDef;
				base.MountTypeTable(tableType, objTree, types, null, "", links );
				tableData = BrabevexType.Mount(brabevexTableName, "BrabevexObj", false, false, false );
				base.ConfigureTableProperties( tableData, tableType, 2 );
				objTree.Tables.Add( tableData );
			}
			else
			{
				// Reuse path: the table already in the DataSet is picked up by name, and the
				// column step below runs on it just as on a new table.
				tableData = objTree.Tables[ brabevexTableName ];
			}

			// Runs on both branches, so the columns come from the current types and links even
			// when the table already existed.
			base.AddTableColumns(tableData, types, links);

			// The subform calls receive a local copy of customPar by ref. Any value a subform puts
			// there is seen by the subforms after it but never reaches this method's caller.
			aCustomPar = customPar;
			// Each subform mount returns the child's type definition, and the very next
			// AddRelation uses that returned value. The two calls must therefore stay paired and
			// in this order. The third argument here and the third argument of the relation name
			// the same child field, "NFS" in this case, which points back to the invoice.
			tableType = base.SubForm_MountObjectTree("PedidosNota", new BrabevexProviderInfo( "" , "FrmPedidoNotaFiscalSaidaSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmPedidoNotaFiscalSaidaSv" , "" , "frm:1691" , "" ) , "NFS" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("PedidoDaNFS", "Pedido da NFS", "NFS", tableType, objTree );
			// Products and services both link back through the NFSItem field. They are told apart
			// by their subform name and their relation name, NotaFiscalDoItem versus
			// NotaFiscalDoItemServico.
			tableType = base.SubForm_MountObjectTree("Produtos", new BrabevexProviderInfo( "" , "FrmItemNFSProdutoSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmItemNFSProdutoSv" , "" , "frm:1606" , "" ) , "NFSItem" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("NotaFiscalDoItem", "Nota Fiscal Do Item", "NFSItem", tableType, objTree );
			tableType = base.SubForm_MountObjectTree("Servicos", new BrabevexProviderInfo( "" , "FrmItemNFSServicoSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmItemNFSServicoSv" , "" , "frm:1609" , "" ) , "NFSItem" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("NotaFiscalDoItemServico", "Nota Fiscal Do Item de Servico", "NFSItem", tableType, objTree );
			// The ticket list's subform name and relation name are both ListaTickets, and it links
			// through the same NFS field as the order subform.
			tableType = base.SubForm_MountObjectTree("ListaTickets", new BrabevexProviderInfo( "" , "FrmNotaFSTicketPASv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmNotaFSTicketPASv" , "" , "frm:2825" , "" ) , "NFS" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("ListaTickets", "Tickets", "NFS", tableType, objTree );
			// Taxes and accounting pre-entries both link back through NFSOrigem. The pre-entry
			// subform comes from the Controladoria.Contabilidade namespace, not the invoice
			// namespace.
			tableType = base.SubForm_MountObjectTree("Impostos", new BrabevexProviderInfo( "" , "FrmImpostoNFSSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmImpostoNFSSv" , "" , "frm:2912" , "" ) , "NFSOrigem" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("Impostos", "Impostos", "NFSOrigem", tableType, objTree );
			tableType = base.SubForm_MountObjectTree("PreLancamentosContabeis", new BrabevexProviderInfo( "" , "FrmPreLancamentoContabilNFSxSv" , "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv" , "FrmPreLancamentoContabilNFSxSv" , "" , "frm:3100" , "" ) , "NFSOrigem" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("PreLancamentosContabeis", "Pré-Lançamentos Contábeis", "NFSOrigem", tableType, objTree );
			// Here the subform name, Apuracao, differs from the relation name,
			// ListaLancamentosNFSApuracao. The child's back-reference field is DocumentoApuracao.
			tableType = base.SubForm_MountObjectTree("Apuracao", new BrabevexProviderInfo( "" , "FrmPreLancNFSApuracaoSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmPreLancNFSApuracaoSv" , "" , "frm:2435" , "" ) , "DocumentoApuracao" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("ListaLancamentosNFSApuracao", "ListaLancamentosNFSApuracao", "DocumentoApuracao", tableType, objTree );
			// Waypoints, vehicles, source documents and cargo insurance, mounted here and below,
			// all link through the child field CTe.
			tableType = base.SubForm_MountObjectTree("PontosPassagem", new BrabevexProviderInfo( "" , "FrmPontoPassagemTransporteSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmPontoPassagemTransporteSv" , "" , "frm:4056" , "" ) , "CTe" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("PontosPassagem", "Pontos de Passagem", "CTe", tableType, objTree );
			tableType = base.SubForm_MountObjectTree("Veiculos", new BrabevexProviderInfo( "" , "FrmVeiculoCTeSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmVeiculoCTeSv" , "" , "frm:4062" , "" ) , "CTe" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("Veiculos", "Veículos", "CTe", tableType, objTree );
			tableType = base.SubForm_MountObjectTree("DocumentosOriginarios", new BrabevexProviderInfo( "" , "FrmDocumentoOriginarioCTeSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmDocumentoOriginarioCTeSv" , "" , "frm:4060" , "" ) , "CTe" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("DocumentosOriginarios", "Documentos Originários", "CTe", tableType, objTree );
			tableType = base.SubForm_MountObjectTree("SegurosCarga", new BrabevexProviderInfo( "" , "FrmSeguroCargaCTeSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmSeguroCargaCTeSv" , "" , "frm:4064" , "" ) , "CTe" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("SegurosCarga", "Seguros da Carga", "CTe", tableType, objTree );
			// The subform is called NFSReferenciadas, but its relation is
			// NotasFiscaisReferenciadas with an empty caption. The child links through
			// NotaFiscalComplementar.
			tableType = base.SubForm_MountObjectTree("NFSReferenciadas", new BrabevexProviderInfo( "" , "FrmNotaFiscalSaidaReferenciaSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmNotaFiscalSaidaReferenciaSv" , "" , "frm:3264" , "" ) , "NotaFiscalComplementar" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("NotasFiscaisReferenciadas", "", "NotaFiscalComplementar", tableType, objTree );
			// Also added with an empty caption. The child points back through NFSReferenciadora.
			tableType = base.SubForm_MountObjectTree("NFEReferenciadas", new BrabevexProviderInfo( "" , "FrmNFSReferenciadoraNFEReferenciadaSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmNFSReferenciadoraNFEReferenciadaSv" , "" , "frm:4147" , "" ) , "NFSReferenciadora" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("NFEReferenciadas", "", "NFSReferenciadora", tableType, objTree );
			// Last child mounted; it links back through the field NotaFiscal.
			tableType = base.SubForm_MountObjectTree("ProcessosReferenciadosDrawback", new BrabevexProviderInfo( "" , "FrmProcessoReferenciadoDrawbackNFSSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmProcessoReferenciadoDrawbackNFSSv" , "" , "frm:5480" , "" ) , "NotaFiscal" , objTree , types , forms , ref aCustomPar);
			base.AddRelation("ProcessosReferenciadosDrawback", "Processos Referenciados em Regime Drawback", "NotaFiscal", tableType, objTree );
			tableData = null;
		}

		/// <summary>
		/// Fills the DataSet the screen needs at start-up. It first writes this form's type id into
		/// forms. It then adds localization, the selection screen when the form is top-level, the
		/// lookup lists and each subform's init data. Afterwards it appends the reference tables
		/// and loads the series for the current company. The ref customPar is passed to the
		/// selection screen directly, while the subforms get a local copy.
		/// </summary>
		public void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			DataColumn keyColumn;
			BrabevexHashTable addedTables;

			// Both stay null and are handed as they are to every MountRedTypeTable call below.
			keyColumn = null;
			addedTables = null;
			BrabevexContainerCInfo subFormInfo;
			object[] parameters;
			object aCustomPar;

			// This single container info object is reused for every subform call further down. Its
			// fields are set only inside the top-level branch, so at other levels the subforms
			// receive it as newly constructed.
			subFormInfo = new BrabevexContainerCInfo();
			// A two-element array that is allocated here and passed unchanged to every subform
			// call.
			parameters = new object[2];

			(( Hashtable ) forms)[ brabevexTypeDef.Id ] = "";

			// Adds the localized texts for this form, keyed by the namespace and name of its type
			// definition.
			base.FillLocalizationSet(objSet, brabevexTypeDef.Namespace, brabevexTypeDef.Name);

			// Only the top-level activation (LevelIndex 0) pulls in the selection screen. A nested
			// activation skips it.
			if (brabevexActivationInfo.LevelIndex == 0)
			{
				subFormInfo.ObjectName = "";
				// Subforms and the selection screen are placed one level below this form; from
				// level 0 that gives LevelIndex 1.
				subFormInfo.LevelIndex = base.ActivationInfo.LevelIndex + 1;
				subFormInfo.View = Convert.ToInt16(0);
				SelNotaFiscalSaidaSv refScreenBSelNotaFiscalSaidaSv;
				
				// The selection screen is built on the shared container info and brabevexPb, only
				// so that its init data can be merged into objSet.
				refScreenBSelNotaFiscalSaidaSv = new SelNotaFiscalSaidaSv( subFormInfo , brabevexPb );
				{
					// Skips the selection screen when its type id is already in forms. This stops
					// the same screen from being filled twice into one DataSet when the forms
					// table is shared.
					if ( !( forms.Contains( refScreenBSelNotaFiscalSaidaSv.TypeDef.Id ) ) )
					{
						// The caller's customPar is passed straight through here by ref, so a
						// change made by the selection screen does reach the caller.
						refScreenBSelNotaFiscalSaidaSv.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
					}
				}
				// Disposed whether or not the fill ran.
				refScreenBSelNotaFiscalSaidaSv.Dispose();
				refScreenBSelNotaFiscalSaidaSv = null;
			}

			// Each lookup list follows the same pattern. It is built on brabevexPb, mounted as a
			// table keyed to the named invoice field, then disposed at once. The field name passed
			// must match a property name returned by GetControlSourceName.
			SeriesNotasFiscais refRedTypeSeriesNotasFiscais;
			
			refRedTypeSeriesNotasFiscais = new SeriesNotasFiscais( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeSeriesNotasFiscais, false, objSet, types, keyColumn, "Serie", addedTables);
			}
			refRedTypeSeriesNotasFiscais.Dispose();
			refRedTypeSeriesNotasFiscais = null;

			FinalidadesEmissaoNotaFiscal refRedTypeFinalidadesEmissaoNotaFiscal;
			
			refRedTypeFinalidadesEmissaoNotaFiscal = new FinalidadesEmissaoNotaFiscal( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeFinalidadesEmissaoNotaFiscal, false, objSet, types, keyColumn, "FinalidadeEmissao", addedTables);
			}
			refRedTypeFinalidadesEmissaoNotaFiscal.Dispose();
			refRedTypeFinalidadesEmissaoNotaFiscal = null;

			SituacoesDocumentosFiscais refRedTypeSituacoesDocumentosFiscais;
			
			refRedTypeSituacoesDocumentosFiscais = new SituacoesDocumentosFiscais( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeSituacoesDocumentosFiscais, false, objSet, types, keyColumn, "SituacaoFiscal", addedTables);
			}
			refRedTypeSituacoesDocumentosFiscais.Dispose();
			refRedTypeSituacoesDocumentosFiscais = null;

			ModalidadesFretes refRedTypeModalidadesFretes;
			
			refRedTypeModalidadesFretes = new ModalidadesFretes( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeModalidadesFretes, false, objSet, types, keyColumn, "ResponsavelFrete", addedTables);
			}
			refRedTypeModalidadesFretes.Dispose();
			refRedTypeModalidadesFretes = null;

			TiposServicosTransporte refRedTypeTiposServicosTransporte;
			
			refRedTypeTiposServicosTransporte = new TiposServicosTransporte( brabevexPb );
			{
				// The first four lookup lists are mounted with false as the second argument, and
				// this one and the four after it with true. That flag, like the field name, is
				// passed straight to MountRedTypeTable.
				base.MountRedTypeTable(refRedTypeTiposServicosTransporte, true, objSet, types, keyColumn, "TipoServicoTransporteNota", addedTables);
			}
			refRedTypeTiposServicosTransporte.Dispose();
			refRedTypeTiposServicosTransporte = null;

			FormasPagamentosDocumentosFiscais refRedTypeFormasPagamentosDocumentosFiscais;
			
			refRedTypeFormasPagamentosDocumentosFiscais = new FormasPagamentosDocumentosFiscais( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeFormasPagamentosDocumentosFiscais, true, objSet, types, keyColumn, "FormaPagamento", addedTables);
			}
			refRedTypeFormasPagamentosDocumentosFiscais.Dispose();
			refRedTypeFormasPagamentosDocumentosFiscais = null;

			TiposDatasProgramadas refRedTypeTiposDatasProgramadas;
			
			refRedTypeTiposDatasProgramadas = new TiposDatasProgramadas( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeTiposDatasProgramadas, true, objSet, types, keyColumn, "TipoDataProgramadaEntrega", addedTables);
			}
			refRedTypeTiposDatasProgramadas.Dispose();
			refRedTypeTiposDatasProgramadas = null;

			TiposHorasProgramadas refRedTypeTiposHorasProgramadas;
			
			refRedTypeTiposHorasProgramadas = new TiposHorasProgramadas( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeTiposHorasProgramadas, true, objSet, types, keyColumn, "TipoHoraProgramadaEntrega", addedTables);
			}
			refRedTypeTiposHorasProgramadas.Dispose();
			refRedTypeTiposHorasProgramadas = null;

			IndicadoresNaturezasExportacao refRedTypeIndicadoresNaturezasExportacao;
			
			refRedTypeIndicadoresNaturezasExportacao = new IndicadoresNaturezasExportacao( brabevexPb );
			{
				base.MountRedTypeTable(refRedTypeIndicadoresNaturezasExportacao, true, objSet, types, keyColumn, "NaturezaExportacao", addedTables);
			}
			refRedTypeIndicadoresNaturezasExportacao.Dispose();
			refRedTypeIndicadoresNaturezasExportacao = null;

			// A fresh local copy of customPar for the subform chain. A value set by one subform is
			// visible to the next subform but not to the caller.
			aCustomPar = customPar;
			// The order here differs from MountObjectTree: products come first and the order
			// subform third. Each call carries the same subFormInfo and parameters.
			base.SubForm_FillInitInfoSet("Produtos", new BrabevexProviderInfo( "" , "FrmItemNFSProdutoSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmItemNFSProdutoSv" , "" , "frm:1606" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("Servicos", new BrabevexProviderInfo( "" , "FrmItemNFSServicoSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmItemNFSServicoSv" , "" , "frm:1609" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("PedidosNota", new BrabevexProviderInfo( "" , "FrmPedidoNotaFiscalSaidaSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmPedidoNotaFiscalSaidaSv" , "" , "frm:1691" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("Apuracao", new BrabevexProviderInfo( "" , "FrmPreLancNFSApuracaoSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmPreLancNFSApuracaoSv" , "" , "frm:2435" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("ListaTickets", new BrabevexProviderInfo( "" , "FrmNotaFSTicketPASv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmNotaFSTicketPASv" , "" , "frm:2825" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("Impostos", new BrabevexProviderInfo( "" , "FrmImpostoNFSSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmImpostoNFSSv" , "" , "frm:2912" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("PreLancamentosContabeis", new BrabevexProviderInfo( "" , "FrmPreLancamentoContabilNFSxSv" , "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv" , "FrmPreLancamentoContabilNFSxSv" , "" , "frm:3100" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("NFSReferenciadas", new BrabevexProviderInfo( "" , "FrmNotaFiscalSaidaReferenciaSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmNotaFiscalSaidaReferenciaSv" , "" , "frm:3264" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("PontosPassagem", new BrabevexProviderInfo( "" , "FrmPontoPassagemTransporteSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmPontoPassagemTransporteSv" , "" , "frm:4056" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("DocumentosOriginarios", new BrabevexProviderInfo( "" , "FrmDocumentoOriginarioCTeSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmDocumentoOriginarioCTeSv" , "" , "frm:4060" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("Veiculos", new BrabevexProviderInfo( "" , "FrmVeiculoCTeSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmVeiculoCTeSv" , "" , "frm:4062" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("SegurosCarga", new BrabevexProviderInfo( "" , "FrmSeguroCargaCTeSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmSeguroCargaCTeSv" , "" , "frm:4064" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			base.SubForm_FillInitInfoSet("NFEReferenciadas", new BrabevexProviderInfo( "" , "FrmNFSReferenciadoraNFEReferenciadaSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmNFSReferenciadoraNFEReferenciadaSv" , "" , "frm:4147" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);
			// The drawback subform is the last one filled, which matches its place at the end of
			// the object tree.
			base.SubForm_FillInitInfoSet("ProcessosReferenciadosDrawback", new BrabevexProviderInfo( "" , "FrmProcessoReferenciadoDrawbackNFSSv" , "PelsaZa.SGE.NotasFiscais.FronteiraSv" , "FrmProcessoReferenciadoDrawbackNFSSv" , "" , "frm:5480" , "" ) , subFormInfo , parameters , objSet , types , forms , hRefs , vRefs , ref aCustomPar);

			// The shared container info is disposed only after the final subform call has used it.
			parameters = null;
			subFormInfo.Dispose();
			subFormInfo = null;

			// Horizontal and vertical references are appended after every subform has run, so they
			// come last in hRefs and vRefs.
			AppendHRefs(hRefs);
			AppendVRefs(vRefs);

			PelsaZa.SGE.NotasFiscais.ControleSv.ControleNotaFiscal controleNotaFiscal;

			// Runs last, after the Serie lookup table was mounted above. It loads the
			// outgoing-invoice series of the current company using this form's brabevexPb and
			// objSet.
			controleNotaFiscal = new PelsaZa.SGE.NotasFiscais.ControleSv.ControleNotaFiscal(brabevexPb);
			controleNotaFiscal.CarregarSeriesNotaFiscalSaidaEmpresaCorrente(objSet);
		}
		#endregion
	}
}
