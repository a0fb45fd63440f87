/*
 * Supports the ticket form by handling grid row building, form filling, lot and edit screening,
 * and freight code handling. Grid rows and form filling run the component's pre, main and post
 * steps in order, and any failure is reported to the user instead of being rethrown. The freight
 * and configuration helpers each fill a parameter table, send it to a named server operation
 * through ProcessOperation and convert the returned value. Configuration is fetched once and
 * cached. The last client, product and carrier used for a freight suggestion are stored so that a
 * later call can decide between suggesting again and validating the code on screen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using User_objectAtomics = Brabevex.Client.Component.Atomics.BrabevexUserObject;
using Brabevex.Client;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	public partial class FrmTicketPA : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		#region Panel Components

		#endregion
		#region CodeComponents
		#region BrabevexGrid
		#region Code
		/// <summary>
		/// MountRowPre supplies the event type and event data and may set modified; MountRow uses
		/// them to build the item, and MountRowPos then finishes it. If MountRow throws, null is
		/// returned.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgGridAlarme_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem listItem = null;
			//Start IV0001-G0HRCQHQ3R1Y4-001
			try
			{//End IV0001-G0HRCQHQ3R1Y4-001
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				Brabevex.Collections.BrabevexHashTable eventData;

				this.componDgGridAlarme.MountRowPre(objRow, out eventType, out eventData, ref modified);
				listItem = this.componDgGridAlarme.MountRow(objRow, eventType, eventData, rowIndex);
				//Start IV0001-G0HRCQHQ3R1Y4-002
				this.componDgGridAlarme.MountRowPos(listItem);
			}
			catch (System.Exception exceptionHandle)
			{
				// A new error is raised only when none is recorded yet (Number 0), so an error
				// already raised keeps its own code and message. The exception is then shown to
				// the user and not rethrown.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionHandle.Message, exceptionHandle);
				this.Thread.Presentation.ShowException();
			}
			//End IV0001-G0HRCQHQ3R1Y4-002
			return listItem;
		}
		#endregion // Code
		#endregion // BrabevexGrid
		#region BrabevexForm
		#region Code
		#region Atividade PosMountRow
		public void brabevexDescLine_Refresh()
		{
			//Start IV0001-G0HRCQHQ3R1Y4-003
			try
			{//End IV0001-G0HRCQHQ3R1Y4-003
				// The current description line is read and written back so the form displays it
				// again.
				string desc = this.componBrabevexFrm.GetDescLine();
				this.componBrabevexFrm.SetDescLine(desc);
			}
			catch (System.Exception exceptionHandle)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionHandle.Message, exceptionHandle);
				this.Thread.Presentation.ShowException();
			}
			//End IV0001-G0HRCQHQ3R1Y4-004
		}
		#endregion // Atividade PosMountRow
		#region Atividade Fill
		public void brabevexObject_Fill(bool refreshing)
		{
			//Start IV0001-G0HRCQHQ3R1Y4-005
			try
			{//End IV0001-G0HRCQHQ3R1Y4-005
				// Atividade Fill do Brabevex Object
				this.componBrabevexFrm.FillObjectPre(refreshing);
				// The refreshing flag is passed to all three steps, which run in pre, fill, post
				// order.
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
				//Start IV0001-G0HRCQHQ3R1Y4-006
			}
			catch (System.Exception exceptionHandle)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exceptionHandle.Message, exceptionHandle);
				this.Thread.Presentation.ShowException();
			}
			//End IV0001-G0HRCQHQ3R1Y4-006
		}
		#endregion // Atividade Fill
		#region Atividade LeaveExpansion
		public void brabevexObject_LeaveExpansion()
		{
		}
		#endregion // Atividade LeaveExpansion
		#region Atividade UpdateTree
		public void brabevexObject_UpdateTree()
		{
		}
		#endregion // Atividade UpdateTree
		#endregion // Code
		#endregion // BrabevexForm
		#endregion // CodeComponents

		#region Métodos
		/// <summary>
		/// The server operation takes no parameters, so the table stays empty. The returned text is
		/// what DadosConfiguracao loads into its hash table.
		/// </summary>
		private string ObterDadosConfiguracao()
		{
			Brabevex.Collections.BrabevexHashTable eventData = new Brabevex.Collections.BrabevexHashTable(1);
			System.Data.DataSet parmsSet;

			// This follows the same call sequence as the other helpers: build the parameter set,
			// run the operation, then read its single returned value.
			parmsSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(eventData);
			System.Data.DataSet resultSet = this.componBrabevexFrm.ProcessOperation("ObterDadosConfiguracao3549", parmsSet);
			string resultado = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet));

			eventData.Dispose();
			eventData = null;
			parmsSet.Dispose();
			parmsSet = null;

			return resultado;
		}

		/// <summary>
		/// The returned value is the suggested freight code as text, and it is written directly
		/// into the CodigoFrete field.
		/// </summary>
		internal string RetornaCodigoFrete(int idProduto, int idCliente, int idTransportador)
		{
			Brabevex.Collections.BrabevexHashTable eventData = new Brabevex.Collections.BrabevexHashTable(3);
			System.Data.DataSet parmsSet;

			eventData["idTransportador"] = idTransportador;
			eventData["idProduto"] = idProduto;
			eventData["idCliente"] = idCliente;

			parmsSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(eventData);
			System.Data.DataSet resultSet = this.componBrabevexFrm.ProcessOperation("RetornaCodigoFrete3550", parmsSet);
			string resultado = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet));

			eventData.Dispose();
			eventData = null;
			parmsSet.Dispose();
			parmsSet = null;

			return resultado;
		}

		private bool VerificaCodigoFreteValido(int idFrete, int idCliente, int idProduto, int idTransportador)
		{
			Brabevex.Collections.BrabevexHashTable eventData = new Brabevex.Collections.BrabevexHashTable(4);
			System.Data.DataSet parmsSet;

			eventData["idTransportador"] = idTransportador;
			eventData["idProduto"] = idProduto;
			eventData["idCliente"] = idCliente;		
			eventData["idFrete"] = idFrete;

			parmsSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(eventData);
			System.Data.DataSet resultSet = this.componBrabevexFrm.ProcessOperation("VerificaCodigoFreteValido3551", parmsSet);
			// Convert.ToBoolean turns a null returned value into false, so an empty answer makes
			// the caller treat the code as invalid.
			bool resultado = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet));

			eventData.Dispose();
			eventData = null;
			parmsSet.Dispose();
			parmsSet = null;

			return resultado;
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// The server is asked for configuration only on the first read. Later reads reuse the
		/// cached table for as long as the form lives.
		/// </summary>
		private Brabevex.Collections.BrabevexHashTable DadosConfiguracao
		{
			get
			{
				if (_dadosConfiguracao == null)
				{
					string dadosConfiguracao = this.ObterDadosConfiguracao();
					_dadosConfiguracao = new BrabevexHashTable();
					_dadosConfiguracao.LoadString(dadosConfiguracao);
				}

				return _dadosConfiguracao;
			}
		}
		#endregion

		#region Ações
		private void CorrigirLupaBrabevex()
		{
			// Lookup buttons change only in edit or expansion mode. The lot button follows the
			// gross weight: 0 disables it and 1500 enables it.
			if (Utilidades.ModoEdicao(this.FormCompon) || Utilidades.ModoExpansao(this.FormCompon))
			{
				this.btnTipoConjuntoVeiculo.Enabled = false;
				this.btnProduto.Enabled = false;
				this.btnNFSaida.Enabled = false;
				this.btnBalanceiroEntrada.Enabled = false;
				this.btnBalanceiroSaida.Enabled = false;
				this.btnLote.Enabled = (Utilidades.ObterValorCampoInteiro(this.componPesoBruto) > 0);
				this.btnUsuarioCancelamento.Enabled = false;
			}
		}

		/// <summary>
		/// Realiza o crivo de segurança para que se possa editar um ticket ou não.
		/// </summary>
		private void CrivoEdicao()
		{
			if (Utilidades.ModoEdicao(this.FormCompon) || Utilidades.ModoExpansao(this.FormCompon))
			{
				// PodeEditarTicket throws instead of returning false, so the lot check runs only
				// when editing is allowed.
				if (PodeEditarTicket())
				{
					CrivoAlteracaoLote();
				}
			}
		}

		/// <summary>
		/// Valida se pode editar o ticket.
		/// </summary>
		private bool PodeEditarTicket()
		{
			// A value of DateTime.MinValue means no limit is configured, and the date check is
			// then skipped.
			DateTime dataLimiteProducao = UtilidadesGn.LerDateTime(this.DadosConfiguracao, "DataLimiteProducao");
			bool podeEditarTicket = true;
			
			if (Utilidades.ObterValorCampoBoolean(this.componCancelado))
			{
				podeEditarTicket = false;
				// The error is recorded on the thread first, so the thrown exception carries its
				// full description.
				Thread.Exception.Raise("OfficeManager", 6, "Não é possivel editar um ticket cancelado.");
				throw new System.Exception(Thread.Exception.FullDescription);
			}

			// The comparison is inclusive. With a limit of 31/01, an entry dated 31/01 is rejected
			// and one dated 01/02 is allowed.
			if (dataLimiteProducao != DateTime.MinValue &&
				Utilidades.ObterValorCampoData(this.componDataEntrada) <= dataLimiteProducao)
			{
				podeEditarTicket = false;
				Thread.Exception.Raise("OfficeManager", 6, "Data de entrada inferior a data limite da produção.");
				throw new System.Exception(Thread.Exception.FullDescription);
			}

			return podeEditarTicket;
		}

		/// <summary>
		/// Crivo para bloquear / habilitar a alteração do lote.
		/// Os campos peso bruto e lote devem estar associados.
		/// Se não existir peso bruto, o lote não deve ser alterado, e vice-versa.
		/// </summary>
		private void CrivoAlteracaoLote()
		{
			// The lot is blocked when the gross weight is zero or negative. The button state is
			// always the inverse of this flag.
			bool blockLote = Utilidades.ObterValorCampoInteiro(this.componPesoBruto) <= 0;

			Utilidades.HabilitarComponente(this.componLote, blockLote);

			btnLote.Enabled = !blockLote;

		}

		/// <summary>
		/// Sugere o código de frete a partir do cliente, produto e transportador, ou valida o código informado.
		/// </summary>
		private void ValidarRetornarCodigoFrete()
		{
			int idCliente = Utilidades.ObterValorCampoInteiro(this.componCliente);
			int idProduto = Utilidades.ObterValorCampoInteiro(this.componProduto);
			int idTransportador = Utilidades.ObterValorCampoInteiro(this.componTransportador);
			int idCodigoFrete = Utilidades.ObterValorCampoInteiro(this.componCodigoFrete);

			// A code is suggested when none is entered or when any of the three keys changed since
			// the last suggestion. For example, if the last client was 10 and the field now holds
			// 12, a code typed by the user is replaced. A negative code with unchanged keys
			// matches neither branch.
			if (idCodigoFrete == 0 || SugerirFrete())
			{
                string codigoFrete = RetornaCodigoFrete(idProduto, idCliente, idTransportador);
				Utilidades.PreencherCampoFormulario(this.FormCompon, "CodigoFrete", codigoFrete);
                // Storing the keys used for the suggestion means that a later call with the same
                // client, product and carrier validates the code instead of replacing it.
                ultimoCliente = idCliente;
                ultimoProduto = idProduto;
                ultimoTransportador = idTransportador;
			}
            else if (idCodigoFrete > 0)
            {
                // The code is checked against the current client, product and carrier, and a
                // rejection stops the caller with an exception.
                if (!VerificaCodigoFreteValido(idCodigoFrete, idCliente, idProduto, idTransportador))
                {
                    Thread.Exception.Raise("OfficeManager", 6, "Código de frete inválido.");
                    throw new System.Exception(Thread.Exception.FullDescription);
                }
            }
		}

        private bool SugerirFrete()
        {
            // This returns true if any one of the three fields differs from the values stored at
            // the last suggestion.
            return this.ultimoCliente != Utilidades.ObterValorCampoInteiro(this.componCliente) ||
                this.ultimoProduto != Utilidades.ObterValorCampoInteiro(this.componProduto) ||
                this.ultimoTransportador != Utilidades.ObterValorCampoInteiro(this.componTransportador);
        }
		#endregion

		protected override void Dispose(bool disposing)
		{
			// The designer components are released only on an explicit dispose, before the base
			// class cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
