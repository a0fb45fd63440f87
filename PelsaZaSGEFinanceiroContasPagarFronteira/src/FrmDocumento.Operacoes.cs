/*
 * Wraps server operations used by the document form as typed methods, each a blocking round trip
 * with the same shape. A method puts named arguments in a BrabevexHashTable and has
 * componBrabevexFrm.Thread.RMDataBroker turn that table into a parameter DataSet. It passes the
 * set to componBrabevexFrm.ProcessOperation under a fixed operation name, then converts the
 * broker's returned value to the method's result type with System.Convert. The only shared state
 * is the componBrabevexFrm component, which every method dereferences, so it must exist before any
 * call. Nothing is cached: each call runs its operation again, and RecuperarImpostosCredor is the
 * one method that returns the reply DataSet itself.
 */
using System ;
using System.Data ;
using System.Windows.Forms.Design ;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;

#region FrmLocalDocumento
namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira 
{ 
	#region FrmDocumento
	public partial class FrmDocumento : FrmBrabevexDataEntry
	{

		#region ObterDataLimiteContabilidade (Serviço)
        /// <summary>
        /// Public query that sends no arguments, so its answer depends only on server-side state.
        /// If the returned value is null, Convert.ToDateTime gives DateTime.MinValue. If it is a
        /// string, it is parsed with the current culture, so a date written day-first parses as
        /// intended only under a day-first culture.
        /// </summary>
        public DateTime ObterDataLimiteContabilidade()
        {
            DateTime lstReturn;

        	// The table is created with 1 but no key is added, so the operation receives an empty
        	// parameter set.
        	BrabevexHashTable paramSet = new BrabevexHashTable(1);
        	
			// ProcessOperation takes this broker-built DataSet, not the table, so the table must
			// be fully filled before this line.
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			// The call blocks until the operation answers. An exception from it, or from the
			// conversion below, propagates to the caller, and the Dispose lines after it are then
			// not reached.
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("ObterDataLimiteContabilidade1228",dstOperation);
			// The conversion runs before any disposal and reads only dstReturn, which none of
			// these methods dispose.
			lstReturn = Convert.ToDateTime(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			
			paramSet.Dispose(); paramSet = null;
			// Only the request side is released, and only after ProcessOperation has returned.
			// Disposing dstOperation before the call would hand the operation a disposed set.
			dstOperation.Dispose(); dstOperation = null;
			
			return lstReturn;
        }
        #endregion
				
		#region VerificarTipoAdiantamento (Serviço)
        /// <summary>
        /// Public yes/no query keyed by idTipo. A null returned value converts to false. A boxed
        /// number converts as nonzero to true (1 gives true, 0 gives false). A string must read
        /// "true" or "false" in any letter case, because "1" throws FormatException.
        /// </summary>
        public bool VerificarTipoAdiantamento(int idTipo)
        {
            bool lstReturn;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            // The key string travels in the parameter set; the C# parameter name does not, so keys
            // are matched exactly as written here.
            paramSet["idTipo"] = idTipo;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificarTipoAdiantamento1027", dstOperation);
            lstReturn = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return lstReturn;
        }
        #endregion
		
		#region TiraVinculoComRPA (Serviço)
        /// <summary>
        /// Public call that sends one document id under the key IdDocumentoCP and returns the
        /// operation's answer as a bool, with the same conversion rules as
        /// VerificarTipoAdiantamento.
        /// </summary>
        public bool TiraVinculoComRPA(int IdDocumentoCP)
        {
            bool lstReturn;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["IdDocumentoCP"] = IdDocumentoCP;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("TiraVinculoComRPA1599", dstOperation);
            lstReturn = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return lstReturn;
        }
        #endregion				
	
		#region TestarExistenciaDocumento (Serviço)
		/// <summary>
		/// Sends document number, creditor and document type, and returns the operation's reply as
		/// text.
		/// </summary>
		private string TestarExistenciaDocumento(string numeroDoc, int credorDoc, int tipoDocumento)
		{
			// This initial value is overwritten by the conversion below, so callers always see the
			// converted reply.
			string retorno = string.Empty;
			// The argument 3 equals the number of keys added next.
			BrabevexHashTable paramSet = new BrabevexHashTable(3);
			paramSet["numeroDoc"] = numeroDoc;
			// Keys are added in a different order from the parameter list; each value is addressed
			// by its key name.
			paramSet["tipoDocumento"] = tipoDocumento;
			paramSet["credorDoc"] = credorDoc;
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("TestarExistenciaDocumento1600",dstOperation);
			// Convert.ToString turns a non-string reply into its text form under the current
			// culture, so a numeric reply such as 1.5 could read "1,5" under a comma-decimal
			// culture.
			retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			
			return retorno;
		}
		#endregion
		
		#region VerificarTipoNumeracaoAutomatica (Serviço)
		/// <summary>
		/// Sends one document type under the key tipoDocumento and returns a bool; a null reply
		/// reads as false.
		/// </summary>
		private bool VerificarTipoNumeracaoAutomatica(int tipoDocumento)
		{
			bool lstReturn;

			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["tipoDocumento"] = tipoDocumento;
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificarTipoNumeracaoAutomatica702",dstOperation);
			lstReturn = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			return lstReturn;
		}
		#endregion
		
		#region ValidarNatureza (Serviço)
		/// <summary>
		/// Sends a single integer code under codNatureza and returns the operation's answer as a
		/// bool.
		/// </summary>
		private bool ValidarNatureza(int codNatureza)
		{
			bool lstReturn;

			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["codNatureza"] = codNatureza;
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("ValidarNatureza709",dstOperation);
			lstReturn = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			return lstReturn;
		}
		#endregion

		#region RecuperarNaturezaParaApuracao (Serviço)
		/// <summary>
		/// Two-argument query whose table is sized 2, matching the keys idConta and idCredor. The
		/// result is the reply converted to string.
		/// </summary>
		private string RecuperarNaturezaParaApuracao(int idCredor, int idConta)
		{
			string lstReturn;

			BrabevexHashTable paramSet = new BrabevexHashTable(2);
			paramSet["idConta"] = idConta; 
			paramSet["idCredor"] = idCredor; 

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("RecuperarNaturezaParaApuracao328", dstOperation);
			lstReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			return lstReturn;
		}
		#endregion
		
		#region ObterNaturezaCredor (Serviço)
		/// <summary>
		/// Sends only the creditor id and returns the reply as text; it is a different operation
		/// from RecuperarNaturezaParaApuracao, which also takes an account.
		/// </summary>
		private string ObterNaturezaCredor(int idCredor)
		{
			string lstReturn;

			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["idCredor"] = idCredor; 

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("ObterNaturezaCredor1427", dstOperation);
			lstReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			return lstReturn;
		}
		#endregion
		
		#region RecuperarSaldoAdiantamentoCredor (Serviço)
		/// <summary>
		/// Returns the reply as a decimal. A null reply gives 0. A string reply is parsed with the
		/// current culture, so "1.234,56" gives 1234.56 under a comma-decimal culture but throws or
		/// misreads under a dot-decimal one.
		/// </summary>
		private decimal RecuperarSaldoAdiantamentoCredor(int idCredor)
		{
			decimal lstReturn;

			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["idCredor"] = idCredor; 

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("RecuperarSaldoAdiantamentoCredor1258", dstOperation);
			lstReturn = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			return lstReturn;
		}
		#endregion
		
	
		#region VerificarInterfaceContabil (Serviço)
		/// <summary>
		/// Parameterless text query. As with ObterDataLimiteContabilidade, the table is sized 1 but
		/// left empty.
		/// </summary>
		private string VerificarInterfaceContabil()
		{
			string lstReturn;

			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificarInterfaceContabil815",dstOperation);
			lstReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			return lstReturn;
		}
		#endregion

		#region VerificarTipoDocumentoFiname (Serviço)
		/// <summary>
		/// Sends idTipoDocumento and returns a bool with the usual Convert.ToBoolean rules: null
		/// gives false and a nonzero number gives true.
		/// </summary>
		private bool VerificarTipoDocumentoFiname(int idTipoDocumento)
		{
			bool lstReturn;

			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["idTipoDocumento"] = idTipoDocumento;
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificarTipoDocumentoFiname2083",dstOperation);
			lstReturn = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;
			return lstReturn;
		}
		#endregion

		#region ObterNotaFiscalEntradaGeratriz (Serviço)
        /// <summary>
        /// Returns the reply as an int. A null reply gives 0. A fractional numeric reply is rounded
        /// half to even, so 2.5 gives 2 and 3.5 gives 4. A value beyond the Int32 range throws
        /// OverflowException.
        /// </summary>
        private int ObterNotaFiscalEntradaGeratriz(int idDocumento)
        {
            int lstReturn;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idDocumento"] = idDocumento;
            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("ObterNotaFiscalEntradaGeratriz2156", dstOperation);
            lstReturn = Convert.ToInt32(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;
            return lstReturn;
        }
        #endregion
		
		#region VerificaStatusCompromisso (Serviço)
        /// <summary>
        /// Sends a document id together with a status string; the string is passed through
        /// unchanged, with no trimming or case change here.
        /// </summary>
        private bool VerificaStatusCompromisso(int idDocumento, string statusCompromisso)
        {

            bool retorno;

            BrabevexHashTable paramSet = new BrabevexHashTable(2);
            paramSet["idDocumento"] = idDocumento;
            paramSet["statusCompromisso"] = statusCompromisso;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificaStatusCompromisso1664", dstOperation);
            retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;

        }

        #endregion

		#region RecuperarValorDocumento (Serviço)
 		/// <summary>
 		/// The key is capitalised as IdDocumento here, as in TipoDocumentoApuravel; most other
 		/// methods send idDocumento in lower case. The decimal result is 0 when the reply is null.
 		/// </summary>
 		private decimal RecuperarValorDocumento(int IdDocumento)
        {
            decimal ret;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["IdDocumento"] = IdDocumento;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("RecuperarValorDocumento1740", dstOperation);
            ret = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return ret;
        }
         /// <summary>
         /// Sends one string, documentosFaturados, as a single parameter value and returns a bool.
         /// Any list inside that string is built by the caller; this method does not split or check
         /// it.
         /// </summary>
         private bool ValidarStatusCompromissoDocFaturado(string documentosFaturados)
        {
            bool ret;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["documentosFaturados"] = documentosFaturados;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("ValidarStatusCompromissoDocFaturado1661", dstOperation);
            ret = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return ret;
        }
        #endregion

		#region ValidaChaveContaCaixa (Serviço)
        /// <summary>
        /// Sends the string ek under that key and returns the reply as text.
        /// </summary>
        private string ValidaChaveContaCaixa(string ek)
        {
            string ret;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["ek"] = ek;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("ValidaChaveContaCaixa1460", dstOperation);
            ret = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return ret;
        }
        #endregion

		#region LancamentosContabeisLancadosOrigem (Serviço)
        /// <summary>
        /// Public bool query for one document id, with the same call-then-convert-then-dispose
        /// sequence as the private queries.
        /// </summary>
        public bool LancamentosContabeisLancadosOrigem(int idDocumento)
        {
            bool ret;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idDocumento"] = idDocumento;

            // The blank line between building the set and calling the operation changes nothing;
            // the order is the same as elsewhere.
            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("LancamentosContabeisLancadosOrigem945", dstOperation);
            ret = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return ret;
        }
        #endregion

        #region Simuladores
        /// <summary>
        /// Public bool query keyed by idDocumento under the operation
        /// PrelancamentosContatabeisProcessados767; the name is passed exactly as spelled.
        /// </summary>
        public bool PrelancamentosContatabeisProcessados(int idDocumento)
        {
            bool ret;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idDocumento"] = idDocumento;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);

            DataSet dstReturn = componBrabevexFrm.ProcessOperation("PrelancamentosContatabeisProcessados767", dstOperation);
            ret = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return ret;
        }

        /// <summary>
        /// Public bool query that sends a document type under the lower-case key idtipo, unlike
        /// VerificarTipoAdiantamento, which uses idTipo.
        /// </summary>
        public bool TipoDocumentoContabilizavel(int idtipo)
        {
            bool ret;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idtipo"] = idtipo;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);

            DataSet dstReturn = componBrabevexFrm.ProcessOperation("TipoDocumentoContabilizavel1130", dstOperation);
            ret = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return ret;
        }
        #endregion

        #region ObterDadosNotaFiscal (Serviço)
        /// <summary>
        /// The widest call in this part: the table is sized 4 for serie, idCredor, idTipoDocumento
        /// and numero. numero and serie are strings, so values such as leading zeros are passed as
        /// typed.
        /// </summary>
        private string ObterDadosNotaFiscal(int idCredor, int idTipoDocumento, string numero, string serie)
        {

            BrabevexHashTable paramSet = new BrabevexHashTable(4);
            paramSet["serie"] = serie;
            paramSet["idCredor"] = idCredor;
            paramSet["idTipoDocumento"] = idTipoDocumento;
            paramSet["numero"] = numero;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("ObterDadosNotaFiscal1922", dstOperation);
            // The result is declared at its point of use here instead of at the top, with no
            // difference in behaviour.
            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;

        }
        #endregion

        #region verificaDocumentoSubstituido (Serviço)
        /// <summary>
        /// Sends one document id and returns a bool; a null reply reads as false.
        /// </summary>
        private bool verificaDocumentoSubstituido(int idDocumento)
        {
 
            bool retorno;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idDocumento"] = idDocumento;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("verificaDocumentoSubstituido1808", dstOperation);
            retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;

        }
        #endregion

		#region VerificarTipoDocumentoAtivo (Serviço)
        /// <summary>
        /// Sends a document type under tipoDocumento, the same key VerificarTipoNumeracaoAutomatica
        /// uses, and returns a bool.
        /// </summary>
        private bool VerificarTipoDocumentoAtivo(int tipoDocumento)
        {

            bool retorno;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["tipoDocumento"] = tipoDocumento;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificarTipoDocumentoAtivo2227", dstOperation);
            retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;

        }
         #endregion

		#region RecuperarImpostosCredor (Serviço)
        /// <summary>
        /// Returns the reply DataSet itself instead of a converted value, so callers read whatever
        /// tables the operation sends back. Because dstReturn is not disposed here, its lifetime
        /// belongs to the caller. idCredor is typed object and goes into the table unconverted.
        /// </summary>
        private DataSet RecuperarImpostosCredor(Object idCredor)
        {
            

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idCredor"] = idCredor;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            // Only the request set is disposed below; disposing dstReturn here would hand the
            // caller a disposed set.
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("RecuperarImpostosCredor330", dstOperation);

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return dstReturn;

        }
        #endregion

        #region RecuperarCondicaoPagamentoCredor (Serviço)
        /// <summary>
        /// Takes idCredor as object, so a boxed value or a raw row field can be passed straight
        /// through. The reply is returned as text.
        /// </summary>
        private string RecuperarCondicaoPagamentoCredor(Object idCredor)
        {

            string retorno;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idCredor"] = idCredor;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("RecuperarCondicaoPagamentoCredor329", dstOperation);
            retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;

        }
        #endregion

		#region possuiPagamentoNaoCancelado (Serviço)
        /// <summary>
        /// Object-typed id passed unconverted under idDocumento. The bool result follows the usual
        /// conversion: null gives false and a nonzero number gives true.
        /// </summary>
        private bool possuiPagamentoNaoCancelado(Object idDocumento)
        {

            bool retorno;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idDocumento"] = idDocumento;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("possuiPagamentoNaoCancelado1328", dstOperation);
            retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;

        }
        #endregion

		#region ObterTotalApuracaoNFAssociada (Serviço)
		/// <summary>
		/// Returns the reply as a decimal, 0 when null. A boxed double such as 10.25 converts to
		/// 10.25m.
		/// </summary>
		private decimal ObterTotalApuracaoNFAssociada(int idDocumento)
		{
			decimal retorno;
			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["idDocumento"] = idDocumento;
			
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("ObterTotalApuracaoNFAssociada2125",dstOperation);
			retorno = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;

			return retorno;
		}
		#endregion

		#region VerificarExistenciaGuia (Serviço)
        /// <summary>
        /// Returns the reply as text for one document id; any meaning of an empty or particular
        /// string is left to the caller.
        /// </summary>
        private string VerificarExistenciaGuia(int idDocumento)
        {
            string lstReturn;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idDocumento"] = idDocumento;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificarExistenciaGuia2052", dstOperation);
            lstReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));
            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;
            return lstReturn;
        }
        #endregion

		#region PossuiApuracao (Serviço)
		/// <summary>
		/// Bool query for one document id using the same sequence as the other private queries.
		/// </summary>
		private bool PossuiApuracao(int idDocumento)
		{
			bool retorno;
			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["idDocumento"] = idDocumento;
			
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("PossuiApuracao1603",dstOperation);
			retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;

			return retorno;
		}
		#endregion		

		#region PossuiCompromissoAutorizado (Serviço)
		/// <summary>
		/// Bool query for one document id; a reply of the integer 1 converts to true and 0 to
		/// false.
		/// </summary>
		private bool PossuiCompromissoAutorizado(int idDocumento)
		{
			bool retorno;
			BrabevexHashTable paramSet = new BrabevexHashTable(1);
			paramSet["idDocumento"] = idDocumento;
			
			DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
			DataSet dstReturn = componBrabevexFrm.ProcessOperation("PossuiCompromissoAutorizado775",dstOperation);
			retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

			paramSet.Dispose(); paramSet = null;
			dstOperation.Dispose(); dstOperation = null;

			return retorno;
		}
		#endregion

 		#region TipoDocumentoApuravel (Serviço)
        /// <summary>
        /// Despite the parameter being a document id, the value is sent as given under the key
        /// IdDocumento.
        /// </summary>
        private bool TipoDocumentoApuravel(int IdDocumento)
        {
            bool retorno;
            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["IdDocumento"] = IdDocumento;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("TipoDocumentoApuravel799", dstOperation);
            retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;
        }
        #endregion

  		#region PossuiPagamento (Serviço)
        /// <summary>
        /// Takes object and sends it under the key idDocumeto, spelled exactly as in the parameter.
        /// The reply is converted to bool.
        /// </summary>
        private bool PossuiPagamento(object idDocumeto)
        {
            bool retorno;
            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            paramSet["idDocumeto"] = idDocumeto;

            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("PossuiPagamento327", dstOperation);
            retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;
        }
        #endregion

        #region VerificaVisualizacaoDataMedicao (Serviço)
        /// <summary>
        /// Parameterless bool query; the table is sized 1 but stays empty.
        /// </summary>
        private bool VerificaVisualizacaoDataMedicao()
        {
            bool retorno;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("VerificaVisualizacaoDataMedicao782", dstOperation);
            retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;
        }
        #endregion

        #region obterDataBloqueioApuracao (Serviço)
        /// <summary>
        /// Parameterless date query. A null reply gives DateTime.MinValue, and a string reply is
        /// parsed under the current culture.
        /// </summary>
        private DateTime obterDataBloqueioApuracao()
        {
            DateTime retorno;

            BrabevexHashTable paramSet = new BrabevexHashTable(1);
            DataSet dstOperation = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(paramSet);
            DataSet dstReturn = componBrabevexFrm.ProcessOperation("obterDataBloqueioApuracao951", dstOperation);
            retorno = Convert.ToDateTime(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dstReturn));

            paramSet.Dispose(); paramSet = null;
            dstOperation.Dispose(); dstOperation = null;

            return retorno;
        }
        #endregion

    
	}
    #endregion

}
#endregion
