/*
 * Server side of the outgoing invoice data-entry form, covering two entry points: building the
 * form's initial information set, and dispatching remote method calls by name. FillInitInfoSet
 * first adds localization and, on the top level, the selection form's own set. It then adds lookup
 * tables for series, emission purposes, situations, freight and other NFe codes, registers each
 * subform into the same tables with one shared info object, appends references, and finally loads
 * the current company's outgoing series. ProcessOperation clears the thread's exception, reads a
 * single parameter row and converts its fields for the named method. It wraps scalar results in a
 * returned set and returns the thread's exception set instead when the name is unknown or a call
 * throws.
 */
#region using
using System;
using System.Data;
using Brabevex.Context;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Server;
using Brabevex.Server.Forms;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;

// Services
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;

// Entities
using PelsaZa.SGE.Enumeracoes;
using PelsaZa.SGE.Entidade;
#endregion

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	public partial class FrmNotaFiscalSaidaSv : BrabevexDataEntrySv
	{
		#region InitInfoTableHandling Overrideable Methods

		/// <summary>
		/// Initial Information - Form
		/// </summary>
		public new void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			// serie and obs are never assigned, so every MountRedTypeTable call below receives
			// null for both; what null means there is decided inside that method.
			DataColumn serie = null;
			BrabevexHashTable obs = null;
			// One info object serves twice: it builds the selection form below, then goes to every
			// SubForm_FillInitInfoSet call. It is disposed only after the last of those calls.
			// When LevelIndex is not 0, its fields keep whatever the constructor set.
			BrabevexContainerCInfo info = new BrabevexContainerCInfo();
			// Two-slot array handed unchanged to every subform registration; the array itself is
			// never filled here and is released once all subforms are done.
			Object[] par = new Object[2];

			// Records this form's type id in forms with an empty value, so Contains checks on
			// forms, like the one made for the selection form below, treat this form as already
			// handled.
			forms[brabevexTypeDef.Id] = "";

			// Localization entries are keyed by this form's namespace and name, so nested forms
			// add their own entries under their own keys.
			this.FillLocalizationSet(objSet, brabevexTypeDef.Namespace, brabevexTypeDef.Name);

			// Only the top-level instance (LevelIndex 0) brings in the selection form; nested
			// instances skip this block.
			if (this.brabevexActivationInfo.LevelIndex == 0)
			{
				// The selection form is opened one level deeper than this form, with no object
				// name and the Normal view stored as Int16.
				info.ObjectName = "";
				info.LevelIndex = this.ActivationInfo.LevelIndex + 1;
				info.View = Convert.ToInt16(ViewType.Normal);

				SelNotaFiscalSaidaSv selNotaFiscalSaidaSv = new SelNotaFiscalSaidaSv(info,brabevexPb);

				// Skips the selection form when its type id is already in forms, so its tables are
				// not added twice to the same objSet.
				if (!forms.Contains(selNotaFiscalSaidaSv.TypeDef.Id))
				{
					// Passes customPar itself by ref, so the selection form can change the
					// caller's value; the subform calls below work on a local copy instead.
					selNotaFiscalSaidaSv.FillInitInfoSet(objSet,types,forms,hRefs,vRefs,ref customPar);
				}
				// Released right after filling because only its contribution to objSet and the
				// tables is needed.
				selNotaFiscalSaidaSv.Dispose();
				selNotaFiscalSaidaSv = null;
			}

			// Each lookup source follows the same pattern: create it on brabevexPb, add its table
			// to objSet under a column name, then dispose and release it before the next one.
			SeriesNotasFiscais seriesNotasFiscais = new SeriesNotasFiscais(brabevexPb);
			// The second argument is false for the series, emission purpose, situation and freight
			// tables and true for the remaining ones; its effect is defined by MountRedTypeTable.
			MountRedTypeTable(seriesNotasFiscais,false,objSet,types,serie,"Serie",obs);
			seriesNotasFiscais.Dispose();
			seriesNotasFiscais = null;
			FinalidadesEmissaoNotaFiscal finalidadesEmissaoNF = new FinalidadesEmissaoNotaFiscal(brabevexPb);
			MountRedTypeTable(finalidadesEmissaoNF,false,objSet,types,serie,"FinalidadeEmissao",obs);
			finalidadesEmissaoNF.Dispose();
			finalidadesEmissaoNF = null;
			SituacoesDocumentosFiscais situacoesDocumentosFiscais = new SituacoesDocumentosFiscais(this.brabevexPb);
			MountRedTypeTable(situacoesDocumentosFiscais,false,objSet,types,serie,"SituacaoFiscal",obs);
			situacoesDocumentosFiscais.Dispose();
			situacoesDocumentosFiscais = null;
			ModalidadesFretes modalidadesFrete = new ModalidadesFretes(this.brabevexPb);
			MountRedTypeTable(modalidadesFrete,false,objSet,types,serie,"ResponsavelFrete",obs);
			modalidadesFrete.Dispose();
			modalidadesFrete = null;
			TiposServicosTransporte tiposServicosTransporte = new TiposServicosTransporte(brabevexPb);
			// From here on every lookup table is mounted with the flag set to true.
			MountRedTypeTable(tiposServicosTransporte,true,objSet,types,serie,"TipoServicoTransporteNota",obs);
			tiposServicosTransporte.Dispose();
			tiposServicosTransporte = null;
			
			// Formas de pagamento - NFe 4.0
			FormasPagamentosDocumentosFiscais formasPagamentoNFe = new FormasPagamentosDocumentosFiscais(brabevexPb);
			// Column name FormaPagamento is how this table is identified in objSet and types.
			MountRedTypeTable(formasPagamentoNFe,true,objSet,types,serie,"FormaPagamento",obs);
			formasPagamentoNFe.Dispose();
			formasPagamentoNFe = null;

			// Tipos datas programadas - NFe 4.0
			TiposDatasProgramadas tiposDatasProgEntrega = new TiposDatasProgramadas(brabevexPb);
			MountRedTypeTable(tiposDatasProgEntrega,true,objSet,types,serie,"TipoDataProgramadaEntrega",obs);
			tiposDatasProgEntrega.Dispose();
			tiposDatasProgEntrega = null;

			// Tipos horas programadas - NFe 4.0
			TiposHorasProgramadas tiposHorasProgEntrega = new TiposHorasProgramadas(brabevexPb);
			MountRedTypeTable(tiposHorasProgEntrega,true,objSet,types,serie,"TipoHoraProgramadaEntrega",obs);
			tiposHorasProgEntrega.Dispose();
			tiposHorasProgEntrega = null;

			// Indicadores naturezas exportacao - NFe 4.0
			IndicadoresNaturezasExportacao naturezasExportacao = new IndicadoresNaturezasExportacao(brabevexPb);
			MountRedTypeTable(naturezasExportacao,true,objSet,types,serie,"NaturezaExportacao",obs);
			naturezasExportacao.Dispose();
			naturezasExportacao = null;

			// Prepara o Painel de Controle para ser carregado.
			Object customParen = customPar;

			// Each registration gives the subform's name, a provider info with class name,
			// namespace and a "frm:" identifier, and the same info, par and tables. As a result
			// every subform fills into this form's objSet and shares the forms registry.
			this.SubForm_FillInitInfoSet("Produtos", new BrabevexProviderInfo("","FrmItemNFSProdutoSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmItemNFSProdutoSv" , "", "frm:1606", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);


			// Same pattern as the products subform, differing only in name, class and identifier.
			this.SubForm_FillInitInfoSet("Servicos", new BrabevexProviderInfo("","FrmItemNFSServicoSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmItemNFSServicoSv" , "", "frm:1609", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);

			this.SubForm_FillInitInfoSet("Apuracao", new BrabevexProviderInfo("", "FrmPreLancNFSApuracaoSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPreLancNFSApuracaoSv", "", "frm:2435", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);

			this.SubForm_FillInitInfoSet("ListaTickets", new BrabevexProviderInfo("", "FrmNotaFSTicketPASv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmNotaFSTicketPASv", "", "frm:2825", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			
			this.SubForm_FillInitInfoSet("Impostos", new BrabevexProviderInfo("","FrmImpostoNFSSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmImpostoNFSSv" , "", "frm:2912", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);

			// This is the only subform here loaded from the accounting namespace rather than the
			// invoice namespace.
			this.SubForm_FillInitInfoSet("PreLancamentosContabeis", new BrabevexProviderInfo("", "FrmPreLancamentoContabilNFSxSv", "PelsaZa.SGE.Controladoria.Contabilidade.FronteiraSv", "FrmPreLancamentoContabilNFSxSv", "", "frm:3100", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);

			this.SubForm_FillInitInfoSet("CreditosDebitosComplementares", new BrabevexProviderInfo("","FrmCreditoDebitoComplementarNFSSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmCreditoDebitoComplementarNFSSv" , "", "frm:3262", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);

			this.SubForm_FillInitInfoSet("NFSReferenciadas", new BrabevexProviderInfo("","FrmNotaFiscalSaidaReferenciaSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmNotaFiscalSaidaReferenciaSv" , "", "frm:3264", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);

			// NFS NFSe2.0
			this.SubForm_FillInitInfoSet("PontosPassagem", new BrabevexProviderInfo("", "FrmPontoPassagemTransporteSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmPontoPassagemTransporteSv", "", "frm:4056", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			// Registration order among these subforms is also the order their sets are added to
			// objSet.
			this.SubForm_FillInitInfoSet("DocumentosOriginarios", new BrabevexProviderInfo("", "FrmDocumentoOriginarioCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmDocumentoOriginarioCTeSv", "", "frm:4060", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			this.SubForm_FillInitInfoSet("Veiculos", new BrabevexProviderInfo("", "FrmVeiculoCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmVeiculoCTeSv", "", "frm:4062", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			this.SubForm_FillInitInfoSet("SegurosCarga", new BrabevexProviderInfo("", "FrmSeguroCargaCTeSv", "PelsaZa.SGE.NotasFiscais.FronteiraSv", "FrmSeguroCargaCTeSv", "", "frm:4064", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			this.SubForm_FillInitInfoSet("NFEReferenciadas", new BrabevexProviderInfo("","FrmNFSReferenciadoraNFEReferenciadaSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmNFSReferenciadoraNFEReferenciadaSv" , "", "frm:4147", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			this.SubForm_FillInitInfoSet("ProcessosReferenciadosDrawback", new BrabevexProviderInfo("","FrmProcessoReferenciadoDrawbackNFSSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmProcessoReferenciadoDrawbackNFSSv" , "", "frm:5480", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			// Drawback-referenced processes and general referenced processes are separate subforms
			// with separate classes and identifiers.
			this.SubForm_FillInitInfoSet("ProcessosReferenciados", new BrabevexProviderInfo("","FrmProcessoReferenciadoNFSSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmProcessoReferenciadoNFSSv" , "", "frm:5576", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);
			this.SubForm_FillInitInfoSet("DocumentosArrecadacaoReferenciados", new BrabevexProviderInfo("","FrmDocumentoArrecadacaoNFSSv","PelsaZa.SGE.NotasFiscais.FronteiraSv","FrmDocumentoArrecadacaoNFSSv" , "", "frm:5586", ""),
				info, par, objSet, types, forms, hRefs, vRefs, ref customParen);

			// par is dropped only after the last subform call, since every call receives it.
			par = null;

			// Disposing earlier would hand a disposed object to later subform calls, so this waits
			// until all registrations are done.
			info.Dispose();
			info = null;

			// Adds this form's own entries after all subforms have added theirs to the same hRefs
			// and vRefs tables.
			AppendHRefs(hRefs);
			AppendVRefs(vRefs);

			// Carrega as séries de notas fiscais de saída da empresa corrente
			ControleNotaFiscal serviceControleNotaFiscal = new ControleNotaFiscal(brabevexPb);
			// Loading the series is the final step and writes directly into objSet, after every
			// lookup table and subform set is in place.
			serviceControleNotaFiscal.CarregarSeriesNotaFiscalSaidaEmpresaCorrente(objSet);
		}

		#endregion

		#region Overriden Remote Methods

		/// <summary>
		/// Process remote method calls. Implements parameter setting and returning logic.
		/// </summary>
		/// <param name="methodName">Name of the remote method.</param>
		/// <param name="parameters">Parameter names and datatypes.</param>
		/// <returns>Result set</returns>
		public override DataSet ProcessOperation(String methodName, DataSet parameters)
		{
			// endedOk starts true; only the default branch and the catch block clear it, and that
			// replaces any result with the exception set.
			Boolean endedOk = true;
			DataRow parametersRow = null;
			// Only the names, types and Int16 conversion of each result vary between cases; every
			// branch follows the same flow.
			DataSet resultDataSet = null;
			((BrabevexThreadContext)this.Thread).Exception.Clear();

			// The thread's exception was cleared just before, so the Number check in the catch
			// block reflects only errors raised during this call.
			try
			{
				// Turns the parameters DataSet into one row whose columns are read by parameter
				// name in each case. A missing column or a DBNull passed to Convert.ToInt32,
				// ToDecimal or ToDateTime throws and is handled by the catch block.
				parametersRow = BrabevexRemoteMethod.GetParameters(parameters, (BrabevexThreadContext)this.Thread);
				// Upper-casing makes the match case-insensitive, but each label ends in a numeric
				// suffix, so callers must send the name with that same suffix. A null methodName
				// throws here and is caught below.
				switch (methodName.ToUpper())
				{
					// This case returns the method's DataSet directly, as do
					// ObterDadosNotaFiscalMae and ObterItensNFE; every other case wraps a scalar
					// result with MountReturnedSet.
					case "ANALISARCREDITOCLIENTE682":
					{
						resultDataSet = AnalisarCreditoCliente(Convert.ToInt32(parametersRow["idEmpresa"]),Convert.ToInt32(parametersRow["idCliente"]),Convert.ToDecimal(parametersRow["valorNota"]),Convert.ToString(parametersRow["akCondicaoPagamento"]));
						break;
					}
					case "GERARPRELANCAMENTOSAPURACAO2818":
					{
						// Convert.ToString turns a DBNull column into an empty string, so string
						// parameters here do not throw on null values.
						String result = GerarPreLancamentosApuracao(Convert.ToInt32(parametersRow["idCliente"]),Convert.ToDecimal(parametersRow["valorTotalNota"]),Convert.ToString(parametersRow["dadosProdutosServicos"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "GERARPRELANCAMENTOSCONTABEIS1673":
					{
						// Eight parameters are read in call order; idNFEDevolvida goes through
						// Convert.ToInt32 like the other ids, so a DBNull value throws and ends in
						// the exception set.
						String result = GerarPreLancamentosContabeis(Convert.ToDateTime(parametersRow["data"]),Convert.ToInt32(parametersRow["idCliente"]),Convert.ToInt32(parametersRow["idTipoOperacao"]),Convert.ToString(parametersRow["dadosImpostosRetidos"]),Convert.ToString(parametersRow["dadosComplementares"]),Convert.ToString(parametersRow["dadosProdutosServicos"]),Convert.ToDecimal(parametersRow["valor"]),Convert.ToInt32(parametersRow["idNFEDevolvida"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "INTERFACEAPURACAOATIVA915":
					{
						// Methods without parameters still go through GetParameters above, but
						// read nothing from the row.
						Boolean result = InterfaceApuracaoAtiva();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "INTERFACECONTASRECEBERATIVA2519":
					{
						Boolean result = InterfaceContasReceberAtiva();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERCFOSPOSSIVEISTIPOOPERACAO563":
					{
						String result = ObterCFOsPossiveisTipoOperacao(Convert.ToInt32(parametersRow["idTipoOperacao"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERCIDADE1816":
					{
						String result = ObterCidade(Convert.ToInt32(parametersRow["idPessoa"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}					
					case "OBTERCOMISSOESAGENTECOMERCIAL582":
					{
						String result = ObterComissoesAgenteComercial(Convert.ToInt32(parametersRow["idAgenteComercial"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERDADOSNOTAFISCALMAE1088":
					{
						// The DataSet is returned as produced, with no wrapping or thread context
						// added.
						resultDataSet = ObterDadosNotaFiscalMae(Convert.ToInt32(parametersRow["idNFS"]));
						break;
					}
					case "OBTERDADOSVEICULO2318":
					{
						String result = ObterDadosVeiculo(Convert.ToString(parametersRow["idVeiculos"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERDATABLOQUEIOAPURACAO987":
					{
						// DateTime, Decimal and Boolean results are wrapped by the same
						// MountReturnedSet call used for strings.
						DateTime result = ObterDataBloqueioApuracao();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERDATALIMITECONTABILIDADE1243":
					{
						DateTime result = ObterDataLimiteContabilidade();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERDESCRICAOCFOP2515":
					{
						String result = ObterDescricaoCFOP(Convert.ToInt32(parametersRow["idCFOP"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTEREMBARQUESNOTA1908":
					{
						String result = ObterEmbarquesNota(Convert.ToInt32(parametersRow["idNota"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERHASHTABLETIPOOPERACAO561":
					{
						String result = ObterHashTableTipoOperacao(Convert.ToInt32(parametersRow["idTipoOperacao"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERICMSCLIENTEEMPRESA597":
					{
						// The Decimal returned here is wrapped unchanged; no rounding is applied
						// in this method.
						Decimal result = ObterICMSClienteEmpresa(Convert.ToInt32(parametersRow["idCliente"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERINFORMACAOPRODUTO2488":
					{
						String result = ObterInformacaoProduto(Convert.ToInt32(parametersRow["idProduto"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERINFORMACOESCLIENTE711":
					{
						String result = ObterInformacoesCliente(Convert.ToInt32(parametersRow["idCliente"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERITENSNFE1285":
					{
						resultDataSet = ObterItensNFE(Convert.ToInt32(parametersRow["idNFE"]),Convert.ToInt32(parametersRow["idTipoOperacao"]));
						break;
					}
					case "OBTEROBSERVACAOPADRAO924":
					{
						String result = ObterObservacaoPadrao();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERPARAMETROSCREDOR599":
					{
						String result = ObterParametrosCredor(Convert.ToInt32(parametersRow["idCredor"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERPARAMETROSEMPRESADESTINO598":
					{
						String result = ObterParametrosEmpresaDestino(Convert.ToInt32(parametersRow["idEmpresa"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERPARAMETROSNOTAFISCALSAIDA1646":
					{
						String result = ObterParametrosNotaFiscalSaida(Convert.ToInt32(parametersRow["idNotaFiscalSaida"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERPARAMETROSNOTASFISCAIS1837":
					{
						String result = ObterParametrosNotasFiscais();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERPARAMETROSPREVISUALIZACAO1649":
					{
						String result = ObterParametrosPreVisualizacao(Convert.ToString(parametersRow["identificadores"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERRAZAOSOCIALCREDOR2209":
					{
						String result = ObterRazaoSocialCredor(Convert.ToInt32(parametersRow["idCredor"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "OBTERSERIEDEFAULT2059":
					{
						String result = ObterSerieDefault();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}					
					case "OBTERSUBSTITUICAO1259":
					{
						// The key IdCliente differs in case from other cases; DataRow lookup by
						// column name falls back to case-insensitive matching, so it still finds
						// an idCliente column.
						String result = ObterSubstituicao(Convert.ToInt32(parametersRow["IdCliente"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "RECUPERARNATUREZAPARAAPURACAO981":
					{
						// idcliente is lower case here, and the same case-insensitive column
						// lookup applies.
						String result = RecuperarNaturezaParaApuracao(Convert.ToInt32(parametersRow["idcliente"]),Convert.ToInt32(parametersRow["idContaContabil"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "RECUPERAROBSERVACAOGERAL1156":
					{
						String result = RecuperarObservacaoGeral(Convert.ToInt32(parametersRow["idObservacao"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "TIPONOTAGERAAPURACAO1129":
					{
						Boolean result = TipoNotaGeraApuracao(Convert.ToInt32(parametersRow["idTipoNota"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "TIPOOPERACAOCONTABILIZAVEL886":
					{
						Boolean result = TipoOperacaoContabilizavel(Convert.ToInt32(parametersRow["idTipoOperacao"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "VERIFICAESTOQUEITEM688":
					{
						// Three parameters with keys codMaterial, quantidade and Almox must all be
						// present in the parameter row.
						Boolean result = VerificaEstoqueItem(Convert.ToInt32(parametersRow["codMaterial"]),Convert.ToDecimal(parametersRow["quantidade"]),Convert.ToString(parametersRow["Almox"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "VERIFICARDOCUMENTORECEBERMODIFICADO2185":
					{
						Boolean result = VerificarDocumentoReceberModificado(Convert.ToInt32(parametersRow["idNota"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "VERIFICARINTERFACECONTABIL885":
					{
						String result = VerificarInterfaceContabil();
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					case "VERIFICARNUMERACAOAUTOMATICASERIE2298":
					{
						// Last named case; any other name falls through to the default branch.
						Boolean result = VerificarNumeracaoAutomaticaSerie(Convert.ToInt32(parametersRow["idSerie"]));
						resultDataSet = BrabevexRemoteMethod.MountReturnedSet(result,(BrabevexThreadContext)this.Thread);
						break;
					}
					// An unknown name raises error 60 from BrabevexSv with the name as its text,
					// logs it, and marks the call failed so the exception set is returned.
					default:
					{
						((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexSv",(System.Int16)60,methodName);
						BrabevexExceptionLog.Record(this.Thread);
						endedOk = false;
						break;
					}
				}
			}
			catch (Exception scriptEx)
			{
				// Raises and logs a new error only when none is set yet (Number <= 0). For
				// example, if a called method raised its own error and then threw, Number is
				// positive and that error is kept rather than replaced by the generic error 60.
				if (((BrabevexThreadContext)this.Thread).Exception.Number <= 0)
				{
					((BrabevexThreadContext)this.Thread).Exception.Raise("BrabevexSv",(System.Int16)60,methodName +" ["+scriptEx.Message+"]",scriptEx);
					BrabevexExceptionLog.Record(this.Thread);
				}
				// Any exception marks the call failed, whether or not a new error was raised
				// above.
				endedOk = false;
			}
			finally
			{
				// Runs on success and failure alike, dropping the parameter row before the result
				// is chosen.
				parametersRow = null;
			}

			if (!endedOk)
			{
				// On failure the returned set is built from the thread's exception state,
				// replacing whatever a case may have assigned before the error.
				resultDataSet = ((BrabevexThreadContext)this.Thread).ExceptionSet.Fill();
			}

			// On success this is the case's result, which is whatever the called method or
			// MountReturnedSet produced.
			return resultDataSet;
			
		}
		
		#endregion
	}
}
