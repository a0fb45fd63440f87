/*
 * Builds the setup data the client needs before this form opens, and dispatches remote calls to
 * the form's server methods. FillInitInfoSet writes localization, one lookup table per coded
 * column, the selection list and eight subforms into one shared DataSet. It uses the forms table
 * to skip forms that were already filled. ProcessOperation matches an upper-cased method name to
 * one server method, converts named columns of the parameter row to the argument types, and wraps
 * the result in a returned DataSet. An unknown name or a thrown exception returns the context's
 * exception set instead of a result.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
    #region Using

    using System;
    using System.Data;
    using Brabevex.Server;
    using Brabevex.Collections;
    using Brabevex.Reflection;
    using Brabevex.Context;
    using Brabevex.Server.Forms;
    using Brabevex.Server.Persistence;
    using Brabevex.Flow;
    using PelsaZa.SGE.Financeiro.Bancos;
    using PelsaZa.SGE.Enumeracoes;
    using PelsaZa.SGE.Entidade;
    using Brabevex.Server.EventHandlers;

    #endregion Using

    public partial class FrmDocumentoBancosSv : BrabevexDataEntrySv, IBrabevexSideSv, IBrabevexDataFlowSv, IBrabevexFormSv, IDisposable
    {
        /// <summary>
        /// Fills objSet and the four shared tables with what the client needs for this form. The
        /// order matters: this form's id is recorded in forms first, then the selection list (top
        /// level only), then one lookup table per coded column, then each subform, and the
        /// reference lists last. All arguments are shared across the nested calls, so a table added
        /// by one child is visible to later children; customPar is not handed on directly (see oldC
        /// below).
        /// </summary>
        public void FillInitInfoSet(DataSet objSet, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable hRefs, BrabevexHashTable vRefs, ref object customPar)
        {
            // Container info handed to the selection list and to every subform call. Its fields
            // are set only in the level-0 branch, so at deeper levels the subforms get it as
            // constructed. It is disposed only after the last subform call.
            BrabevexContainerCInfo ci = new BrabevexContainerCInfo();

            // col and objTable stay null and are passed by value to MountRedTypeTable, so each
            // call starts from null and nothing that method assigns to them comes back here.
            DataColumn col = null;
            BrabevexHashTable objTable = null;
            // Two-slot array shared by all eight subform calls and released after the last one.
            object[] pis = new object[2];


            // This form's id is marked with an empty value before any child is filled. The
            // Contains check used below then treats this form as already handled, so a nested fill
            // that reaches it again skips it instead of repeating it.
            forms[brabevexTypeDef.Id] = "";
            // Adds the localized texts for this form, keyed by its namespace and name.
            FillLocalizationSet(objSet, brabevexTypeDef.Namespace, brabevexTypeDef.Name);


            // Dropdown list da View
            if (this.brabevexActivationInfo.LevelIndex == 0)
            {
                // Only a top-level form gets the selection list. It opens one level deeper (level
                // 0 gives 1), with an empty object name and view 0.
                ci.ObjectName = "";
                ci.LevelIndex = ActivationInfo.LevelIndex + 1;
                ci.View = Convert.ToInt16(0);

                SelDocumentoBancosSv sdbSv = new SelDocumentoBancosSv(ci, this.brabevexPb);

                // The selection form's tables are added once per forms table; if its id is already
                // there, this step adds nothing.
                if (!forms.Contains(sdbSv.TypeDef.Id))
                    sdbSv.FillInitInfoSet(objSet, types, forms, hRefs, vRefs, ref customPar);
                // Disposed right after use, whether or not it filled anything.
                sdbSv.Dispose(); sdbSv = null;
            }


            // Each coded column gets its lookup table from a short-lived provider built on
            // brabevexPb, disposed before the next one is created. The bool argument is true for
            // TipoLancamento, both Alinea columns and TipoCartao, and false for Situacao,
            // TipoServicoBordero, SituacaoAplicacao and Operacao; it is passed through unchanged.
            EstadosLancadoCancelado el = new EstadosLancadoCancelado(brabevexPb);
            MountRedTypeTable(el, false, objSet, types, col, "Situacao", objTable);
            el.Dispose(); el = null;

            TiposServico tpsrv = new TiposServico(brabevexPb);
            MountRedTypeTable(tpsrv, false, objSet, types, col, "TipoServicoBordero", objTable);
            tpsrv.Dispose(); tpsrv = null;

            TiposLancamentos tpLanc = new TiposLancamentos(brabevexPb);
            MountRedTypeTable(tpLanc, true, objSet, types, col, "TipoLancamento", objTable);
            tpLanc.Dispose(); tpLanc = null;

            SituacoesAplicacao sitAplic = new SituacoesAplicacao(brabevexPb);
            MountRedTypeTable(sitAplic, false, objSet, types, col, "SituacaoAplicacao", objTable);
            sitAplic.Dispose(); sitAplic = null;


            ObjetivosDocumentoBancos ods = new ObjetivosDocumentoBancos(brabevexPb);
            MountRedTypeTable(ods, false, objSet, types, col, "Operacao", objTable);
            ods.Dispose(); ods = null;

            MotivosDevolucoesCheques mdc = new MotivosDevolucoesCheques(brabevexPb);
            MountRedTypeTable(mdc, true, objSet, types, col, "AlineaPrimeiraReapresentacaoCh", objTable);
            mdc.Dispose(); mdc = null;

            // The same provider type backs both Alinea columns. A fresh instance is made for the
            // second column because mdc was already disposed.
            MotivosDevolucoesCheques mdc2 = new MotivosDevolucoesCheques(brabevexPb);
            MountRedTypeTable(mdc2, true, objSet, types, col, "AlineaSegundaReapresentacaoCh", objTable);
            mdc2.Dispose(); mdc2 = null;

            TiposCreditoDebito tcd = new TiposCreditoDebito(brabevexPb);
            MountRedTypeTable(tcd, true, objSet, types, col, "TipoCartao", objTable);
            tcd.Dispose(); tcd = null;


            // oldC starts as the caller's customPar and is passed by ref through every subform
            // call. A value one subform assigns reaches the next subform, but these calls never
            // replace the caller's customPar variable.
            object oldC = customPar;
            // Each subform is registered under the member name in the first argument, with
            // provider info naming its server class and namespace. The same ci, pis and shared
            // tables are used for all eight calls.
            SubForm_FillInitInfoSet("Pagamentos", new BrabevexProviderInfo("", "FrmPagamentoBCSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPagamentoBCSv", "", "frm:1203", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            SubForm_FillInitInfoSet("Compromissos", new BrabevexProviderInfo("", "FrmCompromissoDocumentoBancosSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmCompromissoDocumentoBancosSv", "", "frm:1469", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            SubForm_FillInitInfoSet("DocumentosReceber", new BrabevexProviderInfo("", "FrmDocumentoReceberDocumentoBancosSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmDocumentoReceberDocumentoBancosSv", "", "frm:1471", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            SubForm_FillInitInfoSet("Apuracao", new BrabevexProviderInfo("", "FrmPreLancBCApuracaoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPreLancBCApuracaoSv", "", "frm:2330", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            SubForm_FillInitInfoSet("ApuracaoContraPartida", new BrabevexProviderInfo("", "FrmPreLancBCApuracaoContraPartidaSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmPreLancBCApuracaoContraPartidaSv", "", "frm:2452", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            // "Compromisso" here and "Compromissos" above are two separate entries that differ by
            // one letter, each bound to a different server class.
            SubForm_FillInitInfoSet("Compromisso", new BrabevexProviderInfo("", "FrmHistoricoBorderoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmHistoricoBorderoSv", "", "frm:2600", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            SubForm_FillInitInfoSet("HistoricoPagamento", new BrabevexProviderInfo("", "FrmHistoricoDocBancoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmHistoricoDocBancoSv", "", "frm:2936", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            SubForm_FillInitInfoSet("PagamentosEstornados", new BrabevexProviderInfo("", "FrmEstornoPagamentoSv", "PelsaZa.SGE.Financeiro.Bancos.FronteiraSv", "FrmEstornoPagamentoSv", "", "frm:4561", ""), ci, pis, objSet, types, forms, hRefs, vRefs, ref oldC);
            pis = null;

            // ci is disposed only after the last subform call, because every call reads it.
            ci.Dispose(); ci = null;

            // The reference lists are appended only after every child has been filled.
            AppendHRefs(hRefs);
            AppendVRefs(vRefs);
        }


        // MÉTODO RemoteExecution
        public override DataSet ProcessOperation(string methodName, DataSet parameters)
        {
            // complete turns false only for an unknown name or a thrown exception, and then the
            // context's exception set is returned. A called method that records an error in
            // ctx.Exception without throwing leaves complete true, so its normal result is still
            // returned.
            bool complete = true;
            DataSet returnedSet = null;
            System.Data.DataRow dr = null;
            // The cast sits outside the try, so if Thread is not this context type, the exception
            // goes to the caller instead of coming back as an error set.
            BrabevexThreadContext ctx = (BrabevexThreadContext)Thread;

            // Clearing first keeps an error left over from an earlier call from being read as
            // raised by this one. The catch below relies on Number to tell those apart.
            ctx.Exception.Clear();
            try
            {
                // Reads the parameter row. Each case looks up its columns by argument name, and a
                // missing column makes the DataRow indexer throw ArgumentException, which the
                // catch turns into an error set.
                dr = BrabevexRemoteMethod.GetParameters(parameters, ctx);

                // Names are compared upper-cased, so "CancelarDocumento795" and
                // "CANCELARDOCUMENTO795" both match. The numeric suffix is part of the name and
                // must be sent as is. A null methodName throws here and is handled by the catch.
                switch (methodName.ToUpper())
                {
                    case "CANCELARDOCUMENTO795":
                        // Convert.ToInt32 throws on DBNull or on text that is not a number. An
                        // empty idDocumento therefore ends in the catch and CancelarDocumento is
                        // never called.
                        string retmethod = CancelarDocumento(Convert.ToInt32(dr["idDocumento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod, ctx);
                        break;
                    case "COMPLETARPREFIXOEMPRESACONTACAIXA1461":
                        // Convert.ToString turns a DBNull ek into an empty string, so string
                        // arguments like this one never fail conversion.
                        string retmethod2 = CompletarPrefixoEmpresaContaCaixa(Convert.ToString(dr["ek"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod2, ctx);
                        break;
                    case "CRIARCHEQUE751":
                        // documento is passed as the raw column object, DBNull included. The other
                        // three are converted, and cabecalho must convert to a bool or the call
                        // ends in the catch.
                        string retmethod3 = CriarCheque(dr["documento"], Convert.ToInt32(dr["fase"]), Convert.ToString(dr["valor"]), Convert.ToBoolean(dr["cabecalho"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod3, ctx);
                        break;
                    case "DESCONCILIAR2030":
                        string retmethod4 = Desconciliar(Convert.ToInt32(dr["autoIdDocumento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod4, ctx);
                        break;
                    case "DESFAZERPAGAMENTO1331":
                        // Every simple result type used here (string, short, bool, int, long,
                        // DateTime, decimal) goes through MountReturnedSet with the context.
                        short retmethod5 = DesfazerPagamento(Convert.ToInt32(dr["idPagamento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod5, ctx);
                        break;
                    case "IMPRIMIRCHEQUE979":
                        string retmethod6 = ImprimirCheque(Convert.ToString(dr["listaIdCheques"]), Convert.ToInt32(dr["numeroCopias"]), Convert.ToString(dr["modelo"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod6, ctx);
                        break;
                    case "INTERFACEAPURACAOATIVA765":
                        // No column is read for this or the other calls without parameters, so the
                        // row's contents do not matter to them.
                        bool retmethod7 = InterfaceApuracaoAtiva();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod7, ctx);
                        break;
                    case "INTERFACECONTABILATIVA949":
                        bool retmethod8 = InterfaceContabilAtiva();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod8, ctx);
                        break;
                    case "OBTERCONTRAPARTIDA2410":
                        int retmethod9 = ObterContrapartida(Convert.ToInt32(dr["idDocumentoOrigem"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod9, ctx);
                        break;
                    case "OBTERDADOSCOMPROMISSOS1577":
                        string retmethod10 = ObterDadosCompromissos(Convert.ToString(dr["idsCompromissos"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod10, ctx);
                        break;


                    case "OBTERDATABLOQUEIOAPURACAO952":
                        DateTime retmethod11 = ObterDataBloqueioApuracao();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod11, ctx);
                        break;
                    case "OBTERDATALIMITECONTABILIDADE1229":
                        DateTime retmethod12 = ObterDataLimiteContabilidade();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod12, ctx);
                        break;
                    case "OBTERINFORMACAOTIPODOCUMENTO1995":
                        string retmethod13 = ObterInformacaoTipoDocumento(Convert.ToInt32(dr["idTipo"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod13, ctx);
                        break;
                    case "OBTEROBSDOCUMENTO1315":
                        string retmethod14 = ObterObsDocumento(Convert.ToString(dr["AutoIds"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod14, ctx);
                        break;
                    case "OBTERPARAMETROSAPURACAO2487":
                        string retmethod15 = ObterParametrosApuracao(Convert.ToInt32(dr["idTipo"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod15, ctx);
                        break;
                    case "PERMITEEXCLUSAO702":
                        bool retmethod16 = PermiteExclusao(Convert.ToInt32(dr["idTipo"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod16, ctx);
                        break;
                    case "RECUPERARADIANTAMENTOSCLIENTE521":
                        // This case and the two others whose method returns a DataSet
                        // (RecuperarContasContabeis, RecuperarPagamentosEmAberto) return that set
                        // directly, without MountReturnedSet.
                        returnedSet = RecuperarAdiantamentosCliente();
                        break;
                    case "RECUPERARAKDOCUMENTORECEBER469":
                        string retmethod17 = RecuperarAkDocumentoReceber(Convert.ToInt32(dr["autoId"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod17, ctx);
                        break;
                    case "RECUPERARAPRESENTACAOCREDORCOMPROMISSO1264":
                        string retmethod18 = RecuperarApresentacaoCredorCompromisso(Convert.ToInt32(dr["idCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod18, ctx);
                        break;
                    case "RECUPERARCONTASCONTABEIS859":
                        returnedSet = RecuperarContasContabeis(Convert.ToInt32(dr["idTipoDocumento"]));
                        break;
                    case "RECUPERARDOCUMENTO309":
                        string retmethod19 = RecuperarDocumento(Convert.ToInt32(dr["autoID"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod19, ctx);
                        break;
                    case "RECUPERARHISTORICO1284":
                        string retmethod20 = RecuperarHistorico(Convert.ToInt32(dr["idCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod20, ctx);
                        break;
                    case "RECUPERARIMPRESSORASSERVIDOR980":
                        string retmethod21 = RecuperarImpressorasServidor();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod21, ctx);
                        break;
                    case "RECUPERARLOCALCHEQUE844":
                        string retmethod22 = RecuperarLocalCheque();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod22, ctx);
                        break;
                    case "RECUPERARMODELOS1928":
                        string retmethod23 = RecuperarModelos(Convert.ToString(dr["codigoBanco"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod23, ctx);
                        break;
                    case "RECUPERARNOMEBANCO784":
                        string retmethod24 = RecuperarNomeBanco(Convert.ToInt32(dr["idConta"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod24, ctx);
                        break;
                    case "RECUPERARNOMECREDOR785":
                        string retmethod25 = RecuperarNomeCredor(Convert.ToInt32(dr["idCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod25, ctx);
                        break;
                    case "RECUPERARNUMEROBANCO1927":
                        string retmethod26 = RecuperarNumeroBanco(Convert.ToInt32(dr["idConta"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod26, ctx);
                        break;
                    case "RECUPERARNUMEROCHEQUE681":
                        long retmethod27 = RecuperarNumeroCheque(Convert.ToInt32(dr["idConta"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod27, ctx);
                        break;
                    case "RECUPERARPAGAMENTOSEMABERTO313":
                        returnedSet = RecuperarPagamentosEmAberto(Convert.ToInt32(dr["idCompromisso"]));
                        break;
                    case "RECUPERARPESSOACREDOR1610":
                        int retmethod28 = RecuperarPessoaCredor(Convert.ToInt32(dr["autoIdCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod28, ctx);
                        break;
                    case "RECUPERARPESSOASCOMPROMISSOS1907":
                        string retmethod29 = RecuperarPessoasCompromissos(Convert.ToString(dr["idCompromissos"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod29, ctx);
                        break;
                    case "RECUPERARSALDOADIANTAMENTOCREDOR1263":
                        string retmethod30 = RecuperarSaldoAdiantamentoCredor(Convert.ToString(dr["idCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod30, ctx);
                        break;
                    case "RECUPERARTIPOCONTRAPARTIDA348":
                        // idTipo is passed unconverted, as in VerificaNumeracaoAutomatica below,
                        // so the callee receives DBNull or the column's own type.
                        string retmethod31 = RecuperarTipoContraPartida(dr["idTipo"]);
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod31, ctx);
                        break;
                    case "RECUPERARVALORDEVOLVIDOS2221":
                        decimal retmethod32 = RecuperarValorDevolvidos(Convert.ToInt32(dr["idDoc"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod32, ctx);
                        break;
                    case "RECUPERARVALORPAGAMENTO473":
                        decimal retmethod33 = RecuperarValorPagamento(Convert.ToInt32(dr["idCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod33, ctx);
                        break;
                    case "RECUPERASALDOADIANTAMENTO480":
                        decimal retmethod34 = RecuperaSaldoAdiantamento(Convert.ToInt32(dr["idCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod34, ctx);
                        break;


                    case "SUGERIRNATUREZA2594":
                        string retmethod35 = SugerirNatureza(Convert.ToInt32(dr["idTipoDocumento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod35, ctx);
                        break;
                    case "VALIDARCHEQUE690":
                        // numero is converted to Int64 while idConta stays Int32. An idConta
                        // beyond Int32 range throws OverflowException and ends in the catch.
                        short retmethod36 = ValidarCheque(Convert.ToInt32(dr["idConta"]), Convert.ToInt64(dr["numero"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod36, ctx);
                        break;
                    case "VALIDAREXCLUSAO796":
                        bool retmethod37 = ValidarExclusao(Convert.ToInt32(dr["idDocumento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod37, ctx);
                        break;
                    case "VERIFICACONTRAPARTIDA1782":
                        bool retmethod38 = VerificaContraPartida(Convert.ToInt32(dr["idDocumento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod38, ctx);
                        break;
                    case "VERIFICADEVOLUCAOAGENTECONTA2359":
                        // Both columns are converted before the call, and either failing
                        // conversion stops it before VerificaDevolucaoAgenteConta runs.
                        bool retmethod39 = VerificaDevolucaoAgenteConta(Convert.ToString(dr["listaDevolucao"]), Convert.ToInt32(dr["idContaCaixaDocumento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod39, ctx);
                        break;
                    case "VERIFICANUMERACAOAUTOMATICA364":
                        bool retmethod40 = VerificaNumeracaoAutomatica(dr["idTipo"]);
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod40, ctx);
                        break;
                    case "VERIFICARCONTAGARANTIA2018":
                        int retmethod41 = VerificarContaGarantia(Convert.ToInt32(dr["ContaGarantida"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod41, ctx);
                        break;
                    case "VERIFICARDOCREAPRESENTADO2220":
                        bool retmethod42 = VerificarDocReapresentado(Convert.ToInt32(dr["idDoc"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod42, ctx);
                        break;
                    case "VERIFICARHABILITACAOABASCARTEIRASINAL2530":
                        string retmethod43 = VerificarHabilitacaoAbasCarteiraSinal();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod43, ctx);
                        break;
                    case "VERIFICARINTERFACECONTABILATIVA858":
                        bool retmethod44 = VerificarInterfaceContabilAtiva();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod44, ctx);
                        break;
                    case "VERIFICARPOSSIBILIDADE1385":
                        bool retmethod45 = VerificarPossibilidade(Convert.ToInt32(dr["idConta"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod45, ctx);
                        break;
                    case "VERIFICARTIPODOCUMENTO1338":
                        bool retmethod46 = VerificarTipoDocumento(Convert.ToInt32(dr["IdCompromisso"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod46, ctx);
                        break;
                    case "VERIFICARTIPODOCUMENTOCREDITO871":
                        bool retmethod47 = VerificarTipoDocumentoCredito(Convert.ToInt32(dr["idTipoDocumento"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod47, ctx);
                        break;
                    case "VERIFICARTIPOHISTORICOCONFIGURACAO2007":
                        bool retmethod48 = VerificarTipoHistoricoConfiguracao();
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod48, ctx);
                        break;
                    case "VERIFICARTODOSCOMPROMISSOSPAGOS2241":
                        bool retmethod49 = VerificarTodosCompromissosPagos(Convert.ToInt32(dr["idDocumentoBancos"]));
                        returnedSet = BrabevexRemoteMethod.MountReturnedSet(retmethod49, ctx);
                        break;
                    default:
                        // An unknown name is raised as error 60 with the name as the detail and
                        // logged. No method is called, and returnedSet stays null until the check
                        // below replaces it.
                        ctx.Exception.Raise("BrabevexSv", 60, methodName);
                        Brabevex.Server.Exception.BrabevexExceptionLog.Record(Thread);
                        complete = false;
                        break;
                }
            }
            catch (Exception e)
            {
                // A positive Number means the called method raised its own error before throwing.
                // That error is kept rather than overwritten with the generic error 60. Otherwise
                // the exception message is appended to the name, as in "NAME [message]", and the
                // exception is attached.
                if (ctx.Exception.Number <= 0)
                {
                    ctx.Exception.Raise("BrabevexSv", 60, methodName + " [" + e.Message + "]", e);
                    Brabevex.Server.Exception.BrabevexExceptionLog.Record(Thread);
                }
                // Set whether or not a new error was raised, so any thrown exception yields the
                // exception set.
                complete = false;
            }
            finally
            {
                // Only drops this local reference to the row; parameters itself is untouched.
                dr = null;
            }

            // Replaces whatever returnedSet holds with the filled exception set, so the client
            // receives the error details instead of null.
            if (!complete)
                returnedSet = ctx.ExceptionSet.Fill();

            return returnedSet;
        }
    }
}
