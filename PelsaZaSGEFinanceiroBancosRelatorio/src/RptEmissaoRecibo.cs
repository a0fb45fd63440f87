/*
 * Server-backed operations for the receipt form, whose controls and validating handlers are in the
 * designer half. Prepare sets up the form component, fills the receipt-type dropdown and, when the
 * activation carries auto-fill parameters, copies them into the fields. Each private operation
 * follows the same path: named values go into a hashtable, the data broker turns it into a
 * parameter DataSet, the form component runs a named server operation, and the single returned
 * value is converted to the result type. PreencherTexto and PreencherInformacoesDocumento use
 * those operations to fill blank fields after Documento, Pessoa, TipoReciebo or Valor validate.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.Relatorio
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Collections;
	using System.Resources;
	using Brabevex;
	using Brabevex.Collections;
	using Brabevex.Client; 
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds.Forms;

	public partial class RptEmissaoRecibo
	{
		public virtual void Prepare(BrabevexActivationInfo activationInfo, 
									 IBrabevexFormComponent container, 
									 BrabevexReturnedInfo returnedInfo) 
		{
			((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
			
			// The codes P and R are stored as the field values and Pagamento and Recebimento are
			// shown; the visualize handler falls back to P when no type is chosen.
			PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componTipoReciebo, new string[] {"P","R"}, new string[] {"Pagamento","Recebimento"});
			
			// The cast requires CustomValue to be a Hashtable: any other type throws
			// InvalidCastException, and a null value makes ContainsKey throw.
			bool preenchimentoAutomaticoTela = ((Hashtable)FormCompon.ActivationInfo.CustomValue).ContainsKey("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico"); 
			 
			if (preenchimentoAutomaticoTela) 
			{ 
				PreenchimentoAutomaticoTela(); 
			} 
		}
       
		public virtual void RefreshObjects()
		{
			((BrabevexForm)componBrabevexFrm).RefreshObjects();
		}

        #region MétodosPrivados

		#region Operations

		/// <summary>
		/// ListarDocumentos is a decimal, so the visualize handler's int flag (0 or 1) converts
		/// implicitly; the seven entries match the hashtable capacity.
		/// </summary>
		private bool GerarHTMLRecibo(int idDocumento, int idPessoa, DateTime DataRecibo, string tipoRecibo, string texto, string referente, decimal ListarDocumentos) 
		{
			BrabevexHashTable parameterss = new BrabevexHashTable(7); 
			
			parameterss["texto"] = texto;
			parameterss["referente"] = referente;
			parameterss["idDocumento"] = idDocumento;
			parameterss["DataRecibo"] = DataRecibo;
			parameterss["tipoRecibo"] = tipoRecibo;
			parameterss["idPessoa"] = idPessoa;
			parameterss["ListarDocumentos"] = ListarDocumentos;
			

			// The broker builds the parameter DataSet, the form runs the operation by name, and
			// the broker extracts the single returned value from the result set.
			DataSet parametersDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterss); 
			DataSet returnedDataSet = componBrabevexFrm.ProcessOperation("GerarHTMLRecibo1042", parametersDataSet); 
			bool GerarHTMLRecibo = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet)); 

			parameterss.Dispose();
		    parameterss = null;
            parametersDataSet.Dispose();
            parametersDataSet = null;
 
			return GerarHTMLRecibo; 
		}

		/// <summary>
		/// Returns the document's history text, which PreencherInformacoesDocumento places in
		/// Referente.
		/// </summary>
		private string RecuperarHistoricoDocumento(int idDocumento) 
		{
			BrabevexHashTable parameterss = new BrabevexHashTable(1); 
			
			parameterss["idDocumento"] = idDocumento;
			

			DataSet parametersDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterss); 
			DataSet returnedDataSet = componBrabevexFrm.ProcessOperation("RecuperarHistoricoDocumento783", parametersDataSet); 
			string RecuperarHistoricoDocumento = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet)); 

			parameterss.Dispose();
		    parameterss = null;
            parametersDataSet.Dispose();
            parametersDataSet = null;
 
			return RecuperarHistoricoDocumento; 
		}

		/// <summary>
		/// Returns the receipt body text built on the server from the person, the amount and the
		/// type code.
		/// </summary>
		private string RecuperarTextoRecibo(int idPessoa, decimal valor, string TipoRecibo) 
		{
			BrabevexHashTable parameterss = new BrabevexHashTable(3); 
			
			parameterss["valor"] = valor;
			parameterss["TipoRecibo"] = TipoRecibo;
			parameterss["idPessoa"] = idPessoa;
			

			DataSet parametersDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterss); 
			DataSet returnedDataSet = componBrabevexFrm.ProcessOperation("RecuperarTextoRecibo784", parametersDataSet); 
			string RecuperarTextoRecibo = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet)); 

			parameterss.Dispose();
		    parameterss = null;
            parametersDataSet.Dispose();
            parametersDataSet = null;
 
			return RecuperarTextoRecibo; 
		}

		/// <summary>
		/// Returns the document's amount; Convert.ToDecimal throws if the returned value cannot be
		/// converted.
		/// </summary>
		private decimal RecuperarValorDocumento(int idDocumento) 
		{
			BrabevexHashTable parameterss = new BrabevexHashTable(1); 
			
			parameterss["idDocumento"] = idDocumento;
			

			DataSet parametersDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterss); 
			DataSet returnedDataSet = componBrabevexFrm.ProcessOperation("RecuperarValorDocumento782", parametersDataSet); 
			decimal RecuperarValorDocumento = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet)); 

			parameterss.Dispose();
		    parameterss = null;
            parametersDataSet.Dispose();
            parametersDataSet = null;
 
			return RecuperarValorDocumento; 
		}

		#endregion

		private void PreencherTexto() 
		{ 
			// Auto-fills only when person, amount and type all have text and Texto is blank or
			// whitespace. For example, Pessoa 15, Valor 100,00 and type Pagamento with an empty
			// Texto fetch the server text, while any typed text is kept.
			if (!cpoPessoa.Text.Equals("") && 
				!cpoValor.Text.Equals("") && 
				!cpoTipoReciebo.Text.Equals("") && 
				cpoTexto.Text.Trim().Equals("")) 
			{ 
				// Passing the text through Validate updates the component's value as well as the
				// control, not just the box.
				componTexto.Validate(RecuperarTextoRecibo((int)componPessoa.PKValue,(decimal)componValor.PKValue,(string)componTipoReciebo.PKValue)); 
			} 
		} 
		 
		private void PreencherInformacoesDocumento() 
		{ 
			// Runs only when the document value has changed, so revalidating the same document
			// refetches nothing; Referente and Valor are each filled only while empty.
			if(!cpoDocumento.Text.Equals("") && componDocumento.ValueChanged) 
			{ 
				if (cpoReferente.Text.Equals("")) 
				{ 
					componReferente.Validate(RecuperarHistoricoDocumento((int)componDocumento.PKValue)); 
				} 
				if (cpoValor.Text.Equals("")) 
				{ 
					componValor.Validate(RecuperarValorDocumento((int)componDocumento.PKValue)); 
				} 
			} 
		} 
		 
		private void PreenchimentoAutomaticoTela() 
		{ 
			string parametrosPreenchimentoAutomatico = ((Hashtable)FormCompon.ActivationInfo.CustomValue)["PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico"].ToString();
			DataSet parametrosPreenchimentoAutomaticoDS = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(parametrosPreenchimentoAutomatico); 
			
			// With no table, or a first table with no rows, the code raises error 4 under f-Bancos
			// and throws its full description, so Prepare fails.
			if (parametrosPreenchimentoAutomaticoDS.Tables.Count < 1 || parametrosPreenchimentoAutomaticoDS.Tables[0].Rows.Count < 1) 
			{ 
				Thread.Exception.Raise("f-Bancos", 4 ,"Não foram encontrados todos os dados esperados."); 
				throw new Exception(Thread.Exception.FullDescription); 
			} 
			
			// Only the first row of the first table supplies the field values.
			PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCamposFormulario(FormCompon, parametrosPreenchimentoAutomaticoDS.Tables[0].Rows[0], true, false); 
		} 

        #endregion
	}
}
