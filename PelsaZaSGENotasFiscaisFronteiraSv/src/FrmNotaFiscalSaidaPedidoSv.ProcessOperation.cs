/*
 * Runs one of this form's server-side operations, chosen by name, for a remote caller and returns
 * the outcome as a DataSet. The uppercased method name selects a case. That case reads its
 * arguments from the single parameter row, converts each to the callee's type, calls the matching
 * method, and in most cases wraps the plain result with MountReturnedSet. An unknown name or any
 * thrown exception is recorded on the thread's exception object and logged, and the caller then
 * gets the thread's exception set instead of a result. The thread's exception state is cleared on
 * entry, which every later error check depends on.
 */
using System;
using System.Data;
using Brabevex.Context;
using Brabevex.Flow;
using Brabevex.Server;
using Brabevex.Server.Boundary;
using Brabevex.Server.Exception;
using Brabevex.Server.Forms;
using PelsaZa.SGE;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv {
    public partial class FrmNotaFiscalSaidaPedidoSv : BrabevexDataEntrySv, IBrabevexSideSv, IBrabevexDataFlowSv, IBrabevexFormSv, IDisposable {
        /// <summary>
        /// Returns either the result of the selected operation or, when flag ends up false, the
        /// DataSet built from the thread's exception state, so callers inspect the returned set to
        /// tell success from failure.
        /// </summary>
        public override DataSet ProcessOperation(string methodName, DataSet parameters) {
            // Starts true and is set false only by the unknown-name branch and by the catch block;
            // the check after the try block uses it to swap in the exception set.
            bool flag = true;
            DataRow p = null;
            DataSet dataSet = null;
            // Clearing first matters because the catch block raises a new error only when the
            // exception number is not positive; a number left over from an earlier call would stop
            // this call's exception from being raised and logged.
            base.Thread.Exception.Clear();
            try {
                // Every case reads its arguments from this one row by column name; a missing
                // column or a value that cannot be converted throws, which lands in the catch
                // block and is reported under this method name.
                p = BrabevexRemoteMethod.GetParameters(parameters, base.Thread);
                // Uppercasing lets the caller send the name in any letter case, but the numeric
                // suffix must match exactly; for example "obterSerieDefault2060" matches, while
                // "ObterSerieDefault" falls to the default branch.
                switch (methodName.ToUpper()) {
                    case "ANALISARCREDITOCLIENTE684":
                        // This case is the only one whose callee already returns a DataSet, so the
                        // result is passed back as is without MountReturnedSet.
                        dataSet = this.AnalisarCreditoCliente(Convert.ToInt32(p["idEmpresa"]), Convert.ToInt32(p["idCliente"]), Convert.ToDecimal(p["valorNota"]), Convert.ToString(p["akCondicaoPagamento"]));
                        break;

                    case "GERARPRELANCAMENTOSAPURACAO2819":
                    {
                        // The product and service data arrives as a single string column and goes
                        // to the callee unchanged; the string result is wrapped by
                        // MountReturnedSet.
                        string returnedSet2 = this.GerarPreLancamentosApuracao(Convert.ToInt32(p["idCliente"]), Convert.ToDecimal(p["valorTotalNota"]), Convert.ToString(p["dadosProdutosServicos"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet2, base.Thread);
                        break;
                    }
                    case "GERARPRELANCAMENTOSCONTABEIS1677":
                    {
                        // Seven columns are converted here; Convert.ToDateTime on a string value
                        // parses it with the current culture, so the caller's date text must
                        // follow that format.
                        string returnedSet3 = this.GerarPreLancamentosContabeis(Convert.ToDateTime(p["data"]), Convert.ToInt32(p["idCliente"]), Convert.ToInt32(p["idTipoOperacao"]), Convert.ToString(p["dadosImpostosRetidos"]), Convert.ToString(p["dadosComplementares"]), Convert.ToString(p["dadosProdutosServicos"]), Convert.ToDecimal(p["valor"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet3, base.Thread);
                        break;
                    }
                    case "INTERFACEAPURACAOATIVA916":
                    {
                        // Parameterless operations ignore the row's contents, although
                        // GetParameters has already run and can still fail before this point.
                        bool returnedSet4 = this.InterfaceApuracaoAtiva();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet4, base.Thread);
                        break;
                    }
                    case "INTERFACECONTASRECEBERATIVA2520":
                    {
                        bool returnedSet5 = this.InterfaceContasReceberAtiva();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet5, base.Thread);
                        break;
                    }
                    case "OBTERCFOSPOSSIVEISTIPOOPERACAO620":
                    {
                        // Methods that return strings, such as this one, all go through the same
                        // MountReturnedSet path as the boolean, date, decimal and short results.
                        string returnedSet6 = this.ObterCFOsPossiveisTipoOperacao(Convert.ToInt32(p["idTipoOperacao"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet6, base.Thread);
                        break;
                    }
                    case "OBTERCOMISSOESAGENTECOMERCIAL621":
                    {
                        string returnedSet7 = this.ObterComissoesAgenteComercial(Convert.ToInt32(p["idAgenteComercial"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet7, base.Thread);
                        break;
                    }
                    case "OBTERDADOSCOMERCIAISPRODUTO655":
                    {
                        string returnedSet8 = this.ObterDadosComerciaisProduto(Convert.ToInt32(p["codMaterial"]), Convert.ToString(p["codigoEmpresa"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet8, base.Thread);
                        break;
                    }
                    case "OBTERDATABLOQUEIOAPURACAO994":
                    {
                        // The DateTime result is wrapped as a value, not a string, so the caller
                        // reads it from the returned set with its own type.
                        DateTime returnedSet9 = this.ObterDataBloqueioApuracao();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet9, base.Thread);
                        break;
                    }
                    case "OBTERDATALIMITECONTABILIDADE1244":
                    {
                        DateTime returnedSet10 = this.ObterDataLimiteContabilidade();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet10, base.Thread);
                        break;
                    }
                    case "OBTERDESCRICAOCFOP2516":
                    {
                        string returnedSet11 = this.ObterDescricaoCFOP(Convert.ToInt32(p["idCFOP"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet11, base.Thread);
                        break;
                    }
                    case "OBTEREMBARQUESNOTA1909":
                    {
                        string returnedSet12 = this.ObterEmbarquesNota(Convert.ToInt32(p["idNota"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet12, base.Thread);
                        break;
                    }
                    case "OBTERHASHTABLETIPOOPERACAO619":
                    {
                        string returnedSet13 = this.ObterHashTableTipoOperacao(Convert.ToInt32(p["idTipoOperacao"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet13, base.Thread);
                        break;
                    }
                    case "OBTERICMSCLIENTEEMPRESA622":
                    {
                        // Decimal result, wrapped in the same way as the other scalar types.
                        decimal returnedSet14 = this.ObterICMSClienteEmpresa(Convert.ToInt32(p["idCliente"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet14, base.Thread);
                        break;
                    }
                    case "OBTERINFORMACAOPRODUTO2489":
                    {
                        string returnedSet15 = this.ObterInformacaoProduto(Convert.ToInt32(p["idProduto"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet15, base.Thread);
                        break;
                    }
                    case "OBTERINFORMACOESCLIENTE712":
                    {
                        string returnedSet16 = this.ObterInformacoesCliente(Convert.ToInt32(p["idCliente"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet16, base.Thread);
                        break;
                    }
                    case "OBTERINFOTICKET2082":
                    {
                        string returnedSet17 = this.ObterInfoTicket(Convert.ToInt32(p["idTicket"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet17, base.Thread);
                        break;
                    }
                    case "OBTERITENSPEDIDO633":
                    {
                        // Order items are looked up by the numPedido column, converted to int; a
                        // DBNull value there throws InvalidCastException from Convert.ToInt32.
                        string returnedSet18 = this.ObterItensPedido(Convert.ToInt32(p["numPedido"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet18, base.Thread);
                        break;
                    }
                    case "OBTEROBSERVACAOPADRAO925":
                    {
                        string returnedSet19 = this.ObterObservacaoPadrao();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet19, base.Thread);
                        break;
                    }
                    case "OBTEROBSERVACAOPEDIDO1690":
                    {
                        string returnedSet20 = this.ObterObservacaoPedido(Convert.ToInt32(p["numPedido"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet20, base.Thread);
                        break;
                    }
                    case "OBTERPARAMETROSNOTAFISCALSAIDA1935":
                    {
                        string returnedSet21 = this.ObterParametrosNotaFiscalSaida(Convert.ToInt32(p["idNotaFiscalSaida"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet21, base.Thread);
                        break;
                    }
                    case "OBTERPARAMETROSNOTASFISCAIS1838":
                    {
                        string returnedSet22 = this.ObterParametrosNotasFiscais();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet22, base.Thread);
                        break;
                    }
                    case "OBTERPARAMETROSPREVISUALIZACAO901":
                    {
                        // Convert.ToString turns a DBNull value into an empty string, so a missing
                        // identifier list reaches the callee as "" rather than throwing.
                        string returnedSet23 = this.ObterParametrosPreVisualizacao(Convert.ToString(p["identificadores"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet23, base.Thread);
                        break;
                    }
                    case "OBTERRAZAOSOCIALCREDOR2210":
                    {
                        string returnedSet24 = this.ObterRazaoSocialCredor(Convert.ToInt32(p["idCredor"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet24, base.Thread);
                        break;
                    }
                    case "OBTERSERIEDEFAULT2060":
                    {
                        string returnedSet25 = this.ObterSerieDefault();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet25, base.Thread);
                        break;
                    }
                    case "OBTERSUBSTITUICAO1261":
                    {
                        // The column is named IdCliente here, unlike the idCliente used by other
                        // cases, so a caller building the row for this operation uses this
                        // spelling.
                        string returnedSet26 = this.ObterSubstituicao(Convert.ToInt32(p["IdCliente"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet26, base.Thread);
                        break;
                    }
                    case "OBTERTIPOALTERACAOQUANTIDADE683":
                    {
                        // Takes the company as an int column idEmpresa, while nearby cases
                        // identify the company by the string columns codEmpresa or codigoEmpresa.
                        string returnedSet27 = this.ObterTipoAlteracaoQuantidade(Convert.ToInt32(p["idEmpresa"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet27, base.Thread);
                        break;
                    }
                    case "OBTERTIPOOPERACAODEFAULT674":
                    {
                        string returnedSet28 = this.ObterTipoOperacaoDefault(Convert.ToString(p["codEmpresa"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet28, base.Thread);
                        break;
                    }
                    case "OBTERTIPOOPERACAODENTROFORAESTADO726":
                    {
                        // The callee returns a short; it is wrapped like the other scalar results.
                        short returnedSet29 = this.ObterTipoOperacaoDentroForaEstado(Convert.ToInt32(p["idCliente"]), Convert.ToString(p["codEmpresa"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet29, base.Thread);
                        break;
                    }
                    case "RECUPERARNATUREZAPARAAPURACAO982":
                    {
                        // Reads the client id from a column spelled idcliente, all lowercase,
                        // together with idContaContabil.
                        string returnedSet30 = this.RecuperarNaturezaParaApuracao(Convert.ToInt32(p["idcliente"]), Convert.ToInt32(p["idContaContabil"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet30, base.Thread);
                        break;
                    }
                    case "RECUPERAROBSERVACAOGERAL1179":
                    {
                        string returnedSet31 = this.RecuperarObservacaoGeral(Convert.ToInt32(p["idObservacao"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet31, base.Thread);
                        break;
                    }
                    case "TIPONOTAGERAAPURACAO1128":
                    {
                        // Boolean answers like this one are wrapped by MountReturnedSet in the
                        // same way as data results, so a false answer is still a successful call
                        // with flag left true.
                        bool returnedSet32 = this.TipoNotaGeraApuracao(Convert.ToInt32(p["idTipoNota"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet32, base.Thread);
                        break;
                    }
                    case "TIPOOPERACAOCONTABILIZAVEL893":
                    {
                        bool returnedSet33 = this.TipoOperacaoContabilizavel(Convert.ToInt32(p["idTipoOperacao"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet33, base.Thread);
                        break;
                    }
                    case "VERIFICAESTOQUEITEM714":
                    {
                        // Stock check for a material, a decimal quantity and the column named
                        // Almox, passed as a string.
                        bool returnedSet34 = this.VerificaEstoqueItem(Convert.ToInt32(p["codMaterial"]), Convert.ToDecimal(p["quantidade"]), Convert.ToString(p["Almox"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet34, base.Thread);
                        break;
                    }
                    case "VERIFICAPARAMETROSCR979":
                    {
                        // No columns are read for this check; the result depends only on what the
                        // callee consults.
                        bool returnedSet35 = this.VerificaParametrosCR();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet35, base.Thread);
                        break;
                    }
                    case "VERIFICARDOCUMENTORECEBERMODIFICADO2184":
                    {
                        bool returnedSet36 = this.VerificarDocumentoReceberModificado(Convert.ToInt32(p["idNota"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet36, base.Thread);
                        break;
                    }
                    case "VERIFICARINTERFACECONTABIL894":
                    {
                        string returnedSet37 = this.VerificarInterfaceContabil();
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet37, base.Thread);
                        break;
                    }
                    case "VERIFICARNUMERACAOAUTOMATICASERIE2299":
                    {
                        // Last named case; any other name reaches the default branch below.
                        bool returnedSet38 = this.VerificarNumeracaoAutomaticaSerie(Convert.ToInt32(p["idSerie"]));
                        dataSet = Brabevex.Flow.BrabevexRemoteMethod.MountReturnedSet(returnedSet38, base.Thread);
                        break;
                    }
                    default:
                        // An unknown name is reported as error 60 with the name attached, the same
                        // number the catch block uses for thrown exceptions.
                        base.Thread.Exception.Raise("BrabevexSv", 60, methodName);
                        // The error is logged here as well as returned, because the exception set
                        // built after the try block only carries it back to the caller.
                        BrabevexExceptionLog.Record(base.Thread);
                        // Marks the call as failed so dataSet, still null here, is replaced by the
                        // exception set.
                        flag = false;
                        break;
                }
            } catch (System.Exception exception) {
                // An error number that is already positive means an error was raised on the thread
                // before the exception reached here; that error is kept and not raised or logged a
                // second time.
                if (base.Thread.Exception.Number <= 0) {
                    // The exception message is appended in brackets to the method name, so a bad
                    // conversion of, say, OBTERDESCRICAOCFOP2516 is logged with both the name and
                    // the message, and the exception itself goes along to Raise.
                    base.Thread.Exception.Raise("BrabevexSv", 60, methodName + " [" + exception.Message + "]", exception);
                    BrabevexExceptionLog.Record(base.Thread);
                }
                // Set on every caught exception, whether or not a new error was raised just above.
                flag = false;
            } finally {
                // Only drops this method's reference to the parameter row; it runs on success and
                // on failure alike.
                p = null;
            }
            if (!flag) {
                // Overwrites anything already assigned, so a callee that succeeded before a later
                // step threw still yields the exception set rather than a partial result.
                dataSet = base.Thread.ExceptionSet.Fill();
            }
            // Holds whatever the matched case assigned when flag is still true, otherwise the
            // filled exception set.
            return dataSet;
        }
    }
}
