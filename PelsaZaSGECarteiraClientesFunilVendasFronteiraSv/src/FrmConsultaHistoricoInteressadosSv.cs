/*
 * Serves the server side of a data-entry form. It maps control names to data-source member names
 * and builds the form's DataSet schema together with its sub-forms. It fills the initial lookup
 * tables and answers named remote calls. MountObjectTree and FillInitInfoSet both record this
 * form's type id in the shared forms table, then hand the same DataSet and hash tables on to
 * nested forms, so one pass over a tree of forms fills one combined set. ProcessOperation turns a
 * method name and a parameter set into a result DataSet, or into the thread's exception set when
 * the call fails.
 */
using System;
using System.Data;
using Brabevex;
using Brabevex.Reflection;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Server;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Server.Exception;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Remot Class related to Form HistoricoInteressados
	/// </summary>
	public partial class FrmConsultaHistoricoInteressadosSv : BrabevexDataEntrySv
	{
		#region Override
		/// <summary>
		/// Adds nothing of its own: the permissions are whatever the base data-entry class returns
		/// for the same object and custom parameter.
		/// </summary>
		protected override BrabevexHashTable GetObjectPermissions(BrabevexPersistentObject obj, object customPar)
		{
			return base.GetObjectPermissions(obj, customPar);
		}

		/// <summary>
		/// Maps a control name to the data-source member it is bound to by matching the upper-cased
		/// name, so "corretor", "Corretor" and "CORRETOR" all yield "Corretor". A name with no case
		/// here, say "Observacao", is returned unchanged. A null name throws on ToUpper.
		/// </summary>
		protected override string GetControlSourceName(string ctrlName)
		{
			string sourceName = ctrlName;

			switch(ctrlName.ToUpper())
			{
				case "AUTOID": sourceName = "AutoId"; break;
				case "NUMERO": sourceName = "Numero"; break;
				case "CORRETOR": sourceName = "Corretor"; break;
				case "FASEATUALFUNIL" : sourceName = "FaseAtualFunil"; break;
				case "MOTIVODESISTENCIA" : sourceName = "MotivoDesistencia"; break;
				case "SEGUNDAMIDIA" : sourceName = "SegundaMidia"; break;
				case "UNIDADE" : sourceName = "Unidade"; break;
				case "EMPREENDIMENTO" : sourceName = "Empreendimento"; break;
				case "MIDIA" : sourceName = "Midia"; break;
				case "CANAL": sourceName = "Canal"; break;
				case "MOTIVACAOAQUISICAO" : sourceName = "MotivacaoAquisicao"; break;
				case "MORADIAATUAL" : sourceName = "MoradiaAtual"; break;
				case "POSSUIOUTROIMOVEL" : sourceName = "PossuiOutroImovel"; break;
				case "REGIAOINTERESSE" : sourceName = "RegiaoInteresse"; break;
				case "POSSUIOUTROSFINANCIAMENTOS" : sourceName = "PossuiOutrosFinanciamentos"; break;
				case "POSSUICONTABANCARIA" : sourceName = "PossuiContaBancaria"; break;
				case "QUANTIDADEPROPONENTES" : sourceName = "QuantidadeProponentes"; break;
				case "VALORSINALENTRADA" : sourceName = "ValorSinalEntrada"; break;
				case "RENDACLIENTE" : sourceName = "RendaCliente"; break;
				case "RENDACOMPLEMENTARCLIENTE" : sourceName = "RendaComplementarCliente"; break;
				case "RENDACOMPROVADA" : sourceName = "RendaComprovada"; break;
				case "ATENDENTE" : sourceName = "Atendente"; break;
				case "CORRETORANTERIOR" : sourceName = "CorretorAnterior"; break;
				case "DATACONTATOAGENDAMENTO" : sourceName = "DataContatoAgendamento"; break;
				case "HORACONTATOAGENDAMENTO" : sourceName = "HoraContatoAgendamento"; break;
				case "CONCORRENTEVISITADO" : sourceName = "ConcorrenteVisitado"; break;
				case "ENCAMINHAMENTO" : sourceName = "Encaminhamento"; break;
				case "REPIQUE" : sourceName = "Repique"; break;
				case "LOJA" : sourceName = "Loja"; break;
				case "DEMONSTROUINTERESSE" : sourceName = "DemonstrouInteresse"; break;
				case "NIVELNEGOCIACAO" : sourceName = "NivelNegociacao"; break;
				case "VALORIMOVELSIMULADO" : sourceName = "ValorImovelSimulado"; break;
				case "VALORCEFSIMULADO" : sourceName = "ValorCEFSimulado"; break;
				case "PRAZOSIMULADOMESES" : sourceName = "PrazoSimuladoMeses"; break;
				case "VALORPARCELASIMULADO" : sourceName = "ValorParcelaSimulado"; break;
				case "CORRESPONDENTE" : sourceName = "Correspondente"; break;
				case "DOCUMENTOSANALISADOS" : sourceName = "DocumentosAnalisados"; break;
				case "DATAANALISE" : sourceName = "DataAnalise"; break;
				case "RESPONSAVELANALISE" : sourceName = "ResponsavelAnalise"; break;
				case "VALORAVALIACAO" : sourceName = "ValorAvaliacao"; break;
				case "RENDACOMPROVADACEFCLIENTE" : sourceName = "RendaComprovadaCEFCliente"; break;
				case "RENDACLIENTEAPURADA" : sourceName = "RendaClienteApurada"; break;
				case "SALDOFGTS" : sourceName = "SaldoFGTS"; break;
				case "VALORSUBSIDIO" : sourceName = "ValorSubsidio"; break;
				case "VALORFINANCIAMENTO" : sourceName = "ValorFinanciamento"; break;
				case "VALORPARCELA" : sourceName = "ValorParcela"; break;
				case "RESULTADOANALISE" : sourceName = "ResultadoAnalise"; break;
				case "PROCESSODIFERENCIADO" : sourceName = "ProcessoDiferenciado"; break;
				case "PROPOSTA" : sourceName = "Proposta"; break;
				case "RESPONSAVELCONFERENCIA" : sourceName = "ResponsavelConferencia"; break;
				case "DATACONFERENCIA" : sourceName = "DataConferencia"; break;
				case "DOCUMENTACAOCONFERIDA" : sourceName = "DocumentacaoConferida"; break;
				case "UTILIZAFGTS" : sourceName = "UtilizaFGTS"; break;
				case "DOCUMENTACAODISPONIVELFGTS" : sourceName = "DocumentacaoDisponivelFGTS"; break;
				case "DATADEBITOFGTS" : sourceName = "DataDebitoFGTS"; break;
				case "DATARESSARCIMENTOSFGTS" : sourceName = "DataRessarcimentosFGTS"; break;
				case "DATAASSINATURAFORMULARIO" : sourceName = "DataAssinaturaFormulario"; break;
				case "HORAASSINATURAFORMULARIO" : sourceName = "HoraAssinaturaFormulario"; break;
				case "DATAREGISTROPORTALCEF" : sourceName = "DataRegistroPortalCEF"; break;
				case "DATAANALISEDEFINITIVA" : sourceName = "DataAnaliseDefinitiva"; break;
				case "RESULTADOANALISEDEFINITIVA" : sourceName = "ResultadoAnaliseDefinitiva"; break;
				case "RESPONSAVELANALISEDEFINITIVA" : sourceName = "ResponsavelAnaliseDefinitiva"; break;
				case "DATAENVIOCEHOP" : sourceName = "DataEnvioCEHOP"; break;
				case "DATALIBERACAOCEHOP" : sourceName = "DataLiberacaoCEHOP"; break;
				case "DATACONSULTAFINANCEIRA" : sourceName = "DataConsultaFinanceira"; break;
				case "RESPONSAVELCONSULTAFINANCEIRA" : sourceName = "ResponsavelConsultaFinanceira"; break;
				case "RESULTADOCONSULTAFINANCEIRA" : sourceName = "ResultadoConsultaFinanceira"; break;
				case "RESPONSAVELLIBERACAOALCADA" : sourceName = "ResponsavelLiberacaoAlcada"; break;
				case "PASSIVELRENEGOCIACAO" : sourceName = "PassivelRenegociacao"; break;
				case "DATARENEGOCIACAO" : sourceName = "DataRenegociacao"; break;
				case "RESPONSAVELRENEGOCIACAO" : sourceName = "ResponsavelRenegociacao"; break;
				case "CONTRATOADITIVADO" : sourceName = "ContratoAditivado"; break;
				case "DISTRATAR" : sourceName = "Distratar"; break;
				case "ENCAMINHARNOVAANALISE" : sourceName = "EncaminharNovaAnalise"; break;
				case "DATAASSINATURA" : sourceName = "DataAssinatura"; break;
				case "REPRESENTANTEASSINATURA" : sourceName = "RepresentanteAssinatura"; break;
				case "DEMANDAMINIMA" : sourceName = "DemandaMinima"; break;
				case "DATAEMISSAOCONTRATOBANCO" : sourceName = "DataEmissaoContratoBanco"; break;
				case "DATAPAGAMENTOGUIAITBI" : sourceName = "DataPagamentoGuiaITBI"; break;
				case "DATASOLICITACAOGUIAITBI" : sourceName = "DataSolicitacaoGuiaITBI"; break;
				case "DATARETORNOPREFEITURA" : sourceName = "DataRetornoPrefeitura"; break;
				case "VALORGUIAITBI" : sourceName = "ValorGuiaITBI"; break;
				case "VALORPRECALCULOREGISTRO" : sourceName = "ValorPreCalculoRegistro"; break;
				case "DATAENTRADACARTORIO" : sourceName = "DataEntradaCartorio"; break;
				case "DATAPREVISTAENTREGACARTORIO" : sourceName = "DataPrevistaEntregaCartorio"; break;
				case "NUMEROPROTOCOLOCARTORIO" : sourceName = "NumeroProtocoloCartorio"; break;
				case "DATAPAGAMENTOTAXASCARTORIO" : sourceName = "DataPagamentoTaxasCartorio"; break;
				case "VALORTAXASCARTORIO" : sourceName = "ValorTaxasCartorio"; break;
				case "RELATOPENDENCIACARTORIO" : sourceName = "RelatoPendenciaCartorio"; break;
				case "DATAREGISTROCONTRATOCARTOR" : sourceName = "DataRegistroContratoCartor"; break;
				case "RESPONSAVELREGISTROCONTRATO" : sourceName = "ResponsavelRegistroContrato"; break;
				case "CARTORIO" : sourceName = "Cartorio"; break;
				case "DATAAUTORIZACAOENVIO" : sourceName = "DataAutorizacaoEnvio"; break;
				case "DATAENVIOCONTRATOBANCO" : sourceName = "DataEnvioContratoBanco"; break;
				case "NUMEROPROTOCOLOBANCO" : sourceName = "NumeroProtocoloBanco"; break;
				case "DATAENVIOCONTRATOCLIENTE" : sourceName = "DataEnvioContratoCliente"; break;
				case "NUMEROARCLIENTE" : sourceName = "NumeroARCliente"; break;
				case "NUMEROCONTRATOBANCO" : sourceName = "NumeroContratoBanco"; break;
				case "DATACONSULTAFINENTREGA" : sourceName = "DataConsultaFinEntrega"; break;
				case "RESULTADOCONSULTAFINENTREGA" : sourceName = "ResultadoConsultaFinEntrega"; break;
				case "RESPONSAVELCONSULTAFINENTGA" : sourceName = "ResponsavelConsultaFinEntga"; break;
				case "CONFISSAODIVIDA" : sourceName = "ConfissaoDivida"; break;
				case "VALORLIBERADOCONFISSAO" : sourceName = "ValorLiberadoConfissao"; break;
				case "DATATERMOCONFISSAODIVIDA" : sourceName = "DataTermoConfissaoDivida"; break;
				case "CHECKLISTLIBERACAOUNIDADE" : sourceName = "CheckListLiberacaoUnidade"; break;
				case "ENTREGAAUTORIZADA" : sourceName = "EntregaAutorizada"; break;
				case "RESPONSAVELAUTORIZACAOENTR" : sourceName = "ResponsavelAutorizacaoEntr"; break;
				case "DATAAUTORIZACAOENTREGA" : sourceName = "DataAutorizacaoEntrega"; break;
				case "RESPONSAVELENTREGAUNIDADE" : sourceName = "ResponsavelEntregaUnidade"; break;
				case "CHECKLISTENTREGACLIENTE" : sourceName = "CheckListEntregaCliente"; break;
				case "DATAENTREGACHAVES" : sourceName = "DataEntregaChaves"; break;
				case "APROVADOCLIENTE" : sourceName = "AprovadoCliente"; break;
				case "DATATRANSFERENCIAIPTU" : sourceName = "DataTransferenciaIPTU"; break;
				case "DATATRANSFERENCIATAXACONDOM" : sourceName = "DataTransferenciaTaxaCondom"; break;
				case "CHECKLISTPESQUISASATISFACAO" : sourceName = "CheckListPesquisaSatisfacao"; break;
				case "CHECKLISTCOMITECLIENTES" : sourceName = "CheckListComiteClientes"; break;
				case "CHECKLISTPROCESSOVENDA" : sourceName = "CheckListProcessoVenda"; break;
                // Each case only restores the member's casing, so a control bound to a new field
                // needs its upper-case name added here; otherwise the control's own spelling is
                // returned as the source name.
                case "EMPRESAFUNIL": sourceName = "EmpresaFunil"; break;
			}

			return sourceName;
		}

		/// <summary>
		/// Builds the form's DataSet schema: the main table for this form's type if objTree lacks
		/// it, then one table per sub-form. The types, forms and links tables are shared with every
		/// nested call, so they collect entries for the whole tree of forms.
		/// </summary>
		public void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, 
			BrabevexHashTable links, ref object customPar)
		{
			object iCustomPar;
			BrabevexTypeDef subTypeTable;

			// Records this form's type id in forms; only the key matters, as the stored value is
			// an empty string.
			forms[brabevexTypeDef.Id] = "";

			DataTable mainKernelTable;
			// The main table is created once per DataSet; when a table with this name is already
			// present, it is reused and only gets columns added below.
			if(!objTree.Tables.Contains(brabevexTableName))
			{
				BrabevexTypeDef typeDef = brabevexTypeDef.EntityDef;
				// The entity's type table is mounted before the kernel table is created,
				// configured and added, so both end up in objTree.
				MountTypeTable(typeDef, objTree, types, null, "", links);
				mainKernelTable = BrabevexType.Mount(brabevexTableName, "BrabevexObj", false, false, false);
				ConfigureTableProperties(mainKernelTable, typeDef, 2);
				objTree.Tables.Add(mainKernelTable);
			}
			else
				mainKernelTable = objTree.Tables[brabevexTableName];

			// Runs on both branches, so a reused table also receives this form's columns.
			AddTableColumns(mainKernelTable, types, links);
			// Sub-forms work on the local copy iCustomPar; since it is passed by ref, a sub-form
			// can replace it and each later sub-form sees the replacement, while this method's
			// customPar keeps the value it came in with.
			iCustomPar = customPar;

			// Configurando Proponentes
			subTypeTable = SubForm_MountObjectTree("GridProponentes", new BrabevexProviderInfo("","FrmProponenteFunilVendaSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv", "FrmProponenteFunilVendaSv","","frm:5139"),
			"FunilVendaProponente", objTree, types, forms, ref iCustomPar);
			// Links the main table to the proponent sub-form's table; it must use the value just
			// returned, because the next SubForm_MountObjectTree call overwrites subTypeTable.
			AddRelation("ProponentesFunil", "Proponentes", "FunilVendaProponente", subTypeTable, objTree);

			// Configurando Agendamentos de Assinaturas de Formulario
			subTypeTable = SubForm_MountObjectTree("AgendamentosAssinatura", new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimentoSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmAgendamentoVendaAtendimentoSv","","frm:5147"),
			"FunilVenda", objTree, types, forms, ref iCustomPar);
			AddRelation("AgendamentosFunil", "Agendamentos", "FunilVenda", subTypeTable, objTree);

			// The five sub-forms mounted from here on use the same provider as
			// AgendamentosAssinatura; each returned type definition replaces the previous one, and
			// no AddRelation call follows them.
			subTypeTable = SubForm_MountObjectTree("AgendamentosRetornoAnalises", new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimentoSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmAgendamentoVendaAtendimentoSv","","frm:5147"),
			"FunilVenda", objTree, types, forms, ref iCustomPar);

			subTypeTable = SubForm_MountObjectTree("AgendamentosVisitas", new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimentoSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmAgendamentoVendaAtendimentoSv","","frm:5147"),
			"FunilVenda", objTree, types, forms, ref iCustomPar);

			subTypeTable = SubForm_MountObjectTree("AgendamentoMinuta", new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimentoSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmAgendamentoVendaAtendimentoSv","","frm:5147"),
			"FunilVenda", objTree, types, forms, ref iCustomPar);

			subTypeTable = SubForm_MountObjectTree("AssinaturaFormulario", new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimentoSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmAgendamentoVendaAtendimentoSv","","frm:5147"),
			"FunilVenda", objTree, types, forms, ref iCustomPar);

			subTypeTable = SubForm_MountObjectTree("AgendamentosVistoriasClientes", new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimentoSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmAgendamentoVendaAtendimentoSv","","frm:5147"),
			"FunilVenda", objTree, types, forms, ref iCustomPar);

			// Clears only the local reference; the table itself stays in objTree.
			mainKernelTable = null;
		}

		/// <summary>
		/// Fills objSet with the form's initial data in order: localized texts, the search form
		/// when at the top level, one lookup table per reference field, the proponent and
		/// signature-scheduling sub-forms, and finally this form's entries in hRefs and vRefs.
		/// </summary>
		public void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms, 
			BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
		{
			DataColumn newCol = null;
			BrabevexHashTable vRefRow = null;
			// Built once and handed to the search form and to both sub-form fills.
			BrabevexContainerCInfo contInfo = new BrabevexContainerCInfo();
			// Two null slots, passed unchanged to both sub-form calls.
			object[] subFormPars = new object[2];

			// Checa se a tabela "Forms" já foi processada //
			forms[brabevexTypeDef.Id] = "";

			// Adds the localized texts for this form's namespace and type name.
			FillLocalizationSet(objSet, brabevexTypeDef.Namespace, brabevexTypeDef.Name);

			// The search form is added only when this form is at level 0; contInfo then carries
			// level + 1 so the search form sits one level below. At any other level contInfo
			// reaches the sub-forms without these three settings.
			if(brabevexActivationInfo.LevelIndex == 0)
			{
				contInfo.ObjectName = "";
				contInfo.LevelIndex = ActivationInfo.LevelIndex + 1;
				contInfo.View = Convert.ToInt16(0);

				SelPesquisaConsultaHistoricoSv objChamada = new SelPesquisaConsultaHistoricoSv(contInfo, brabevexPb);
				// Skipped when forms already holds the search form's type id, so that form is
				// filled at most once per call tree that shares forms.
				if(!forms.Contains(objChamada.TypeDef.Id))
					objChamada.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
                 
				// The search form is only needed for the fill, so it is disposed right away.
				objChamada.Dispose();
				objChamada = null;
			}

			// Each lookup entity is created only to mount its reference table under the named
			// field and is disposed at once; newCol and vRefRow are null on every call.
			PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivosDesistenciasVendas mMotivodesistencia = new PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivosDesistenciasVendas(brabevexPb);
			MountRedTypeTable(mMotivodesistencia, true, objSet, types, newCol, "MotivoDesistencia", vRefRow);
			mMotivodesistencia.Dispose();
			mMotivodesistencia = null;

			// MidiasVendas serves two fields, SegundaMidia here and Midia below, each with its own
			// instance and field name.
			PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiasVendas mSegundaMidia = new PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiasVendas(brabevexPb);
			MountRedTypeTable(mSegundaMidia, true, objSet, types, newCol, "SegundaMidia", vRefRow);
			mSegundaMidia.Dispose();
			mSegundaMidia = null;

			PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiasVendas mMidia = new PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiasVendas(brabevexPb);
			MountRedTypeTable(mMidia, true, objSet, types, newCol, "Midia", vRefRow);
			mMidia.Dispose();
			mMidia = null;
		
			PelsaZa.SGE.Entidade.CanaisAtendimentos mCanal = new PelsaZa.SGE.Entidade.CanaisAtendimentos(brabevexPb);
			MountRedTypeTable(mCanal, true, objSet, types, newCol, "Canal", vRefRow);
			mCanal.Dispose();
			mCanal = null;

			PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivosAquisicoesImoveis mMotivacaoAquisicao = new PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivosAquisicoesImoveis(brabevexPb);
			MountRedTypeTable(mMotivacaoAquisicao, true, objSet, types, newCol, "MotivacaoAquisicao", vRefRow);
			mMotivacaoAquisicao.Dispose();
			mMotivacaoAquisicao = null;
		
			// SexoProspeccao, EstadoCivil and VinculoAcompanhante have no case in
			// GetControlSourceName, so controls with these names map to themselves there.
			PelsaZa.OfficeManager.Entidade.Sexos mSexoProspeccao = new PelsaZa.OfficeManager.Entidade.Sexos(brabevexPb);
			MountRedTypeTable(mSexoProspeccao, true, objSet, types, newCol, "SexoProspeccao", vRefRow);
			mSexoProspeccao.Dispose();
			mSexoProspeccao = null;
		
			PelsaZa.OfficeManager.Entidade.EstadosCivis mEstadoCivil = new PelsaZa.OfficeManager.Entidade.EstadosCivis(brabevexPb);
			MountRedTypeTable(mEstadoCivil, true, objSet, types, newCol, "EstadoCivil", vRefRow);
			mEstadoCivil.Dispose();
			mEstadoCivil = null;

			PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MoradiasAtuaisVendas mMoradiaAtual = new PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MoradiasAtuaisVendas(brabevexPb);
			MountRedTypeTable(mMoradiaAtual, true, objSet, types, newCol, "MoradiaAtual", vRefRow);
			mMoradiaAtual.Dispose();
			mMoradiaAtual = null;

			PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegioesInteressesCompras mRegiaoInteresse = new PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegioesInteressesCompras(brabevexPb);
			MountRedTypeTable(mRegiaoInteresse, true, objSet, types, newCol, "RegiaoInteresse", vRefRow);
			mRegiaoInteresse.Dispose();
			mRegiaoInteresse = null;

			PelsaZa.SGE.Entidade.LojasVendasEmpreendimentos mLoja = new PelsaZa.SGE.Entidade.LojasVendasEmpreendimentos(brabevexPb);
			MountRedTypeTable(mLoja, true, objSet, types, newCol, "Loja", vRefRow);
			mLoja.Dispose();
			mLoja = null;

			PelsaZa.SGE.Enumeracoes.NiveisNegociacoesFunis mNivelNegociacao = new PelsaZa.SGE.Enumeracoes.NiveisNegociacoesFunis(brabevexPb);
			MountRedTypeTable(mNivelNegociacao, true, objSet, types, newCol, "NivelNegociacao", vRefRow);
			mNivelNegociacao.Dispose();
			mNivelNegociacao = null;

			// ResultadosAnalisesCreditos is used again below for ResultadoAnaliseDefinitiva, as
			// ResultadosAnalisesFinanceiras is for the two financial-consultation results.
			PelsaZa.SGE.Enumeracoes.ResultadosAnalisesCreditos mResultadoAnalise = new PelsaZa.SGE.Enumeracoes.ResultadosAnalisesCreditos(brabevexPb);
			MountRedTypeTable(mResultadoAnalise, true, objSet, types, newCol, "ResultadoAnalise", vRefRow);
			mResultadoAnalise.Dispose();
			mResultadoAnalise = null;

			PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.VinculosAcompanhantesVendas mVinculoAcompanhante = new PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.VinculosAcompanhantesVendas(brabevexPb);
			MountRedTypeTable(mVinculoAcompanhante, true, objSet, types, newCol, "VinculoAcompanhante", vRefRow);
			mVinculoAcompanhante.Dispose();
			mVinculoAcompanhante = null;

			PelsaZa.SGE.Enumeracoes.ResultadosAnalisesCreditos mResultadoAnaliseDefinitiva = new PelsaZa.SGE.Enumeracoes.ResultadosAnalisesCreditos(brabevexPb);
			MountRedTypeTable(mResultadoAnaliseDefinitiva, true, objSet, types, newCol, "ResultadoAnaliseDefinitiva", vRefRow);
			mResultadoAnaliseDefinitiva.Dispose();
			mResultadoAnaliseDefinitiva = null;

			PelsaZa.SGE.Enumeracoes.ResultadosAnalisesFinanceiras mResultadoConsultaFinanceira = new PelsaZa.SGE.Enumeracoes.ResultadosAnalisesFinanceiras(brabevexPb);
			MountRedTypeTable(mResultadoConsultaFinanceira, true, objSet, types, newCol, "ResultadoConsultaFinanceira", vRefRow);
			mResultadoConsultaFinanceira.Dispose();
			mResultadoConsultaFinanceira = null;

			// A TiposSimNao instance backs the PassivelRenegociacao field.
			PelsaZa.SGE.Enumeracoes.TiposSimNao mPassivelRenegociacao = new PelsaZa.SGE.Enumeracoes.TiposSimNao(brabevexPb);
			MountRedTypeTable(mPassivelRenegociacao, true, objSet, types, newCol, "PassivelRenegociacao", vRefRow);
			mPassivelRenegociacao.Dispose();
			mPassivelRenegociacao = null;

			PelsaZa.SGE.Enumeracoes.ResultadosAnalisesFinanceiras mResultadoConsultaFinEntrega = new PelsaZa.SGE.Enumeracoes.ResultadosAnalisesFinanceiras(brabevexPb);
			MountRedTypeTable(mResultadoConsultaFinEntrega, true, objSet, types, newCol, "ResultadoConsultaFinEntrega", vRefRow);
			mResultadoConsultaFinEntrega.Dispose();
			mResultadoConsultaFinEntrega = null;

			object iCustomPar;

			// Proponentes
			iCustomPar = customPar;
			// Both sub-form fills share iCustomPar, so a value the proponent form writes reaches
			// the scheduling form; customPar itself is not changed here.
			SubForm_FillInitInfoSet("GridProponentes", new BrabevexProviderInfo("","FrmProponenteFunilVendaSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmProponenteFunilVendaSv","","frm:5139"), 
				contInfo, subFormPars, objSet,  types, forms, hRefs, vRefs, ref iCustomPar);

			 // Only this sub-form and the proponent grid get initial data here, while
			 // MountObjectTree mounts seven sub-forms.
			 SubForm_FillInitInfoSet("AgendamentosAssinatura", new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimentoSv", "PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv","FrmAgendamentoVendaAtendimentoSv","","frm:5147"), 
				contInfo, subFormPars, objSet,  types, forms, hRefs, vRefs, ref iCustomPar);

			// The shared container info is disposed only after the last sub-form has used it.
			subFormPars = null;
			contInfo.Dispose();
			contInfo = null;

			// Runs after the nested forms have filled hRefs and vRefs.
			AppendHRefs(hRefs);
			AppendVRefs(vRefs);
		}


		/// <summary>
		/// Dispatches a remote call by name. The name is upper-cased and compared with fixed names
		/// that carry numeric suffixes, so the client must send the suffix too:
		/// "ehPerfilEdicaoCredito3408" matches, "EhPerfilEdicaoCredito" does not. Each branch wraps
		/// a single return value with MountReturnedSet.
		/// </summary>
		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			bool ok = true;
			DataRow rowPar = null;
			DataSet objSet = null;

    		// Clears any earlier error on the thread, so the Number check in the catch block only
    		// sees errors raised during this call.
    		Thread.Exception.Clear();

			try
			{
				// Reads the parameter row; only the EHPERFILEDICAOVENDAS3407 branch uses it.
				rowPar = BrabevexRemoteMethod.GetParameters(parameters, Thread);
                
				switch(methodName.ToUpper())
				{
					case "EHPERFILEDICAOCREDITO3408": 
						{    
							bool ret = EhPerfilEdicaoCredito();
							objSet = BrabevexRemoteMethod.MountReturnedSet(ret, Thread);
						}
						break;
					case "EHPERFILEDICAOVENDAS3407": 
						{
							// idProposta must be present and convertible: a missing column, a
							// DBNull or a non-numeric value throws here, and the catch block turns
							// that into the error set.
							bool ret = EhPerfilEdicaoVendas(Convert.ToInt32(rowPar["idProposta"]));
							objSet = BrabevexRemoteMethod.MountReturnedSet(ret, Thread);
						}
						break;
					case "OBTERIDAGENTERESPONSAVELLOGADO3318": 
						{
							int ret = ObterIdAgenteResponsavelLogado();
							objSet = BrabevexRemoteMethod.MountReturnedSet(ret, Thread);
						}
						break;
					case "RESPONSAVELLOGADOCORRETORCOMUM3317": 
						{
							bool ret = ResponsavelLogadoCorretorComum();
							objSet = BrabevexRemoteMethod.MountReturnedSet(ret, Thread);
						}
						break;
					// Unknown names raise error 60 with the method name and log it, and the call
					// then returns the exception set instead of null.
					default:
						Thread.Exception.Raise("BrabevexSv", 60, methodName);
						BrabevexExceptionLog.Record(Thread);
						ok = false;
						break;
				}

			}
			catch(Exception e)
			{
				// A Number of zero or less means nothing was raised yet; an error already raised
				// by the called method is kept as is and not logged again here.
				if(Thread.Exception.Number <= 0)
				{
					Thread.Exception.Raise("BrabevexSv", 60, methodName + " [" + e.Message + "]", e);
					BrabevexExceptionLog.Record(Thread);
				}

				ok = false;
			}
			finally
			{
				rowPar = null;
			}

			// Every failure path replaces objSet with the filled exception set, so the caller gets
			// either the result set or the error set.
			if(!ok)
				objSet = Thread.ExceptionSet.Fill();

			return objSet;
		}
		#endregion
	}
}
