/*
 * Wraps this form's server operations as typed methods and holds the field handling and cheque
 * printing logic that uses them. Most wrappers follow one sequence: they put their arguments into
 * a BrabevexHashTable under fixed key names and turn that table into a request DataSet with
 * componBrabevexFrm.Thread.RMDataBroker.MountParametersSet. They then run a named operation
 * through componBrabevexFrm.ProcessOperation and convert the single returned value with
 * System.Convert. Two wrappers return the response DataSet itself instead of a converted value.
 * PreencherValor writes componValor and sets mudancaInterfereContabilidade when the rounded amount
 * changes. Imprimir drives the printing prompts in a fixed order: front, then back, then copy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
    public partial class FrmDocumentoBancos : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
        #region Methods

        #region BrabevexEntryForm Members

        /// <summary>
        /// Sends autoId to the operation named RecuperarAkDocumentoReceber469 and returns the
        /// returned value as text. The steps below are the sequence that most wrappers in this
        /// region repeat, varying only the keys, the operation name and the final conversion.
        /// </summary>
        private string RecuperarAkDocumentoReceber(int autoId)
        {
            string responseValue;

            // The table is constructed with the argument 1 and receives exactly one entry. The
            // wrappers that take two arguments construct it with 2.
            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            // The key text, including its casing, is the name under which the value enters the
            // parameter table. The argument reaches the operation only through this key, so change
            // it only together with the operation.
            requestValues["autoId"] = autoId;

            System.Data.DataSet requestDataSet;
            // The request DataSet is built from the table by the data broker reached through
            // componBrabevexFrm.Thread. It is created per call and is not reused between wrappers.
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            // The operation is selected purely by this string, which must match the server's name
            // exactly, suffix included. Its result comes back as a DataSet.
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarAkDocumentoReceber469", requestDataSet);

            // If the returned value is null or DBNull, Convert.ToString yields an empty string, so
            // callers cannot tell a missing value from an empty one.
            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            // Cleanup runs only after the returned value has been read and converted. If the call
            // or the conversion throws, the exception goes to the caller.
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Passes idCompromissos as a string under the key idCompromissos to
        /// RecuperarPessoasCompromissos1907 and returns the reply as text. A null or DBNull reply
        /// becomes an empty string.
        /// </summary>
        private string RecuperarPessoasCompromissos(string idCompromissos)
        {
            string responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromissos"] = idCompromissos;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarPessoasCompromissos1907", requestDataSet);

            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Unlike most wrappers, this one returns the whole response DataSet from
        /// RecuperarContasContabeis859 without conversion. The request objects are disposed here,
        /// but the returned DataSet belongs to the caller, who must read and dispose it.
        /// </summary>
        private System.Data.DataSet RecuperarContasContabeis(int idTipoDocumento)
        {
            System.Data.DataSet responseDataSet;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idTipoDocumento"] = idTipoDocumento;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            // The response goes straight into the return variable because no single value is
            // extracted from it.
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarContasContabeis859", requestDataSet);

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseDataSet;
        }

        /// <summary>
        /// idTipo is typed object, so any value the caller holds goes into the table as is.
        /// Convert.ToBoolean turns a null reply into false and parses "True" or "False" text
        /// regardless of case. It throws InvalidCastException for DBNull and FormatException for
        /// other text.
        /// </summary>
        private bool VerificaNumeracaoAutomatica(object idTipo)
        {
            bool responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idTipo"] = idTipo;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificaNumeracaoAutomatica364", requestDataSet);
            responseValue = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Sends the integer idCompromisso to RecuperarApresentacaoCredorCompromisso1264 and
        /// returns the reply as text, with an empty string when nothing comes back.
        /// </summary>
        private string RecuperarApresentacaoCredorCompromisso(int idCompromisso)
        {
            string responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromisso"] = idCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarApresentacaoCredorCompromisso1264", requestDataSet);

            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Uses the same key idCompromisso as the integer wrappers, but takes it as a string and
        /// returns the balance as text. Contrast RecuperaSaldoAdiantamento, which takes an int and
        /// returns a decimal.
        /// </summary>
        private string RecuperarSaldoAdiantamentoCredor(string idCompromisso)
        {
            string responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromisso"] = idCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarSaldoAdiantamentoCredor1263", requestDataSet);

            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Takes no arguments: the table is constructed but left empty before it is mounted, so the
        /// request carries no named values. A null reply converts to false.
        /// </summary>
        private bool VerificarInterfaceContabilAtiva()
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarInterfaceContabilAtiva858", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Shares the key idTipoDocumento with RecuperarContasContabeis and SugerirNatureza, so the
        /// same document type id can feed all three. The boolean reply follows the
        /// Convert.ToBoolean rules described at VerificaNumeracaoAutomatica.
        /// </summary>
        private bool VerificarTipoDocumentoCredito(int idTipoDocumento)
        {
            bool responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idTipoDocumento"] = idTipoDocumento;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarTipoDocumentoCredito871", requestDataSet);

            responseValue = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Shares the object-typed key idTipo with VerificaNumeracaoAutomatica, but returns the
        /// reply as text instead of a flag.
        /// </summary>
        private string RecuperarTipoContraPartida(object idTipo)
        {
            string responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idTipo"] = idTipo;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarTipoContraPartida348", requestDataSet);

            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Sends autoIdCompromisso and converts the reply with Convert.ToInt32. A null reply gives
        /// 0, and a fractional number is rounded half to even, so 2.5 becomes 2. A value beyond the
        /// Int32 range throws OverflowException.
        /// </summary>
        private int RecuperarPessoaCredor(int autoIdCompromisso)
        {
            int responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["autoIdCompromisso"] = autoIdCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarPessoaCredor1610", requestDataSet);

            responseValue = Convert.ToInt32(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// The key here is autoID with a capital D, unlike autoId in RecuperarAkDocumentoReceber.
        /// Each key must keep its own casing.
        /// </summary>
        private string RecuperarDocumento(int autoID)
        {
            string responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["autoID"] = autoID;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarDocumento309", requestDataSet);

            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Returns the response DataSet from RecuperarPagamentosEmAberto313 unconverted, as
        /// RecuperarContasContabeis does. The caller receives it undisposed and owns it from then
        /// on.
        /// </summary>
        private System.Data.DataSet RecuperarPagamentosEmAberto(int idCompromisso)
        {
            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromisso"] = idCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarPagamentosEmAberto313", requestDataSet);

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseDataSet;
        }

        /// <summary>
        /// Converts the reply to decimal. A null reply gives 0, and a text reply is parsed with the
        /// current culture, so its decimal separator depends on the machine's settings.
        /// </summary>
        private decimal RecuperaSaldoAdiantamento(int idCompromisso)
        {
            decimal response;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromisso"] = idCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperaSaldoAdiantamento480", requestDataSet);

            response = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return response;
        }

        /// <summary>
        /// Returns the amount from RecuperarValorPagamento473 as a decimal. A null reply yields 0,
        /// which callers cannot tell apart from a real zero amount.
        /// </summary>
        private decimal RecuperarValorPagamento(int idCompromisso)
        {
            decimal responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromisso"] = idCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarValorPagamento473", requestDataSet);

            responseValue = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Sends the same integer idCompromisso as RecuperarApresentacaoCredorCompromisso but calls
        /// RecuperarNomeCredor785, returning its text or an empty string.
        /// </summary>
        private string RecuperarNomeCredor(int idCompromisso)
        {
            string responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromisso"] = idCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarNomeCredor785", requestDataSet);

            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Returns the text from RecuperarHistorico1284 for an idCompromisso. A null or DBNull
        /// reply becomes an empty string.
        /// </summary>
        private string RecuperarHistorico(int idCompromisso)
        {
            string responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idCompromisso"] = idCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarHistorico1284", requestDataSet);

            responseValue = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Sends idDocumento, the same key ValidarExclusao uses, and returns the boolean from
        /// VerificaContraPartida1782.
        /// </summary>
        private bool VerificaContraPartida(int idDocumento)
        {
            bool responseValue;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idDocumento"] = idDocumento;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificaContraPartida1782", requestDataSet);

            responseValue = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return responseValue;
        }

        /// <summary>
        /// Public, unlike most helpers here. It shares the key idDoc with RecuperarValorDevolvidos
        /// and returns the flag from VerificarDocReapresentado2220.
        /// </summary>
        public bool VerificarDocReapresentado(int idDoc)
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idDoc"] = idDoc;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarDocReapresentado2220", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Sends idDocumentoBancos and returns the flag from VerificarTodosCompromissosPagos2241. A
        /// null reply converts to false.
        /// </summary>
        private bool VerificarTodosCompromissosPagos(int idDocumentoBancos)
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idDocumentoBancos"] = idDocumentoBancos;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarTodosCompromissosPagos2241", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// The only public wrapper with two arguments. The table is built with 2 and its two
        /// entries are distinguished by key, so the order of the insert lines below does not
        /// matter.
        /// </summary>
        public bool VerificaDevolucaoAgenteConta(string listaDevolucao, int idContaCaixaDocumento)
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(2);

            requestValues["idContaCaixaDocumento"] = idContaCaixaDocumento;
            requestValues["listaDevolucao"] = listaDevolucao;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificaDevolucaoAgenteConta2359", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Returns the decimal from RecuperarValorDevolvidos2221 for idDoc. A null reply gives 0.
        /// </summary>
        public decimal RecuperarValorDevolvidos(int idDoc)
        {
            decimal result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idDoc"] = idDoc;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarValorDevolvidos2221", requestDataSet);

            result = Convert.ToDecimal(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Takes no arguments and sends an empty table. It returns the reply of
        /// RecuperarLocalCheque844 as text.
        /// </summary>
        private string RecuperarLocalCheque()
        {
            string result;
            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarLocalCheque844", requestDataSet);

            result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Sends idConta and returns the reply of RecuperarNomeBanco784 as text.
        /// </summary>
        private string RecuperarNomeBanco(int idConta)
        {
            string result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idConta"] = idConta;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarNomeBanco784", requestDataSet);

            result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Returns the bank number as text rather than as a number, so any leading zeros in a
        /// textual reply are kept. The result has the same type as the code that RecuperarModelos
        /// accepts.
        /// </summary>
        private string RecuperarNumeroBanco(int idConta)
        {
            string result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idConta"] = idConta;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarNumeroBanco1927", requestDataSet);

            result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Takes the bank code as a string under the key codigoBanco and returns the reply of
        /// RecuperarModelos1928 as text.
        /// </summary>
        private string RecuperarModelos(string codigoBanco)
        {
            string result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["codigoBanco"] = codigoBanco;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarModelos1928", requestDataSet);

            result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Takes no arguments, sends an empty table and returns the reply of
        /// RecuperarImpressorasServidor980 as text.
        /// </summary>
        private string RecuperarImpressorasServidor()
        {
            string result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarImpressorasServidor980", requestDataSet);

            result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Converts the reply with Convert.ToInt64, so a null reply yields 0 and a fractional
        /// number is rounded half to even.
        /// </summary>
        private long RecuperarNumeroCheque(int idConta)
        {
            long result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idConta"] = idConta;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("RecuperarNumeroCheque681", requestDataSet);

            result = Convert.ToInt64(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));
            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;


        }

        /// <summary>
        /// Sends the account id and the cheque number under the keys idConta and numero, with
        /// numero kept as a long. The reply is converted to short: a null reply gives 0, and
        /// anything outside -32768 to 32767 throws OverflowException.
        /// </summary>
        private short ValidarCheque(int idConta, long numero)
        {
            short result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(2);

            requestValues["idConta"] = idConta;
            requestValues["numero"] = numero;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("ValidarCheque690", requestDataSet);

            result = Convert.ToInt16(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Takes no arguments and returns the flag from VerificarTipoHistoricoConfiguracao2007. A
        /// null reply converts to false.
        /// </summary>
        private bool VerificarTipoHistoricoConfiguracao()
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarTipoHistoricoConfiguracao2007", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Despite the Verificar prefix, this returns text, not a bool. Callers must interpret the
        /// string themselves, and a null reply arrives as an empty string.
        /// </summary>
        private string VerificarHabilitacaoAbasCarteiraSinal()
        {
            string result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarHabilitacaoAbasCarteiraSinal2530", requestDataSet);

            result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Sends idTipoDocumento and returns the reply of SugerirNatureza2594 as text.
        /// </summary>
        private string SugerirNatureza(int idTipoDocumento)
        {
            string result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idTipoDocumento"] = idTipoDocumento;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("SugerirNatureza2594", requestDataSet);

            result = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Sends idConta and returns the boolean from VerificarPossibilidade1385.
        /// </summary>
        private bool VerificarPossibilidade(int idConta)
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idConta"] = idConta;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarPossibilidade1385", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// The key IdCompromisso starts with a capital I, unlike idCompromisso in the other
        /// wrappers. The casing is kept as written.
        /// </summary>
        private bool VerificarTipoDocumento(int IdCompromisso)
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["IdCompromisso"] = IdCompromisso;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarTipoDocumento1338", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// The argument goes in under the key ContaGarantida, and the reply is converted to Int32.
        /// A null reply yields 0.
        /// </summary>
        private int VerificarContaGarantia(int ContaGarantida)
        {
            int result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["ContaGarantida"] = ContaGarantida;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("VerificarContaGarantia2018", requestDataSet);

            result = Convert.ToInt32(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }

        /// <summary>
        /// Sends idDocumento and returns the flag from ValidarExclusao796. A null reply converts to
        /// false.
        /// </summary>
        private bool ValidarExclusao(int idDocumento)
        {
            bool result;

            Brabevex.Collections.BrabevexHashTable requestValues = new Brabevex.Collections.BrabevexHashTable(1);

            requestValues["idDocumento"] = idDocumento;

            System.Data.DataSet requestDataSet;
            requestDataSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(requestValues);

            System.Data.DataSet responseDataSet;
            responseDataSet = this.componBrabevexFrm.ProcessOperation("ValidarExclusao796", requestDataSet);

            result = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(responseDataSet));

            requestValues.Dispose();
            requestValues = null;

            requestDataSet.Dispose();
            requestDataSet = null;

            return result;
        }
        #endregion

        #region FrmEditarDocumentoBancos
        /// <summary>
        /// Trata habilitação do campo componOperacao de acordo com a operação
        /// </summary>
        private void TratarHabilitacaoOperacao()
        {
            // The integer value read from componOperacao is the only input besides the form mode.
            int campoOperacao;

            campoOperacao = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componOperacao);
            // cpoOperacao is enabled only when both conditions hold: the value differs from
            // OperationType.Recebimento, and the form is in create or edit mode. A Recebimento
            // value keeps it disabled in every mode, and any other value leaves it disabled
            // outside those two modes.
            cpoOperacao.Enabled =
             ((campoOperacao != (int)OperationType.Recebimento)
              && (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) ||
                  PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon)));
        }

        /// <summary>
        /// Preenche o campo de valor com o valor
        /// </summary>
        private void PreencherValor(decimal valor)
        {
            // The current value is rounded to two places before the comparison, so differences
            // beyond the second decimal never count as a change.
            decimal valorAtual = System.Math.Round(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValor), 2);
            string ek = componValor.EKValue;
            try
            {
                // The new value is rounded with Math.Round's default half-to-even rule before
                // validation, so 10.005 becomes 10.00 and 10.015 becomes 10.02.
                componValor.Validate(System.Math.Round(valor, 2));
                // The value is read back after Validate, so the comparison uses what the field
                // actually holds rather than the argument.
                decimal valorNovo = System.Math.Round(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValor), 2);
                // Example: with 10.00 stored, passing 10.004 leaves 10.00 and sets nothing, while
                // 10.006 gives 10.01 and sets the flag. The flag is only ever set here, never
                // cleared.
                if (valorAtual != valorNovo)
                {
                    this.mudancaInterfereContabilidade = true;
                }
            }
            catch (System.Exception erro)
            {
                // The failure is reported through the form thread's exception service with
                // ErrorCode.Unexpected and the original message appended.
                this.Thread.Exception.Raise("BrabevexCl",
                                                 ErrorCode.Unexpected,
                                                 "Erro ao tentar preencher o valor do documento: " +
                                                 erro.Message);
                // When Raise returns, the bare throw rethrows the original exception with its
                // stack trace, so the caller still sees the failure.
                throw;
            }
        }

        #endregion

        #region imprimir
        /// <summary>
        /// Runs the printing dialogue in a fixed order: front, back, copy. Answering No to the
        /// front skips it and leaves ret empty. Cancel on the front or back prompt, or an empty
        /// front result after Yes, shows the cancellation notice and stops.
        /// </summary>
        private void Imprimir()
        {
            string ret = string.Empty;
            DialogResult diaRet = PerguntarSeEhParaImprimirFrenteCheque();
            if (diaRet == DialogResult.Yes)
            {
                // The returned text is kept in ret. An empty result counts as "front not printed"
                // and ends the process just below.
                ret = ImprimirFrenteCheque();
            }
            // Evaluation order matters here: && binds tighter than ||, so the condition reads
            // Cancel, or (Yes and empty ret).
            if (diaRet == DialogResult.Cancel
                || diaRet == DialogResult.Yes && string.IsNullOrEmpty(ret))//o Usuario apertou sim, mas cancelou a impressão na mensagem do sistema
            {
                AvisarCancelamentoImpressao();
                return;
            }

            // The back prompt is reached after the front was printed or after the user answered No
            // to it.
            diaRet = PerguntarSeEhParaImprimirCostasCheque();
            if (diaRet == DialogResult.Yes)
            {
                // The return value of ImprimirCostasCheque is not kept, so ret still reflects only
                // the front.
                ImprimirCostasCheque();
            }
            else if (diaRet == DialogResult.Cancel
                || diaRet == DialogResult.Yes && string.IsNullOrEmpty(ret))//o Usuario apertou sim, mas cancelou a impressão na mensagem do sistema
            {
                AvisarCancelamentoImpressao();
                return;
            }

            // The copy prompt runs whether or not the back was printed. Answering Yes prints the
            // copy and returns before the final check below.
            diaRet = PerguntarSeEhParaImprimirCopiaCheque();
            if (diaRet == DialogResult.Yes)
            {
                ImprimirCopiaCheque();
                return;
            }
            //só mostra a mensagem de cancelamento da impressão se não for impresso nenhum lado do cheque.
            if (string.IsNullOrEmpty(ret))
            {
                // ret is set only by the front print, so the notice here appears whenever the
                // front was skipped or came back empty, regardless of what happened to the back.
                AvisarCancelamentoImpressao();
            }
        }

        /// <summary>
        /// The prompt is owned by this form and offers three answers. Yes prints the front, No
        /// moves on to the back, and Cancel ends the process; Imprimir branches on that result.
        /// </summary>
        private DialogResult PerguntarSeEhParaImprimirFrenteCheque()
        {
            return MessageBox.Show(this,
             "Insira o cheque na impressora. " +
             "\n Clique Sim para imprimir, NÃO para imprimir nas costas ou " +
             "Cancelar para terminar o processo de impressão.",
             "Impressão",
             MessageBoxButtons.YesNoCancel,
             MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Delegates to ImprimirCheque. Its string result is what Imprimir tests for emptiness to
        /// decide whether the front counts as printed.
        /// </summary>
        private string ImprimirFrenteCheque()
        {
            return this.ImprimirCheque();
        }
        #endregion

        #endregion
    }
}
