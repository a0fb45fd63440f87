/*
 * Serves one data-entry form on the server through three jobs. It turns a control name into the
 * exact casing of the data source name it is bound to. It builds the DataSet that describes the
 * document's object tree and links each child sub-form to it by a named relation. It fills the set
 * of initial information with localization, an optional selector, lookup tables, each sub-form's
 * own data and the reference tables. MountObjectTree and FillInitInfoSet both take the forms table
 * the caller passes in. Each adds this form's type id to it before it touches any child, and each
 * passes one copy of customPar through all its sub-form calls.
 */
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Collections;
using Brabevex.Persistence;
using Brabevex.Reflection;
using Brabevex.Server.Forms;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Enumeracoes;
using PelsaZa.SGE.Controladoria.Contabilidade;
using PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv;
using PelsaZa.SGE.NotasFiscais.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	public partial class FrmNotaFiscalSaidaUniversalSv : BrabevexDataEntrySv
	{
		#region Protected methods

		/// <summary>
		/// Hands both arguments to the base implementation unchanged and returns its table as is.
		/// The permissions for obj are therefore exactly what the base class computes, and this
		/// override adds no rule of its own.
		/// </summary>
		protected override BrabevexHashTable GetObjectPermissions(BrabevexPersistentObject obj, object customPar)
		{ 
			return base.GetObjectPermissions(obj, customPar);
		}

		/// <summary>
		/// Maps a control name, in any casing, to the source name with the casing used by the bound
		/// data. Example: "clientenota" or "ClienteNota" both give "ClienteNota". Any name not
		/// listed comes back exactly as it was passed. A null ctrlName throws on the ToUpper call
		/// before any match is tried.
		/// </summary>
		protected override string GetControlSourceName(string ctrlName)
		{ 
			// Starts from the input, so a name that matches no case label is returned untouched
			// instead of being empty or null.
			string srcName = ctrlName;
			// Upper-casing the input is what makes the match ignore case. Every case label must
			// therefore be written fully in upper case, or it can never match.
			switch(ctrlName.ToUpper())
			{
				case "EMPRESANOTA": 
					srcName = "EmpresaNota";
					break;
				case "AUTOID": 
					srcName = "AutoId";
					break;
				case "NUMERO": 
					srcName = "Numero";
					break;
				case "SERIE": 
					srcName = "Serie";
					break;
				case "DATAEMISSAO": 
					srcName = "DataEmissao";
					break;
				case "DATASAIDA": 
					srcName = "DataSaida";
					break;
				case "HORASAIDA": 
					srcName = "HoraSaida";
					break;
				case "DATAFATURAMENTO": 
					srcName = "DataFaturamento";
					break;
				case "TIPOOPERACAONOTA": 
					srcName = "TipoOperacaoNota";
					break;
				case "MODELODOCUMENTO": 
					srcName = "ModeloDocumento";
					break;
				case "FINALIDADEEMISSAO": 
					srcName = "FinalidadeEmissao";
					break;
				case "AGENTECOMERCIALNOTA": 
					srcName = "AgenteComercialNota";
					break;
				case "NOTAFISCALENTRADANOTA": 
					srcName = "NotaFiscalEntradaNota";
					break;
				case "FORNECEDORNFE": 
					srcName = "FornecedorNFE";
					break;
				case "EMPRESADESTINO": 
					srcName = "EmpresaDestino";
					break;
				case "ALMOXARIFADODESTINO": 
					srcName = "AlmoxarifadoDestino";
					break;
				case "NOTAMAE": 
					srcName = "NotaMae";
					break;
				case "CLIENTENOTA": 
					srcName = "ClienteNota";
					break;
				case "NATUREZA": 
					srcName = "Natureza";
					break;
				// Casing is set per entry and follows no single rule. "CFOPNOTA" gives "CfopNota",
				// while "DESCRICAOCFOP" gives "DescricaoCFOP". A new entry must spell the source
				// name exactly as the data defines it.
				case "CFOPNOTA": 
					srcName = "CfopNota";
					break;
				case "DESCRICAOCFOP": 
					srcName = "DescricaoCFOP";
					break;
				case "CONDICAOPAGAMENTONOTA": 
					srcName = "CondicaoPagamentoNota";
					break;
				case "MEIOPAGAMENTONOTA": 
					srcName = "MeioPagamentoNota";
					break;
				case "VALORTOTALNOTA": 
					srcName = "ValorTotalNota";
					break;
				case "VALORTOTALICMS": 
					srcName = "ValorTotalICMS";
					break;
				case "VALORTOTALIPI": 
					srcName = "ValorTotalIPI";
					break;
				case "VALORTOTALISS": 
					srcName = "ValorTotalISS";
					break;
				case "COMISSAOAGENTECOMERCIAL": 
					srcName = "ComissaoAgenteComercial";
					break;
				case "VALORTOTALPIS": 
					srcName = "ValorTotalPIS";
					break;
				case "VALORTOTALCOFINS": 
					srcName = "ValorTotalCOFINS";
					break;
				case "COMISSAOCOORDENADOR": 
					srcName = "ComissaoCoordenador";
					break;
				case "SITUACAOFISCAL": 
					srcName = "SituacaoFiscal";
					break;
				case "CANCELADA": 
					srcName = "Cancelada";
					break;
				case "TRANSPORTADORNOTA": 
					srcName = "TransportadorNota";
					break;
				case "TRANSPORTADORNOME": 
					srcName = "TransportadorNome";
					break;
				case "PLACA": 
					srcName = "Placa";
					break;
				case "UFPLACATRANSPORTADOR": 
					srcName = "UFPlacaTransportador";
					break;
				case "MUNICIPIOPLACA": 
					srcName = "MunicipioPlaca";
					break;
				case "MOTORISTATRANSPORTE": 
					srcName = "MotoristaTransporte";
					break;
				case "TIPOEQUIPAMENTOTRANSPORTE": 
					srcName = "TipoEquipamentoTransporte";
					break;
				case "RESPONSAVELFRETE": 
					srcName = "ResponsavelFrete";
					break;
				case "VALORFRETE": 
					srcName = "ValorFrete";
					break;
				case "BASECALCULOICMSFRETE": 
					srcName = "BaseCalculoICMSFrete";
					break;
				case "ALIQUOTAICMSFRETE": 
					srcName = "AliquotaICMSFrete";
					break;
				case "VALORICMSFRETE": 
					srcName = "ValorICMSFrete";
					break;
				case "MARCA": 
					srcName = "Marca";
					break;
				case "PESOBRUTO": 
					srcName = "PesoBruto";
					break;
				case "PESOLIQUIDO": 
					srcName = "PesoLiquido";
					break;
				case "QUANTIDADEVOLUMES": 
					srcName = "QuantidadeVolumes";
					break;
				case "NUMEROVOLUMES": 
					srcName = "NumeroVolumes";
					break;
				case "ESPECIE": 
					srcName = "Especie";
					break;
				case "ENDERECOENTREGA": 
					srcName = "EnderecoEntrega";
					break;
				case "FRETEVALORST": 
					srcName = "FreteValorST";
					break;
				case "FRETEBASECALCULOICMSST": 
					srcName = "FreteBaseCalculoICMSST";
					break;
				case "FRETEALIQUOTAICMSST": 
					srcName = "FreteAliquotaICMSST";
					break;
				case "FRETEVALORICMSST": 
					srcName = "FreteValorICMSST";
					break;
				case "ORDEMCOMPRACLIENTE": 
					srcName = "OrdemCompraCliente";
					break;
				case "VALORTOTALDESCONTOCOMERCIAL": 
					srcName = "ValorTotalDescontoComercial";
					break;
				case "DESPESAS": 
					srcName = "Despesas";
					break;
				case "VALORSEGURO": 
					srcName = "ValorSeguro";
					break;
				case "VALOREMBALAGEM": 
					srcName = "ValorEmbalagem";
					break;
				case "AREANEGOCIONOTA": 
					srcName = "AreaNegocioNota";
					break;
				case "BASECALCULOSUBSTITUICAO": 
					srcName = "BaseCalculoSubstituicao";
					break;
				case "VALORICMSSUBSTITUICAO": 
					srcName = "ValorICMSSubstituicao";
					break;
				case "VALORTOTALICMSDESONERACAO": 
					srcName = "ValorTotalICMSDesoneracao";
					break;
				case "VALORTOTALFCPDESTINO": 
					srcName = "ValorTotalFcpDestino";
					break;
				case "VALORTOTALICMSDESTINO": 
					srcName = "ValorTotalIcmsDestino";
					break;
				case "VALORTOTALICMSREMETENTE": 
					srcName = "ValorTotalIcmsRemetente";
					break;
				case "MUNICIPIOPRESTACAOSERVICO": 
					srcName = "MunicipioPrestacaoServico";
					break;
				case "DATAEXECUCAOSERVICO": 
					srcName = "DataExecucaoServico";
					break;
				case "OBSERVACAOGERALNOTA": 
					srcName = "ObservacaoGeralNota";
					break;
				case "OBSERVACOES": 
					srcName = "Observacoes";
					break;
				case "OBSERVACAONOTASFILHAS": 
					srcName = "ObservacaoNotasFilhas";
					break;
				case "REMETENTE": 
					srcName = "Remetente";
					break;
				case "DESTINATARIO": 
					srcName = "Destinatario";
					break;
				case "REDESPACHO": 
					srcName = "Redespacho";
					break;
				case "EXPEDIDORCARGA": 
					srcName = "ExpedidorCarga";
					break;
				case "RECEBEDORCARGA": 
					srcName = "RecebedorCarga";
					break;
				case "NATUREZACARGA": 
					srcName = "NaturezaCarga";
					break;
				case "TIPOSERVICOTRANSPORTENOTA": 
					srcName = "TipoServicoTransporteNota";
					break;
				case "FORMAPAGAMENTO": 
					srcName = "FormaPagamento";
					break;
				case "COLETA": 
					srcName = "Coleta";
					break;
				case "ENTREGA": 
					srcName = "Entrega";
					break;
				case "LOCALENTREGA": 
					srcName = "LocalEntrega";
					break;
				case "REDESPACHOFRETEPAGO": 
					srcName = "RedespachoFretePago";
					break;
				// The label and the result keep the spelling "Cosignatario". Renaming either side
				// alone breaks the match or the binding.
				case "COSIGNATARIOFRETEPAGO": 
					srcName = "CosignatarioFretePago";
					break;
				// The label is cut at "Transpo", and the returned name is too. A control named
				// with the full word would not match and would fall through unchanged.
				case "CARACTERISTICAADICIONALTRANSPO": 
					srcName = "CaracteristicaAdicionalTranspo";
					break;
				case "CARACTERISTICAADICIONALSERVICO": 
					srcName = "CaracteristicaAdicionalServico";
					break;
				case "TIPODATAPROGRAMADAENTREGA": 
					srcName = "TipoDataProgramadaEntrega";
					break;
				case "DATAPROGRAMADAENTREGA": 
					srcName = "DataProgramadaEntrega";
					break;
				case "DATAFINALPROGRAMADAENTREGA": 
					srcName = "DataFinalProgramadaEntrega";
					break;
				case "TIPOHORAPROGRAMADAENTREGA": 
					srcName = "TipoHoraProgramadaEntrega";
					break;
				case "HORAPROGRAMADAENTREGA": 
					srcName = "HoraProgramadaEntrega";
					break;
				case "HORAFINALPROGRAMADAENTREGA": 
					srcName = "HoraFinalProgramadaEntrega";
					break;
				case "MUNICIPIOORIGEMCALCULOFRETE": 
					srcName = "MunicipioOrigemCalculoFrete";
					break;
				case "MUNICIPIODESTINOCALCULOFRETE": 
					srcName = "MunicipioDestinoCalculoFrete";
					break;
				case "OBSERVACAOCTE": 
					srcName = "ObservacaoCTe";
					break;
				case "CODIGOORIGEMTRANSPORTE": 
					srcName = "CodigoOrigemTransporte";
					break;
				case "PRODUTOPREDOMINANTETRANSPORTE": 
					srcName = "ProdutoPredominanteTransporte";
					break;
				case "OUTRASCARACTERISTICASCARGA": 
					srcName = "OutrasCaracteristicasCarga";
					break;
				// The result here equals the label. These entries still matter for input in other
				// casing: "rntrc" becomes "RNTRC", where the default would have returned "rntrc".
				case "RNTRC": 
					srcName = "RNTRC";
					break;
				case "DATAPREVISTAENTREGATRANSPORTE": 
					srcName = "DataPrevistaEntregaTransporte";
					break;
				// Same as RNTRC. "ctrb" or "Ctrb" are restored to "CTRB", and "seriectrb" becomes
				// "SerieCTRB" in the next case.
				case "CTRB": 
					srcName = "CTRB";
					break;
				case "SERIECTRB": 
					srcName = "SerieCTRB";
					break;
				case "LOTACAO": 
					srcName = "Lotacao";
					break;
				case "RETIRADA": 
					srcName = "Retirada";
					break;
				case "DETALHESRETIRADA": 
					srcName = "DetalhesRetirada";
					break;
				case "VALORDESPACHO": 
					srcName = "ValorDespacho";
					break;
				case "VALOROUTROS": 
					srcName = "ValorOutros";
					break;
				case "VALORPEDAGIO": 
					srcName = "ValorPedagio";
					break;
				case "VALORSECCAT": 
					srcName = "ValorSECCAT";
					break;
				case "EMBARQUEUF": 
					srcName = "EmbarqueUF";
					break;
				case "EMBARQUELOCAL": 
					srcName = "EmbarqueLocal";
					break;
				case "LOTEEXPORTACAONOTA": 
					srcName = "LoteExportacaoNota";
					break;
				case "REGISTROEXPORTACAO": 
					srcName = "RegistroExportacao";
					break;
				case "DECLARACAOEXPORTACAO": 
					srcName = "DeclaracaoExportacao";
					break;
				case "ATOCONCESSIORIODRAWBACK": 
					srcName = "AtoConcessiorioDrawback";
					break;
				case "NATUREZAEXPORTACAO": 
					srcName = "NaturezaExportacao";
					break;
				case "CHAVEACESSONFEEXPORTINDIRETA": 
					srcName = "ChaveAcessoNFeExportIndireta";
					break;
				case "EMPREITEIRO": 
					srcName = "Empreiteiro";
					break;
				case "EMPREITEIROVOLUMEDESCARREGADO": 
					srcName = "EmpreiteiroVolumeDescarregado";
					break;
				case "EMPREITEIROVALORUNITARIOVOLUME": 
					srcName = "EmpreiteiroValorUnitarioVolume";
					break;
				case "EMPREITEIROPESODESCARREGADO": 
					srcName = "EmpreiteiroPesoDescarregado";
					break;
				case "EMPREITEIROVALORUNITARIOPESO": 
					srcName = "EmpreiteiroValorUnitarioPeso";
					break;
				case "EMPREITEIROVALORTOTAL": 
					srcName = "EmpreiteiroValorTotal";
					break;
				case "EMPREITEIROVALORCTRC": 
					srcName = "EmpreiteiroValorCTRC";
					break;
				case "EMPREITEIRODATA": 
					srcName = "EmpreiteiroData";
					break;
				case "EMPREITEIROCONTAAPURACAO": 
					srcName = "EmpreiteiroContaApuracao";
					break;
				case "EMPREITEIROCENTRORESULTADO": 
					srcName = "EmpreiteiroCentroResultado";
					break;
				case "VALORTOTALPRODUTOS": 
					srcName = "ValorTotalProdutos";
					break;
				case "VALORTOTALSERVICOS": 
					srcName = "ValorTotalServicos";
					break;
				case "CHAVEACESSONFE": 
					srcName = "ChaveAcessoNFe";
					break;
				case "MOTIVOCANCELAMENTO": 
					srcName = "MotivoCancelamento";
					break;
				case "RESPONSAVELCANCELAMENTO": 
					srcName = "ResponsavelCancelamento";
					break;
				case "BASECALCULOCOFINS": 
					srcName = "BaseCalculoCOFINS";
					break;
				case "BASECALCULOPIS": 
					srcName = "BaseCalculoPIS";
					break;
				case "BASECALCULOICMS": 
					srcName = "BaseCalculoICMS";
					break;
			}
			// Returns the mapped name, or the original ctrlName when the switch matched nothing.
			return srcName;
		}
		#endregion

		#region Form methods

		/// <summary> 
		/// Constroi o objeto que representa a estrutura da árvore do documento e, se necessário, seus formulários relacionados.
		/// </summary>
		/// <param name="objTree">
		/// Objeto que representa a árvore do documento.
		/// </param>
		/// <param name="types">
		/// Objeto que representa uma estrutura chave (typeName, uin) --- valor (typeName, typeDef).
		/// </param>
		/// <param name="forms">
		/// Objeto que representa uma estrutura chave (typeName, uin) --- valor (formName, settings).
		/// </param>
		/// <param name="customPar">
		/// Objeto que representa o parâmetro que pode ser repassado do DataDocument ao evento do formulário.
		/// </param>
		public void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			// Adds this form's type id to forms with an empty value before any sub-form is
			// mounted. Code that tests forms.Contains for this id then finds it already present.
			forms[brabevexTypeDef.Id] = "";
			DataTable table;
			BrabevexTypeDef type;
			// The entity table is built only when objTree does not yet hold a table with this
			// name. A second call on the same DataSet reuses the existing table and does not
			// rebuild it.
			if (!objTree.Tables.Contains(brabevexTableName))
			{
				type = brabevexTypeDef.EntityDef;
				// Mounts the table for the entity's type definition into objTree first, with links
				// passed on. The table for the object itself is built after that.
				base.MountTypeTable(type, objTree, types, null, "", links);
				table = BrabevexType.Mount(brabevexTableName, "BrabevexObj", false, false, false);
				// Sets the new table's properties from the entity type before the table is added
				// to objTree. The third argument is passed as the literal 2.
				base.ConfigureTableProperties(table, type, 2);
				objTree.Tables.Add(table);
			}
			else
			{
				table = objTree.Tables[brabevexTableName];
			}
			// Runs on both branches, so a reused table also gets the columns taken from types and
			// links.
			base.AddTableColumns(table, types, links);
			// Sub-forms get this local copy by ref, never customPar itself. A value one sub-form
			// puts into the copy is seen by every later sub-form, but it never goes back to the
			// caller's customPar.
			object tempCustomPar = customPar;
			// Each sub-form call returns the child's type, and the next AddRelation links it to
			// the parent under a relation name and a key column. type is overwritten by the next
			// call, so each call must stay right before its AddRelation.
			type = base.SubForm_MountObjectTree("Pedidos", new BrabevexProviderInfo("", "FrmPedidoNotaFiscalSaidaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPedidoNotaFiscalSaidaSv", "", "frm:1691", ""), "NFS", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("PedidoDaNFS", "Pedido da NFS", "NFS", type, objTree);
			// Products and services both link through the "NFSItem" column. Their relations differ
			// only by name and caption, so those names must stay distinct.
			type = base.SubForm_MountObjectTree("Produtos", new BrabevexProviderInfo("", "FrmItemNFSProdutoUniversalSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSProdutoUniversalSv", "", "frm:5184", ""), "NFSItem", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("NotaFiscalDoItem", "Nota Fiscal Do Item", "NFSItem", type, objTree);
			type = base.SubForm_MountObjectTree("Servicos", new BrabevexProviderInfo("", "FrmItemNFSServicoUniversalSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSServicoUniversalSv", "", "frm:5185", ""), "NFSItem", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("NotaFiscalDoItemServico", "Nota Fiscal Do Item de Servico", "NFSItem", type, objTree);
			// The tickets sub-form returns its type here, and the next line links it through the
			// "NFS" column under the name "ListaTickets".
			type = base.SubForm_MountObjectTree("ListaTickets", new BrabevexProviderInfo("", "FrmNotaFSTicketPASv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFSTicketPASv", "", "frm:2825", ""), "NFS", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("ListaTickets", "Tickets", "NFS", type, objTree);
			// Taxes link through "NFSOrigem", the same column the pre-entries use further down.
			type = base.SubForm_MountObjectTree("Impostos", new BrabevexProviderInfo("", "FrmImpostoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmImpostoNFSSv", "", "frm:2912", ""), "NFSOrigem", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("Impostos", "Impostos", "NFSOrigem", type, objTree);
			// This line and the next three sub-forms all link through the "CTe" column. Each gets
			// its own relation name and caption.
			type = base.SubForm_MountObjectTree("PontosPassagem", new BrabevexProviderInfo("", "FrmPontoPassagemTransporteSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPontoPassagemTransporteSv", "", "frm:4056", ""), "CTe", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("PontosPassagem", "Pontos de Passagem", "CTe", type, objTree);
			type = base.SubForm_MountObjectTree("Veiculos", new BrabevexProviderInfo("", "FrmVeiculoCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmVeiculoCTeSv", "", "frm:4062", ""), "CTe", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("Veiculos", "Veículos", "CTe", type, objTree);
			type = base.SubForm_MountObjectTree("DocumentosOriginarios", new BrabevexProviderInfo("", "FrmDocumentoOriginarioCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmDocumentoOriginarioCTeSv", "", "frm:4060", ""), "CTe", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("DocumentosOriginarios", "Documentos Originários", "CTe", type, objTree);
			type = base.SubForm_MountObjectTree("SegurosCarga", new BrabevexProviderInfo("", "FrmSeguroCargaCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmSeguroCargaCTeSv", "", "frm:4064", ""), "CTe", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("SegurosCarga", "Seguros da Carga", "CTe", type, objTree);
			// This relation and the next one are added with an empty caption. Only their names and
			// key columns set them apart.
			type = base.SubForm_MountObjectTree("NFSReferenciadas", new BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferenciaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFiscalSaidaReferenciaSv", "", "frm:3264", ""), "NotaFiscalComplementar", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("NotasFiscaisReferenciadas", "", "NotaFiscalComplementar", type, objTree);
			type = base.SubForm_MountObjectTree("NFEReferenciadas", new BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciadaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNFSReferenciadoraNFEReferenciadaSv", "", "frm:4147", ""), "NFSReferenciadora", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("NFEReferenciadas", "", "NFSReferenciadora", type, objTree);
			// This sub-form comes from a different namespace from the rest, as the provider info
			// passed here shows.
			type = base.SubForm_MountObjectTree("PreLancamentosContabeis", new BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSxSv", "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv", "FrmPreLancamentoContabilNFSxSv", "", "frm:3100", ""), "NFSOrigem", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("PreLancamentosContabeis", "Pré-Lançamentos Contábeis", "NFSOrigem", type, objTree);
			// The sub-form is registered as "Apuracao", but its relation is named
			// "ListaLancamentosNFSApuracao". Code that looks up the relation must use the second
			// name.
			type = base.SubForm_MountObjectTree("Apuracao", new BrabevexProviderInfo("", "FrmPreLancNFSApuracaoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPreLancNFSApuracaoSv", "", "frm:2435", ""), "DocumentoApuracao", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("ListaLancamentosNFSApuracao", "ListaLancamentosNFSApuracao", "DocumentoApuracao", type, objTree);
			// The last sub-form links through the "NotaFiscal" column.
			type = base.SubForm_MountObjectTree("ProcessosReferenciadosDrawback", new BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmProcessoReferenciadoDrawbackNFSSv", "", "frm:5480", ""), "NotaFiscal", objTree, types, forms, ref tempCustomPar);
			base.AddRelation("ProcessosReferenciadosDrawback", "Processos Referenciados em Regime Drawback", "NotaFiscal", type, objTree);
			// Clears only the local variable. The table stays in objTree.Tables.
			table = null;
		}
		#endregion

		#region DataFlow methods

		/// <summary> 
		/// Preenche a estrutura de informações iniciais necessárias aos DataSelects e DataForms. 
		/// </summary> 
		/// <param name="objSet">
		/// Objeto que representa o conjunto de dados relacionado ao DataForm. Este objeto define o retorno do método.
		/// </param>
		/// <param name="types">
		/// Objeto que representa uma estrutura chave (typeName, uin) --- valor (typeName, typeDef).
		/// </param>
		/// <param name="forms">
		/// Objeto que representa uma estrutura chave (typeName, uin) --- valor (formName, settings).
		/// </param>
		/// <param name="customPar">
		/// Objeto que representa o parâmetro que pode ser repassado do DataDocument ao evento do formulário.
		/// </param>
		public void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			// dtc and _types are never set and stay null. They are passed as null to every
			// MountRedTypeTable call below.
			DataColumn dtc = null;
       		BrabevexHashTable _types = null;
			// One container info object is shared by the optional selector and by every sub-form
			// call. It is disposed only after the last sub-form call, so disposing it earlier
			// would hand the later calls a disposed object.
			BrabevexContainerCInfo containerCInfo = new BrabevexContainerCInfo();
			// A two-element array whose slots are never filled. It reaches every sub-form call
			// with both entries null.
			object[] initParams = new object[2];
			
			// Adds this form's type id to forms before anything else is filled, as MountObjectTree
			// also does.
			forms[brabevexTypeDef.Id] = "";
			// Localization for this form's namespace and name goes into objSet first, before any
			// lookup or sub-form data.
			FillLocalizationSet(objSet, brabevexTypeDef.Namespace, brabevexTypeDef.Name);

			// The selector is filled only when this form runs at level 0. Its level is one deeper
			// than base.ActivationInfo.LevelIndex. Example: at level 0 it gets level 1 and view 0.
			if (brabevexActivationInfo.LevelIndex == 0)
			{
				containerCInfo.ObjectName = "";
				containerCInfo.LevelIndex = base.ActivationInfo.LevelIndex + 1;
				containerCInfo.View = System.Convert.ToInt16(0);
				SelNotaFiscalSaidaSv selEvtHdr_1 = new SelNotaFiscalSaidaSv(containerCInfo, brabevexPb);
				// Skips the selector's fill when forms already holds its type id. Repeat calls
				// that share one forms table then do not fill it twice.
				if (!forms.Contains(selEvtHdr_1.TypeDef.Id))
				{
					selEvtHdr_1.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
				}
				// The selector is disposed whether or not its fill ran.
				selEvtHdr_1.Dispose();
				selEvtHdr_1 = null;
			}
			
			// Each lookup collection follows the same steps: create it, mount it into objSet under
			// the data column it feeds ("Serie" here), then dispose it at once. The second
			// MountRedTypeTable argument is false for the first four lookups and true for the last
			// five. Keep each flag with its lookup when adding or reordering.
			SeriesNotasFiscais RedPersCol_1 = new SeriesNotasFiscais(brabevexPb);
			MountRedTypeTable(RedPersCol_1, false, objSet, types, dtc, "Serie", _types);
			RedPersCol_1.Dispose();
			RedPersCol_1 = null;
			FinalidadesEmissaoNotaFiscal RedPersCol_2 = new FinalidadesEmissaoNotaFiscal(brabevexPb);
			MountRedTypeTable(RedPersCol_2, false, objSet, types, dtc, "FinalidadeEmissao", _types);
			RedPersCol_2.Dispose();
			RedPersCol_2 = null;
			SituacoesDocumentosFiscais RedPersCol_3 = new SituacoesDocumentosFiscais(brabevexPb);
			MountRedTypeTable(RedPersCol_3, false, objSet, types, dtc, "SituacaoFiscal", _types);
			RedPersCol_3.Dispose();
			RedPersCol_3 = null;
			// The freight-responsible column gets its lookup from this collection, with the flag
			// still false.
			ModalidadesFretes RedPersCol_4 = new ModalidadesFretes(brabevexPb);
			MountRedTypeTable(RedPersCol_4, false, objSet, types, dtc, "ResponsavelFrete", _types);
			RedPersCol_4.Dispose();
			RedPersCol_4 = null;
			// From this lookup on, the flag passed to MountRedTypeTable is true.
			TiposServicosTransporte RedPersCol_5 = new TiposServicosTransporte(brabevexPb);
			MountRedTypeTable(RedPersCol_5, true, objSet, types, dtc, "TipoServicoTransporteNota", _types);
			RedPersCol_5.Dispose();
			RedPersCol_5 = null;
			FormasPagamentosDocumentosFiscais RedPersCol_6 = new FormasPagamentosDocumentosFiscais(brabevexPb);
			MountRedTypeTable(RedPersCol_6, true, objSet, types, dtc, "FormaPagamento", _types);
			RedPersCol_6.Dispose();
			RedPersCol_6 = null;
			TiposDatasProgramadas RedPersCol_7 = new TiposDatasProgramadas(brabevexPb);
			MountRedTypeTable(RedPersCol_7, true, objSet, types, dtc, "TipoDataProgramadaEntrega", _types);
			RedPersCol_7.Dispose();
			RedPersCol_7 = null;
			TiposHorasProgramadas RedPersCol_8 = new TiposHorasProgramadas(brabevexPb);
			MountRedTypeTable(RedPersCol_8, true, objSet, types, dtc, "TipoHoraProgramadaEntrega", _types);
			RedPersCol_8.Dispose();
			RedPersCol_8 = null;
			// The last lookup mounted, for the "NaturezaExportacao" column. It is disposed right
			// after mounting like the others.
			IndicadoresNaturezasExportacao RedPersCol_9 = new IndicadoresNaturezasExportacao(brabevexPb);
			MountRedTypeTable(RedPersCol_9, true, objSet, types, dtc, "NaturezaExportacao", _types);
			RedPersCol_9.Dispose();
			RedPersCol_9 = null;
			// Same pattern as MountObjectTree: one shared copy of customPar for every sub-form,
			// never written back to the caller.
			object tempCustomPar = customPar;
			// Every sub-form gets the same container info, initParams and reference tables. The
			// fill order here differs from the mount order in MountObjectTree: for example,
			// "Apuracao" comes second here and last but one there.
			SubForm_FillInitInfoSet("Pedidos", new BrabevexProviderInfo("", "FrmPedidoNotaFiscalSaidaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPedidoNotaFiscalSaidaSv", "", "frm:1691", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("Apuracao", new BrabevexProviderInfo("", "FrmPreLancNFSApuracaoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPreLancNFSApuracaoSv", "", "frm:2435", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("ListaTickets", new BrabevexProviderInfo("", "FrmNotaFSTicketPASv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFSTicketPASv", "", "frm:2825", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("Impostos", new BrabevexProviderInfo("", "FrmImpostoNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmImpostoNFSSv", "", "frm:2912", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("PreLancamentosContabeis", new BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSxSv", "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv", "FrmPreLancamentoContabilNFSxSv", "", "frm:3100", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("NFSReferenciadas", new BrabevexProviderInfo("", "FrmNotaFiscalSaidaReferenciaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFiscalSaidaReferenciaSv", "", "frm:3264", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("PontosPassagem", new BrabevexProviderInfo("", "FrmPontoPassagemTransporteSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPontoPassagemTransporteSv", "", "frm:4056", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("DocumentosOriginarios", new BrabevexProviderInfo("", "FrmDocumentoOriginarioCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmDocumentoOriginarioCTeSv", "", "frm:4060", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("Veiculos", new BrabevexProviderInfo("", "FrmVeiculoCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmVeiculoCTeSv", "", "frm:4062", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("SegurosCarga", new BrabevexProviderInfo("", "FrmSeguroCargaCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmSeguroCargaCTeSv", "", "frm:4064", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("NFEReferenciadas", new BrabevexProviderInfo("", "FrmNFSReferenciadoraNFEReferenciadaSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNFSReferenciadoraNFEReferenciadaSv", "", "frm:4147", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			// Products and services are filled late here, while MountObjectTree mounts them second
			// and third. The provider info must still match the one used there.
			SubForm_FillInitInfoSet("Produtos", new BrabevexProviderInfo("", "FrmItemNFSProdutoUniversalSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSProdutoUniversalSv", "", "frm:5184", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("Servicos", new BrabevexProviderInfo("", "FrmItemNFSServicoUniversalSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmItemNFSServicoUniversalSv", "", "frm:5185", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			SubForm_FillInitInfoSet("ProcessosReferenciadosDrawback", new BrabevexProviderInfo("", "FrmProcessoReferenciadoDrawbackNFSSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmProcessoReferenciadoDrawbackNFSSv", "", "frm:5480", ""), containerCInfo, initParams, objSet, types, forms, hRefs, vRefs, ref tempCustomPar);
			// The container info is disposed only here, after the last sub-form call that used it.
			initParams = null;
			containerCInfo.Dispose();
			containerCInfo = null;
			// This form's horizontal and vertical references are appended after all sub-forms have
			// filled theirs into the same tables.
			AppendHRefs(hRefs);
			AppendVRefs(vRefs);			
			// The last step loads the current company's note series into objSet. It runs after the
			// "Serie" lookup table has already been mounted above.
			ControleNotaFiscal controleNotaFiscal = new ControleNotaFiscal(brabevexPb);
			controleNotaFiscal.CarregarSeriesNotaFiscalSaidaEmpresaCorrente(objSet);
		}
		#endregion
	}
}
