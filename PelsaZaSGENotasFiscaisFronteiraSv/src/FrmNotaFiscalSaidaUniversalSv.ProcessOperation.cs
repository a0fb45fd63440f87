/*
 * Handles a remote call to this form's server side by name. It clears the thread context's
 * exception, then unpacks the incoming DataSet into one parameter row. It matches the upper-cased
 * method name to a case, converts the named columns to typed arguments, calls the matching method
 * of this partial class and wraps the result with MountReturnedSet. An unknown name or any
 * exception raises error 60 under "BrabevexSv" and logs it, and the caller then gets the thread's
 * exception set instead of a result.
 */
using System;
using System.Data;
using Brabevex.Context;
using Brabevex.Flow;
using Brabevex.Server;
using Brabevex.Server.Forms;
using Brabevex.Server.Exception;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
    public partial class FrmNotaFiscalSaidaUniversalSv : BrabevexDataEntrySv
    {
        /// <summary>
        /// Every case follows the same steps: read columns from DrParam, convert them, call the
        /// method, then build the return set. A new remote method needs one more case of this
        /// shape.
        /// </summary>
        public override DataSet ProcessOperation(string methodName, DataSet parameters)
        {
            // True means success. The default branch and the catch block both set it to false, and
            // the check after finally then swaps the result for the exception set.
            bool ExceptionControl = true;
            DataRow DrParam = null;
            // Each matched case sets this. It stays null on the failure paths until the exception
            // set replaces it.
            DataSet returnSet = null;

            // Per method initialization
            ((BrabevexThreadContext)Thread).Exception.Clear();

            // The catch block reads Exception.Number to tell whether this call has already raised
            // an error, so the context's exception is cleared before the try.
            try
            {
                // A column name the row lacks makes the DataRow indexer throw ArgumentException,
                // which the catch below turns into error 60 with the exception message.
                DrParam = BrabevexRemoteMethod.GetParameters(parameters, (BrabevexThreadContext)Thread); // Get the parameters
                // Upper-casing makes the match case-insensitive. For example, "obterCidade3210"
                // becomes "OBTERCIDADE3210" and reaches that case. A null name throws here and is
                // handled by the catch.
                switch (methodName.ToUpper())
                {
                    // General methods
                    case "GERARPRELANCAMENTOSAPURACAO3221":
                        // The arguments are converted in order before the call. A value that can't
                        // be converted, such as text in valorTotalNota, throws before
                        // GerarPreLancamentosApuracao runs.
                        string strGerarPreLancamentosApuracao = GerarPreLancamentosApuracao(Convert.ToInt32(DrParam["idCliente"]),
                                                                                            Convert.ToDecimal(DrParam["valorTotalNota"]),
                                                                                            Convert.ToString(DrParam["dadosProdutosServicos"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strGerarPreLancamentosApuracao, (BrabevexThreadContext)Thread);
                        break;

                    case "GERARPRELANCAMENTOSCONTABEIS3233":
                        // All eight columns must be present and convertible. Convert.ToInt32
                        // throws InvalidCastException on DBNull, so a null idNFEDevolvida fails
                        // the whole call instead of passing zero.
                        string strGerarPreLancamentosContabeis = GerarPreLancamentosContabeis(Convert.ToDateTime(DrParam["data"]), 
                                                                                        Convert.ToInt32(DrParam["idCliente"]),
                                                                                        Convert.ToInt32(DrParam["idTipoOperacao"]),
                                                                                        Convert.ToString(DrParam["dadosImpostosRetidos"]),
                                                                                        Convert.ToString(DrParam["dadosComplementares"]),
                                                                                        Convert.ToString(DrParam["dadosProdutosServicos"]),
                                                                                        Convert.ToDecimal( DrParam["valor"]),
                                                                                        Convert.ToInt32(DrParam["idNFEDevolvida"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strGerarPreLancamentosContabeis, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERCIDADE3210":
                        string strObterCidade = ObterCidade(Convert.ToInt32(DrParam["idPessoa"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterCidade, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERCLIENTE3212":
                        string strObterCliente = ObterCliente(Convert.ToInt32(DrParam["idEmpresa"]),
                                                              Convert.ToInt32(DrParam["idCredor"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterCliente, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERDADOSNFE3211":
                        string strObterDadosNFE = ObterDadosNFE( Convert.ToInt32(DrParam["idNFE"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterDadosNFE, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERDADOSNOTAMAE3213":
                        string strObterDadosNotaMae = ObterDadosNotaMae( Convert.ToInt32(DrParam["idNFS"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterDadosNotaMae, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERDESCRICAOCFOP3206":
                        string strObterDescricaoCFOP = ObterDescricaoCFOP( Convert.ToInt32(DrParam["idCfop"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterDescricaoCFOP, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESAGENTECOMERICAL3239":
                        string strObterInformacoesAgenteComerical = ObterInformacoesAgenteComerical( Convert.ToInt32(DrParam["idAgente"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesAgenteComerical, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESCLIENTE3207":
                        string strObterInformacoesCliente = ObterInformacoesCliente( Convert.ToInt32(DrParam["idCliente"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesCliente, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESCREDOR3215":
                        string strObterInformacoesCredor = ObterInformacoesCredor(Convert.ToInt32(DrParam["idCredor"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesCredor, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESINICIAIS3205":
                        // No column is read here, but GetParameters above has still run, so a
                        // parameters set it cannot handle fails even this call.
                        string strObterInformacoesIniciais = ObterInformacoesIniciais();
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesIniciais, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESMATERIAL3214":
                        string strObterInformacoesMaterial = ObterInformacoesMaterial( Convert.ToInt32(DrParam["idMaterial"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesMaterial, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESNOTAFISCAL3220":
                        // idNFS is read under the same column name by the ObterDadosNotaMae and
                        // VerificarDocumentoReceberModificado cases.
                        string strObterInformacoesNFS = ObterInformacoesNotaFiscal( Convert.ToInt32( DrParam[ "idNFS" ] ) );
                        returnSet = BrabevexRemoteMethod.MountReturnedSet( strObterInformacoesNFS, (BrabevexThreadContext)Thread );
                        break;

                    case "OBTERINFORMACOESPEDIDO3241":
                        string strObterInformacoesPedido = ObterInformacoesPedido(Convert.ToInt32(DrParam["idPedido"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesPedido, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESTIPOOPERACAO3209":
                        string strObterInformacoesTipoOperacao = ObterInformacoesTipoOperacao( Convert.ToInt32(DrParam["idTipoOperacao"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesTipoOperacao, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERINFORMACOESVEICULOS3218":
                        // Unlike the other id columns, idVeiculos is read with Convert.ToString,
                        // so the value passes through as text, and DBNull becomes an empty string
                        // instead of throwing.
                        string strObterInformacoesVeiculos = ObterInformacoesVeiculos( Convert.ToString(DrParam["idVeiculos"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterInformacoesVeiculos, (BrabevexThreadContext)Thread);
                        break;

                    case "OBTERNATUREZACLIENTEPARAAPURACAO3219":
                        // Two columns are needed here. If either one is missing or null, the call
                        // throws before ObterNaturezaClienteParaApuracao runs.
                        string strObterNaturezaClienteParaApuracao = ObterNaturezaClienteParaApuracao(Convert.ToInt32(DrParam["idCliente"]),
                                                                                                      Convert.ToInt32(DrParam["idContaContabil"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet( strObterNaturezaClienteParaApuracao, (BrabevexThreadContext)Thread );
                        break;

                    case "OBTERTEXTOOBSERVACAOGERAL3217":
                        string strObterTextoObservacaoGeral = ObterTextoObservacaoGeral( Convert.ToInt32(DrParam["idObservacaoGeral"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(strObterTextoObservacaoGeral, (BrabevexThreadContext)Thread);
                        break;

                    case "VERIFICARDOCUMENTORECEBERMODIFICADO3223":
                        // This is the only case whose method returns a bool, so the bool overload
                        // of MountReturnedSet builds its return set.
                        bool booVerificarDocumentoReceberModificado = VerificarDocumentoReceberModificado( Convert.ToInt32(DrParam["idNFS"]));
                        returnSet = BrabevexRemoteMethod.MountReturnedSet(booVerificarDocumentoReceberModificado, (BrabevexThreadContext)Thread);
                        break;

                    default:
                        ((BrabevexThreadContext)Thread).Exception.Raise("BrabevexSv", 60, methodName);
                        BrabevexExceptionLog.Record(Thread);
                        // No exception is thrown on this path, so the flag is set here directly.
                        ExceptionControl = false;
                        break;
                }
            } catch (Exception e)
            {
                // A positive number means an error was already raised during this call, for
                // example by the called method before it threw. That error is kept, and this one
                // is neither raised nor logged again.
                if (((BrabevexThreadContext)Thread).Exception.Number <= 0)
                {
                    ((BrabevexThreadContext)Thread).Exception.Raise("BrabevexSv", 60,
                        methodName + " [" + e.Message + "]", e);
                    BrabevexExceptionLog.Record(Thread);
                }
                // This runs whether or not a new error was raised, so an error raised earlier in
                // the call still reaches the caller through the exception set.
                ExceptionControl = false;
            }
            finally
            {
                // This runs on both the success path and the failure path, before the flag check.
                DrParam = null;
            }

            // Exception control:
            if (!ExceptionControl)
            {
                // Fill builds the returned set from the thread's current exception, which is
                // either the one raised above or the one kept in the catch.
                returnSet = ((BrabevexThreadContext)Thread).ExceptionSet.Fill();
            }
            // On success this is the set built by the matched case. On failure it is the exception
            // set.
            return returnSet;
        }
    }
}
