/*
 * Serves the ticket data-entry form on the server side: it maps control names to data-source field
 * names, builds the object tree and the initial info set that the client loads, and dispatches
 * named remote calls to ticket operations. MountObjectTree and FillInitInfoSet both mark this
 * type's id in the shared forms table and then pass a copy of the custom parameter to the
 * Pesagens, CustosAdicionais and Alarmes sub-forms. FillInitInfoSet also loads four lookup tables
 * and, at level zero, the selection form's info. ProcessOperation turns a method name and a
 * parameter set into a result set. It clears the shared Thread.Exception before each call and
 * returns the thread's exception set when the call fails or the name is unknown.
 */
using System;
using Brabevex.Flow;
using Brabevex.Server;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	public partial class FrmTicketSv : BrabevexDataEntrySv, IBrabevexSideSv
	{
        /// <summary>
        /// Returns exactly what the base class computes for this object and custom parameter, so
        /// this form adds no ticket-specific permission rule of its own.
        /// </summary>
        protected override Brabevex.Collections.BrabevexHashTable GetObjectPermissions(Brabevex.Server.Persistence.BrabevexPersistentObject obj, object customPar)
        {
            return base.GetObjectPermissions(obj, customPar);
        }

        /// <summary>
        /// Resolves a control name to the field name used as its data source, matching without
        /// regard to case. For example "pesobruto1" or "PESOBRUTO1" both yield "PesoBruto1". A name
        /// with no case below comes back unchanged, in its original casing, so "Foo" stays "Foo".
        /// Each case must be the upper-case form of its result, or the entry can never match.
        /// </summary>
        protected override string GetControlSourceName(string ctrlName)
        {
            string result = ctrlName;
            // Upper-casing here is what makes the lookup case-insensitive. A null ctrlName throws
            // a NullReferenceException at this call, before any case is tried.
            switch (ctrlName.ToUpper())
            {
                case "NUMERO":
                    result = "Numero";
                    break;
                case "SITUACAO":
                    result = "Situacao";
                    break;
                case "PLACAVEICULO":
                    result = "PlacaVeiculo";
                    break;
                case "MOTORISTAVEICULO":
                    result = "MotoristaVeiculo";
                    break;
                case "FORNECEDORCARVAO":
                    result = "FornecedorCarvao";
                    break;
                case "TRANSPORTADORCARVAO":
                    result = "TransportadorCarvao";
                    break;
                case "DATAENTRADA":
                    result = "DataEntrada";
                    break;
                case "HORAENTRADA":
                    result = "HoraEntrada";
                    break;
                case "PESOBRUTO1":
                    result = "PesoBruto1";
                    break;
                case "PESOBRUTO2":
                    result = "PesoBruto2";
                    break;
                case "PESOBRUTO":
                    result = "PesoBruto";
                    break;
                case "BALANCEIROENTRADA":
                    result = "BalanceiroEntrada";
                    break;
                case "OBSERVACAOENTRADA":
                    result = "ObservacaoEntrada";
                    break;
                case "PESOENTRADAAUTOMATICO":
                    result = "PesoEntradaAutomatico";
                    break;
                case "DATAENTRADADESCARGA":
                    result = "DataEntradaDescarga";
                    break;
                case "HORAENTRADADESCARGA":
                    result = "HoraEntradaDescarga";
                    break;
                case "ALTURAMEDIDA":
                    result = "AlturaMedida";
                    break;
                case "LARGURAMEDIDA":
                    result = "LarguraMedida";
                    break;
                case "COMPRIMENTOMEDIDO":
                    result = "ComprimentoMedido";
                    break;
                case "DIFERENCAALTURA":
                    result = "DiferencaAltura";
                    break;
                case "ALTURAMAISMENOS":
                    result = "AlturaMaisMenos";
                    break;
                case "DESCONTOTICO":
                    result = "DescontoTico";
                    break;
                case "DESCONTOTICOPERCENTUAL":
                    result = "DescontoTicoPercentual";
                    break;
                case "DESCONTOTERRA":
                    result = "DescontoTerra";
                    break;
                case "DESCONTOTERRAPERCENTUAL":
                    result = "DescontoTerraPercentual";
                    break;
                case "DESCONTOTERRAPESO":
                    result = "DescontoTerraPeso";
                    break;
                case "METRAGEM":
                    result = "Metragem";
                    break;
                case "UMIDADE":
                    result = "Umidade";
                    break;
                case "CINZA":
                    result = "Cinza";
                    break;
                case "VOLATEIS":
                    result = "Volateis";
                    break;
                case "CARBONOFIXO":
                    result = "CarbonoFixo";
                    break;
                case "DATASAIDADESCARGA":
                    result = "DataSaidaDescarga";
                    break;
                case "HORASAIDADESCARGA":
                    result = "HoraSaidaDescarga";
                    break;
                case "METREIRO":
                    result = "Metreiro";
                    break;
                case "CAIXOTEIRO":
                    result = "Caixoteiro";
                    break;
                case "LOTEORIGEM":
                    result = "LoteOrigem";
                    break;
                case "LOTEDESTINO":
                    result = "LoteDestino";
                    break;
                // The key and its result use this exact spelling; any change must keep the two in
                // step with the field name they resolve to.
                case "OBERVACAODESCARGA":
                    result = "ObervacaoDescarga";
                    break;
                case "PESAGEMDESCARGAAUTOMATICA":
                    result = "PesagemDescargaAutomatica";
                    break;
                case "DATASAIDA":
                    result = "DataSaida";
                    break;
                case "HORASAIDA":
                    result = "HoraSaida";
                    break;
                case "TARA1":
                    result = "Tara1";
                    break;
                case "TARA2":
                    result = "Tara2";
                    break;
                case "TARA":
                    result = "Tara";
                    break;
                case "PESOLIQUIDO":
                    result = "PesoLiquido";
                    break;
                case "DENSIDADEUMIDA":
                    result = "DensidadeUmida";
                    break;
                case "DENSIDADESECA":
                    result = "DensidadeSeca";
                    break;
                case "BALANCEIROSAIDA":
                    result = "BalanceiroSaida";
                    break;
                case "OBSERVACAOSAIDA":
                    result = "ObservacaoSaida";
                    break;
                case "PESOSAIDAAUTOMATICO":
                    result = "PesoSaidaAutomatico";
                    break;
                case "DATAFECHAMENTO":
                    result = "DataFechamento";
                    break;
                case "INDICEQUALIDADE":
                    result = "IndiceQualidade";
                    break;
                case "CLASSECARVAORECEBIDO":
                    result = "ClasseCarvaoRecebido";
                    break;
                case "PROPRIOTERCEIROS":
                    result = "ProprioTerceiros";
                    break;
                case "TIPOPLANTIO":
                    result = "TipoPlantio";
                    break;
                case "INSCRICAOPRODUTORRURAL":
                    result = "InscricaoProdutorRural";
                    break;
                case "ENDERECOORIGEM":
                    result = "EnderecoOrigem";
                    break;
                case "CONTRATO":
                    result = "Contrato";
                    break;
                case "CONTRATO2":
                    result = "Contrato2";
                    break;
                case "GUIA":
                    result = "Guia";
                    break;
                case "SEGUNDAGUIA":
                    result = "SegundaGuia";
                    break;
                case "SELOIEF":
                    result = "SeloIEF";
                    break;
                case "PROCESSODESMATE":
                    result = "ProcessoDesmate";
                    break;
                case "NUMEROAPEF":
                    result = "NumeroAPEF";
                    break;
                case "DATAVENCIMENTOAPEF":
                    result = "DataVencimentoAPEF";
                    break;
                case "ROMANEIOFAZENDA":
                    result = "RomaneioFazenda";
                    break;
                case "MUNICIPIODESMATE":
                    result = "MunicipioDesmate";
                    break;
                case "FAZENDAORIGEM":
                    result = "FazendaOrigem";
                    break;
                case "BAIXAGRANULOMETRIA":
                    result = "BaixaGranulometria";
                    break;
                case "CARVAOCOMPRIDO":
                    result = "CarvaoComprido";
                    break;
                case "NFEGERADA":
                    result = "NFEGerada";
                    break;
                case "NFEGERADA2":
                    result = "NFEGerada2";
                    break;
                case "NFECOMPLEMENTARPRECO":
                    result = "NFEComplementarPreco";
                    break;
                case "NFECOMPLEMENTARVOLUME":
                    result = "NFEComplementarVolume";
                    break;
                case "NFSDEVOLUCAOPRECO":
                    result = "NFSDevolucaoPreco";
                    break;
                case "NFSDEVOLUCAOVOLUME":
                    result = "NFSDevolucaoVolume";
                    break;
                case "NFECOMPLEMENTARAVULSA":
                    result = "NFEComplementarAvulsa";
                    break;
                case "REFERENCIAPRECO":
                    result = "ReferenciaPreco";
                    break;
                case "VOLUMENOTA":
                    result = "VolumeNota";
                    break;
                case "PRECOUNITARIONOTA":
                    result = "PrecoUnitarioNota";
                    break;
                case "VALORTOTALNOTA":
                    result = "ValorTotalNota";
                    break;
                case "CUSTOCARVAO":
                    result = "CustoCarvao";
                    break;
                case "TOLERANCIAUMIDADEPGTO":
                    result = "ToleranciaUmidadePgto";
                    break;
                case "FATURISTA":
                    result = "Faturista";
                    break;
                case "PESOPAGAMENTO":
                    result = "PesoPagamento";
                    break;
                case "PRECOUNITARIOPESO":
                    result = "PrecoUnitarioPeso";
                    break;
                case "VOLUMECOMPLEMENTAR_OBSOLETO":
                    result = "VolumeComplementar_OBSOLETO";
                    break;
                case "PRECOUNITARIOCOMPLEM_OBSOLETO":
                    result = "PrecoUnitarioComplem_OBSOLETO";
                    break;
                case "VALORTOTALCOMPLEMENT_OBSOLETO":
                    result = "ValorTotalComplement_OBSOLETO";
                    break;
                case "OBSERVACAOFATURAMENTO":
                    result = "ObservacaoFaturamento";
                    break;
                case "TOTALLIQUIDONF":
                    result = "TotalLiquidoNF";
                    break;
                case "COMISSAOMOTORISTA":
                    result = "ComissaoMotorista";
                    break;
                case "COTISTA":
                    result = "Cotista";
                    break;
                case "DOCUMENTOREEMBOLSOICMS":
                    result = "DocumentoReembolsoICMS";
                    break;
                case "DOCUMENTOOUTROSREEMBOLSOS":
                    result = "DocumentoOutrosReembolsos";
                    break;
                case "ALARMADO":
                    result = "Alarmado";
                    break;
                case "LIBERADORALARME":
                    result = "LiberadorAlarme";
                    break;
                case "OBSERVACAOALARME":
                    result = "ObservacaoAlarme";
                    break;
                case "HISTORICOTABDENSIDADEUMIDADE":
                    result = "HistoricoTabDensidadeUmidade";
                    break;
                case "ROTEIROTRANSPORTE":
                    result = "RoteiroTransporte";
                    break;
                case "DISTANCIACONSUMIDORAESTIMADA":
                    result = "DistanciaConsumidoraEstimada";
                    break;
                case "DISTANCIACONSUMIDORAAUFERIDA":
                    result = "DistanciaConsumidoraAuferida";
                    break;
                case "OBSERVACAOROTA":
                    result = "ObservacaoRota";
                    break;
                case "USUARIOCANCELAMENTO":
                    result = "UsuarioCancelamento";
                    break;
                case "MOTIVOCANCELAMENTO":
                    result = "MotivoCancelamento";
                    break;
                case "EMPRESATICKET":
                    result = "EmpresaTicket";
                    break;
                case "AUTOID":
                    result = "AutoId";
                    break;
                case "BOLETIMFORNECEDOR":
                    result = "BoletimFornecedor";
                    break;
                case "BOLETIMTRANSPORTADOR":
                    result = "BoletimTransportador";
                    break;
            }
            // Still holds the caller's ctrlName when no case matched, which is the pass-through
            // rule for unmapped controls.
            return result;
        }

        /// <summary>
        /// Builds this form's part of the object tree. It creates or reuses the table named
        /// brabevexTableName, adds this type's columns to it, and then mounts each sub-form and
        /// links it to the table with a relation. The forms, types and links tables are shared with
        /// the sub-form calls, so entries added here are visible to them.
        /// </summary>
        public void MountObjectTree(System.Data.DataSet objTree, Brabevex.Collections.BrabevexHashTable types, Brabevex.Collections.BrabevexHashTable forms, Brabevex.Collections.BrabevexHashTable links, ref object customPar)
        {
            // Registers this type's id in the forms table with an empty value, the same marking
            // FillInitInfoSet makes.
            forms[brabevexTypeDef.Id] = "";
            System.Data.DataTable dataTable;
            BrabevexTypeDef subTypeDef;

            // Montagem da definição do tipo
            if (!objTree.Tables.Contains(brabevexTableName))
            {
                // The table is built only when the dataset does not have it yet. A second call on
                // the same dataset reuses the existing table and skips defining the type again.
                subTypeDef = brabevexTypeDef.EntityDef;
                MountTypeTable(subTypeDef, objTree, types, null, "", links);
                // Creates the bare table, then applies the entity definition's properties, and
                // only then adds it to the dataset. The columns are added to it afterwards,
                // whichever branch supplied the table.
                dataTable = Brabevex.Flow.BrabevexType.Mount(brabevexTableName, "BrabevexObj", false, false, false);
                ConfigureTableProperties(dataTable, subTypeDef, 2);
                objTree.Tables.Add(dataTable);
            }
            else
                dataTable = objTree.Tables[brabevexTableName];

            // Acrescentar colunas da sub-árvore à tabela ao invés de criar outra tabela
            AddTableColumns(dataTable, types, links);

            // Only this copy is passed by ref to the sub-forms, so whatever they assign to it
            // never reaches the caller's customPar. Because one copy is shared by all three calls,
            // a value assigned by an earlier sub-form is what the next one receives.
            object customParTemp = customPar;
            // Each relation uses the type definition returned by the sub-form mount just before
            // it. So every AddRelation has to stay after its own SubForm_MountObjectTree call, and
            // the key column named in both calls must match.
            subTypeDef = SubForm_MountObjectTree("Pesagens", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPesagemSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmPesagemSv", "", "frm:1760", ""), "ValePesagem", objTree, types, forms, ref customParTemp);
            AddRelation("PesagensRealizadasDescarga", "Pesagens Realizadas na Descarga", "ValePesagem", subTypeDef, objTree);
            subTypeDef = SubForm_MountObjectTree("CustosAdicionais", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmComposicaoCustoCarvaoSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmComposicaoCustoCarvaoSv", "", "frm:1881", ""), "TicketCusto", objTree, types, forms, ref customParTemp);
            AddRelation("CustosFaturamento", "CustosFaturamento", "TicketCusto", subTypeDef, objTree);
            subTypeDef = SubForm_MountObjectTree("Alarmes", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlarmeSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmAlarmeSv", "", "frm:1762", ""), "ValeAlarmado", objTree, types, forms, ref customParTemp);
            AddRelation("AlarmeVale", "", "ValeAlarmado", subTypeDef, objTree);

            // Clears only the local reference. The table itself stays in objTree, which owns it
            // from here on.
            dataTable = null;
        }

        /// <summary>
        /// Fills the initial info set the client uses to open this form. It adds localization data,
        /// the selection form's info when this form is at the root, four lookup tables and the
        /// three sub-forms. It ends by appending this form's horizontal and vertical references.
        /// </summary>
        public void FillInitInfoSet(System.Data.DataSet objSet, Brabevex.Collections.BrabevexHashTable types, Brabevex.Collections.BrabevexHashTable forms, Brabevex.Collections.BrabevexHashTable hRefs, Brabevex.Collections.BrabevexHashTable vRefs, ref object customPar)
        {
            // iPK and typeKeys are never assigned here, so every MountRedTypeTable call below
            // receives null for both.
            System.Data.DataColumn iPK = null;
            Brabevex.Collections.BrabevexHashTable typeKeys = null;
            // One container info object is shared. Its fields are set only in the root branch, and
            // it is then passed to all three sub-form calls, so it is disposed only after the last
            // of them.
            Brabevex.Server.EventHandlers.BrabevexContainerCInfo cInfo = new BrabevexContainerCInfo();
            // A two-slot array whose elements are never set here, so each sub-form receives two
            // null parameters.
            object[] subFormPars = new object[2];

            // Inserir nas informações do formulário a informação de que a árvore é de definição de um tipo
            // (interpretador criado para ser executado no Client)
            forms[brabevexTypeDef.Id] = "";

            // Preenchimento das informações de localização do SetInfo
            FillLocalizationSet(objSet, brabevexTypeDef.Namespace, brabevexTypeDef.Name);

            // Raiz para obtenção dos dados envolvidos no loader
            if (brabevexActivationInfo.LevelIndex == 0)
            {
                // O Ticket só pode ser acessado pelo loader.
                cInfo.ObjectName = "";
                // The selection form is opened one level below this form's level, taken from
                // ActivationInfo, with view 0 and an empty object name.
                cInfo.LevelIndex = ActivationInfo.LevelIndex + 1;
                cInfo.View = Convert.ToInt16(0);
                SelTicketSv wf = new SelTicketSv(cInfo, brabevexPb);
                // This check skips the selection form's info when its type id is already
                // registered in forms, so it is not added twice when several forms share the same
                // dataset.
                if (!forms.Contains(wf.TypeDef.Id))
                    wf.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
                // The selection form is only needed to fill the info set, so it is disposed right
                // away, whether or not its fill ran.
                wf.Dispose();
            }

            // Each lookup entity is created, handed to MountRedTypeTable under the field name it
            // feeds, and disposed at once. The boolean argument differs between them: true for
            // AlturaMaisMenos and TipoPlantio, false for Situacao and ProprioTerceiros.
            PelsaZa.SGE.Siderurgia.Entidade.SituacaoTickets situacao = new PelsaZa.SGE.Siderurgia.Entidade.SituacaoTickets(brabevexPb);
            MountRedTypeTable(situacao, false, objSet, types, iPK, "Situacao", typeKeys);
            situacao.Dispose();

            PelsaZa.SGE.Siderurgia.Entidade.ColecaoMaisMenos maisMenos = new PelsaZa.SGE.Siderurgia.Entidade.ColecaoMaisMenos(brabevexPb);
            MountRedTypeTable(maisMenos, true, objSet, types, iPK, "AlturaMaisMenos", typeKeys);
            maisMenos.Dispose();

            PelsaZa.SGE.Entidade.TiposProducaoCarvao proPro = new PelsaZa.SGE.Entidade.TiposProducaoCarvao(brabevexPb);
            MountRedTypeTable(proPro, false, objSet, types, iPK, "ProprioTerceiros", typeKeys);
            proPro.Dispose();

            PelsaZa.SGE.Siderurgia.Entidade.TiposPlantioEucalipto plantio = new PelsaZa.SGE.Siderurgia.Entidade.TiposPlantioEucalipto(brabevexPb);
            MountRedTypeTable(plantio, true, objSet, types, iPK, "TipoPlantio", typeKeys);
            plantio.Dispose();

            // A copy of customPar, as in MountObjectTree, so the sub-forms cannot replace the
            // caller's value. One copy is shared by the three calls that follow.
            object customParTemp = customPar;
            // The sub-forms are filled in the order Pesagens, Alarmes, CustosAdicionais, with the
            // same provider descriptors used when the object tree is built.
            SubForm_FillInitInfoSet("Pesagens", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPesagemSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmPesagemSv", "", "frm:1760", ""), cInfo, subFormPars, objSet, types, forms, hRefs, vRefs, ref customParTemp);
            SubForm_FillInitInfoSet("Alarmes", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAlarmeSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmAlarmeSv", "", "frm:1762", ""), cInfo, subFormPars, objSet, types, forms, hRefs, vRefs, ref customParTemp);
            SubForm_FillInitInfoSet("CustosAdicionais", new Brabevex.Reflection.BrabevexProviderInfo("", "FrmComposicaoCustoCarvaoSv", "PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv", "FrmComposicaoCustoCarvaoSv", "", "frm:1881", ""), cInfo, subFormPars, objSet, types, forms, hRefs, vRefs, ref customParTemp);

            subFormPars = null;
            // Disposed only here because all three sub-form calls above still use cInfo.
            cInfo.Dispose();
            cInfo = null;
            // The references are appended after the sub-forms have run, so this form's entries
            // come after anything the sub-forms put into hRefs and vRefs.
            AppendHRefs(hRefs);
            AppendVRefs(vRefs);
        }

        /// <summary>
        /// Runs the server method named by methodName, with arguments read from the parameter set,
        /// and returns its result wrapped in a dataset. Each case reads its named arguments from
        /// the parameter row, converts them with Convert, calls the matching method and wraps the
        /// return value. On an unknown name or any exception, the caller gets
        /// Thread.ExceptionSet.Fill() instead of a result.
        /// </summary>
        public override System.Data.DataSet ProcessOperation(string methodName, System.Data.DataSet parameters)
        {
            // Stays true unless the name is unknown or something throws. A method that records an
            // error on Thread.Exception without throwing still has its normal result returned.
            bool result = true;
            System.Data.DataRow remoteMethodParams = null;
            System.Data.DataSet returnedSet = null;
            // Clears the error left on the shared thread by an earlier call. The catch block
            // checks Thread.Exception.Number, and a stale error there would stop the new failure
            // from being recorded.
            Thread.Exception.Clear();
            try
            {
                // Extracts the single parameter row. Every case below reads its arguments from
                // this row by name.
                remoteMethodParams = Brabevex.Flow.BrabevexRemoteMethod.GetParameters(parameters, Thread);
                // Upper-casing makes the match case-insensitive, so "liberarVale779" selects
                // LIBERARVALE779. The numeric suffix is part of the name and must match exactly.
                switch (methodName.ToUpper())
                {
                    case "DETERMINARPRECOPELADENSIDADE1633":
                        // If a named column is missing, the row indexer throws. If a value cannot
                        // be converted, Convert throws. Either way control goes to the catch block
                        // and the caller receives the exception set.
                        string precoAux = DeterminarPrecoPelaDensidade(Convert.ToInt32(remoteMethodParams["idTicket"]), Convert.ToInt32(remoteMethodParams["idFornecedor"]), Convert.ToInt32(remoteMethodParams["idClasse"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(precoAux, Thread);
                        break;
                    case "GERARNOTAFORNECEDORISOLADA1998":
                        bool comprovanteAux = GerarNotaFornecedorIsolada(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(comprovanteAux, Thread);
                        break;
                    case "LIBERARVALE779":
                        // The login and senha strings are passed through as received.
                        // Convert.ToString yields a string even when the column value is DBNull.
                        string alarmeAux = LiberarVale(Convert.ToInt32(remoteMethodParams["idVale"]), Convert.ToString(remoteMethodParams["login"]), Convert.ToString(remoteMethodParams["senha"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(alarmeAux, Thread);
                        break;
                    case "OBTERCHAVEACESSOTICKET854":
                        string chaveAcessoAux = ObterChaveAcessoTicket(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(chaveAcessoAux, Thread);
                        break;
                    case "OBTERCUSTOSADICIONAISPADROES852":
                        string custoAux = ObterCustosAdicionaisPadroes(Convert.ToInt32(remoteMethodParams["idTicket"]), Convert.ToInt32(remoteMethodParams["idFornecedor"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(custoAux, Thread);
                        break;
                    case "OBTERDADOSCONFIGURACAOCARVAO897":
                        string configCarvaoAux = ObterDadosConfiguracaoCarvao();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(configCarvaoAux, Thread);
                        break;
                    case "OBTERDADOSPARANOTA976":
                        string dadosNotaAux = ObterDadosParaNota(Convert.ToInt32(remoteMethodParams["idTicket"]), Convert.ToString(remoteMethodParams["tipoNota"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(dadosNotaAux, Thread);
                        break;
                    case "OBTERDIMENSOESVEICULO813":
                        string dimensoesAux = ObterDimensoesVeiculo(Convert.ToInt32(remoteMethodParams["idVeiculo"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(dimensoesAux, Thread);
                        break;
                    case "OBTERINFOCONTRATO884":
                        string infoContratoAux = ObterInfoContrato(Convert.ToInt32(remoteMethodParams["idContratoCarvao"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(infoContratoAux, Thread);
                        break;
                    case "OBTERINFOFORNECEDOR966":
                        string infoFornecedorAux = ObterInfoFornecedor(Convert.ToInt32(remoteMethodParams["idFornecedor"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(infoFornecedorAux, Thread);
                        break;
                    case "OBTERINFOGUIA972":
                        string infoGuiaAux = ObterInfoGuia(Convert.ToInt32(remoteMethodParams["idGuia"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(infoGuiaAux, Thread);
                        break;
                    case "OBTERNUMEROGUIA969":
                        string numeroGuiaAux = ObterNumeroGuia(Convert.ToInt32(remoteMethodParams["idGuia"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(numeroGuiaAux, Thread);
                        break;
                    case "OBTERPRECOREFERENCIA886":
                        decimal precoReferenciaAux = ObterPrecoReferencia(Convert.ToInt32(remoteMethodParams["idTicket"]), Convert.ToInt32(remoteMethodParams["idReferenciaPreco"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(precoReferenciaAux, Thread);
                        break;
                    case "OBTERPRECOREFERENCIAFORNECEDOR1073":
                        decimal precoFornecedorAux = ObterPrecoReferenciaFornecedor(Convert.ToInt32(remoteMethodParams["idFornecedor"]), Convert.ToInt32(remoteMethodParams["idClasseCarvao"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(precoFornecedorAux, Thread);
                        break;
                    case "OBTERSITUACAOTICKET905":
                        string situacaoAux = ObterSituacaoTicket(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(situacaoAux, Thread);
                        break;
                    case "PODEEMITIRBOLETIMFORNECEDOR983":
                        // retError is declared in this case but used by the three cases after it.
                        // That works because all switch sections share one scope, so moving or
                        // removing this case would break their assignments.
                        string retError = PodeEmitirBoletimFornecedor(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retError, Thread);
                        break;
                    case "PODEEMITIRBOLETIMTRANSPORTADOR984":
                        retError = PodeEmitirBoletimTransportador(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retError, Thread);
                        break;
                    case "PODEEMITIRNOTAFISCALCOMPLEMENTAR986":
                        retError = PodeEmitirNotaFiscalComplementar(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retError, Thread);
                        break;
                    case "PODEEMITIRNOTAFISCALENTRADA985":
                        retError = PodeEmitirNotaFiscalEntrada(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retError, Thread);
                        break;
                    case "RECALCULARDENSIDADESECA3561":
                        // The return value is wrapped directly, with no typed local, and is passed
                        // to MountReturnedSet as is.
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(RecalcularDensidadeSeca(Convert.ToInt32(remoteMethodParams["idTicket"]), Convert.ToDecimal(remoteMethodParams["toleranciaUmidadePgto"])), Thread);
                        break;
                    case "SUGERIRENDERECOORIGEM740":
                        string sugestaoEnderecoAux = SugerirEnderecoOrigem(Convert.ToInt32(remoteMethodParams["idCredor"]), Convert.ToInt32(remoteMethodParams["idContrato"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(sugestaoEnderecoAux, Thread);
                        break;
                    case "TENTARADIVINHARGUIA1630":
                        string retornoTentativaAux = TentarAdivinharGuia(Convert.ToString(remoteMethodParams["numeroGuia"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retornoTentativaAux, Thread);
                        break;
                    case "VERIFICARCPFMOTORISTA2005":
                        bool verificarCPF = VerificarCPFMotorista(Convert.ToInt32(remoteMethodParams["idMotorista"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(verificarCPF, Thread);
                        break;
                    case "VERIFICARCREDORBANIDO1642":
                        bool jafoibanido = VerificarCredorBanido(Convert.ToInt32(remoteMethodParams["idCredor"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(jafoibanido, Thread);
                        break;
                    case "VERIFICARPODEEDITARTICKET864":
                        bool podeEditarTicket = VerificarPodeEditarTicket(Convert.ToInt32(remoteMethodParams["idTicket"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(podeEditarTicket, Thread);
                        break;
                    case "VERIFICARSENFFSUBSTITUINFE894":
                        bool result2 = VerificarSeNFFSubstituiNFE();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(result2, Thread);
                        break;
                    // An unknown name raises error 60 with the method name and logs it. It then
                    // sets result to false, so the exception set is returned in place of a null
                    // result.
                    default:
                        Thread.Exception.Raise("BrabevexSv", 60, methodName);
                        Brabevex.Server.Exception.BrabevexExceptionLog.Record(Thread);
                        result = false;
                        break;
                }
            }
            catch (System.Exception e)
            {
                // A number above zero means the called method had already raised its own error
                // before throwing. That error is kept, and only an otherwise unreported exception
                // is raised here.
                if (Thread.Exception.Number <= 0)
                {
                    // The message carries the method name with the exception text in brackets, and
                    // the exception itself is attached.
                    Thread.Exception.Raise("BrabevexSv", 60, String.Concat(methodName, " [", e.Message, "]"), e);
                    Brabevex.Server.Exception.BrabevexExceptionLog.Record(Thread);
                }
                // Set whether or not the error was raised here, so every caught exception returns
                // the exception set.
                result = false;
            }
            finally
            {
                // Runs on every path; the parameter row is no longer needed once the case has run.
                remoteMethodParams = null;
            }
            // On failure, any partly built returnedSet is discarded and replaced by the thread's
            // exception set, which holds the error raised in the default case or the catch block.
            if (!result)
                returnedSet = Thread.ExceptionSet.Fill();
            return returnedSet;
        }
    }
}
