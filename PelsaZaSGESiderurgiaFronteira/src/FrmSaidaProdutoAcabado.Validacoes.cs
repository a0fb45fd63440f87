/*
 * Handles the finished-product exit form's field validation, grid callbacks, server lookups and
 * weight checks. Field events pass their text to a matching compon object and cancel the event
 * when validation fails. Error state lives in Thread.Exception: a handler raises a numbered
 * message, throws, and its catch shows the message, using Number == 0 to spot exceptions that
 * nothing has reported yet. Each server lookup packs named parameters, runs a named operation
 * through componBrabevexFrm and converts the single returned value. The gross-weight path checks
 * the tare, computes net weight, checks the lot balance and sends the result to the panel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Security.Cryptography;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.Siderurgia.ControleCl;
using UtilidadesCl = PelsaZa.OfficeManager.ControleCl.Utilidades;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	public partial class FrmSaidaProdutoAcabado : FrmBrabevexDataEntry
	{
		/// <summary>
		/// The component validates the text first; then an empty or zero tare raises message 6 and
		/// throws. A non-numeric text makes Convert.ToDecimal throw, which also reaches the catch
		/// and cancels without a message from this handler.
		/// </summary>
		public void cpoTara_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTara.Validate(this.cpoTara.Text);

				if (cpoTara.Text.Equals("") || Convert.ToDecimal(cpoTara.Text) == 0)
				{
					// The message is shown before throwing because the catch below only cancels
					// and displays nothing.
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6, "Talvez o erro seja também por Tara = 0. Não é permitido Tara igual a Zero.");
					this.Thread.Presentation.ShowException();
					this.Thread.Exception.Clear();
					throw new System.Exception(this.Thread.Exception.FullDescription);
				}
			}
			catch
			{
				// Any validation or zero-tare failure cancels the event, which keeps focus in
				// the tare field.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Each GotFocus/Validating pair below forwards to its compon object; a failed Validate
		/// cancels the event without showing a message from this handler.
		/// </summary>
		public void cpoTara1_GotFocus(object sender, System.EventArgs e)
		{
			this.componTara1.GotFocus(sender, e);
		}

		public void cpoTara1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTara1.Validate(this.cpoTara1.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTara2_GotFocus(object sender, System.EventArgs e)
		{
			this.componTara2.GotFocus(sender, e);
		}

		public void cpoTara2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTara2.Validate(this.cpoTara2.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoConjuntoVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoConjuntoVeiculo.GotFocus(sender, e);
		}

		public void cpoTipoConjuntoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componTipoConjuntoVeiculo.Validate(this.cpoTipoConjuntoVeiculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTransportador_GotFocus(object sender, System.EventArgs e)
		{
			this.componTransportador.GotFocus(sender, e);
		}

		public void cpoTransportador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The error state is cleared first, so the Number == 0 test in the catch can tell an
			// error raised here (5 or 32) from an unexpected exception, which is then reported as
			// BrabevexCl 36.
			this.Thread.Exception.Clear();

			try
			{
				try
				{
					// Any component failure is recorded as message 5 before rethrowing, so the
					// outer catch sees a nonzero Number and shows 5 rather than the generic error.
					this.componTransportador.Validate(this.cpoTransportador.Text);
				}
				catch
				{
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 5, "");
					throw;
				}

				// The banned-carrier and freight checks run only when the selected carrier
				// actually changed, so revalidating an unchanged carrier makes no server calls.
				if (this.componTransportador.ValueChanged)
				{
                    // An empty field skips the banned check, which avoids converting an empty
                    // PKValue to an integer.
                    if (!cpoTransportador.Text.Equals("") && VerificarCredorBanido(Convert.ToInt32(this.componTransportador.PKValue)))
                    {
                        Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 32, String.Empty);
                        throw new System.Exception(this.Thread.Exception.FullDescription);
                    }
                    // Reached only when the carrier is empty or not banned.
                    ValidarRetornarCodigoFrete();
				}
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}

				Thread.Presentation.ShowException();
				// Clearing the component on any failure stops a rejected carrier from staying
				// selected after the message.
				UtilidadesCl.LimparComponente(this.componTransportador);

				e.Cancel = true;
			}

		}

		public void cpoVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			this.componVeiculo.GotFocus(sender, e);
		}

		public void cpoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.componVeiculo.Validate(this.cpoVeiculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The color produced by FillPre is passed into Fill, so the three steps must run in this
		/// order. Errors are shown and not rethrown, so the grid caller continues.
		/// </summary>
		public void dgGridAlarme_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color color;
				componDgGridAlarme.FillPre(refreshing, out color);
				componDgGridAlarme.Fill(refreshing, color, ref hasModifiedRows);
				componDgGridAlarme.FillPos(refreshing);
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgGridAlarme_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgGridAlarme.MountColumnsPre();
				componDgGridAlarme.MountColumns(ref hasAppCols);
				componDgGridAlarme.MountColumnsPos();
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Returns null when any of the three steps throws; modified is passed by reference through
		/// MountRowPre.
		/// </summary>
		public ListViewItem dgGridAlarme_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem row = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE idBrabevexEventType;
				BrabevexHashTable oldAppData;
				componDgGridAlarme.MountRowPre(objRow, out idBrabevexEventType, out oldAppData, ref modified);
				row = componDgGridAlarme.MountRow(objRow, idBrabevexEventType, oldAppData, rowIndex);
				componDgGridAlarme.MountRowPos(row);
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return row;
		}
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The line is read from the form component and written straight back to it.
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// ControlarExibicaoPesoCaminhao runs only when all three fill steps succeed.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
				this.ControlarExibicaoPesoCaminhao();
			}
			catch (System.Exception ex)
			{
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_LeaveExpansion()
		{}
		public void brabevexObject_UpdateTree()
		{}

		/// <summary>
		/// Every lookup below follows one pattern: named entries go into a BrabevexHashTable,
		/// MountParametersSet turns them into a DataSet, ProcessOperation runs the named operation,
		/// and GetReturnedValue extracts the one value that is converted. The key names must match
		/// what the operation expects.
		/// </summary>
		private string ConsistirLotexMaterial(int idLote)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			string op;

			paramSet = new BrabevexHashTable(1);
			paramSet[ 	"idLote" ] =  idLote;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("ConsistirLotexMaterial932", dataParamSet);
			op = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		/// <summary>
		/// Sends no parameters. If the returned value is null, Convert.ToBoolean yields false;
		/// ValidarSaldoLote skips its balance check when this returns true.
		/// </summary>
		public bool NotaFiscalxTicket()
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			bool op;

			paramSet = new BrabevexHashTable(1);
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("NotaFiscalxTicket1879", dataParamSet);
			op = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		/// <summary>
		/// Sends no parameters; a null result becomes an empty string.
		/// </summary>
		private string ObterConfiguracaoSerialPainelMensagem()
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			string op;

			paramSet = new BrabevexHashTable(1);
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("ObterConfiguracaoSerialPainelMensagem3547", dataParamSet);
			op = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}

		/// <summary>
		/// The returned string is parsed by DadosConfig through LoadString.
		/// </summary>
		private string ObterDadosConfiguracaoCarvao()
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			string op;

			paramSet = new BrabevexHashTable(1);
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("ObterDadosConfiguracaoCarvao750", dataParamSet);
			op = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		/// <summary>
		/// Called by VeiculoNecessitaPesagemEmDuasEtapas, which parses the string and reads the key
		/// PesagemDuasEtapas.
		/// </summary>
		private string ObterDadosTipoVeiculo(int idTipoVeiculo)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			string op;

			paramSet = new BrabevexHashTable(1);
			paramSet[ 	"idTipoVeiculo" ] =  idTipoVeiculo;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("ObterDadosTipoVeiculo3525", dataParamSet);
			op = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		/// <summary>
		/// Called by DadosCamera with the session's CFTVATIVA value.
		/// </summary>
		private string ObterInformacoesCFTV(string codigoCFTV)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			string op;

			paramSet = new BrabevexHashTable(1);
			paramSet[ 	"codigoCFTV" ] =  codigoCFTV;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("ObterInformacoesCFTV3536", dataParamSet);
			op = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
        /// <summary>
        /// A null result converts to 0. ValidarSaldoLote compares this balance with the net weight
        /// divided by 1000.
        /// </summary>
        public decimal ObterSaldoLotePA(int idLote)
        {
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			decimal op;

			paramSet = new BrabevexHashTable(1);
			paramSet[ 	"idLote" ] =  idLote;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("ObterSaldoLotePA1098", dataParamSet);
			op = Convert.ToDecimal(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
        }
		/// <summary>
		/// Keys are matched by name, so adding them in a different order from the parameters does
		/// not matter.
		/// </summary>
		private string RetornaCodigoFrete(int idProduto, int idCliente, int idTransportador)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			string op;

			paramSet = new BrabevexHashTable(3);
			paramSet[ 	"idTransportador" ] =  idTransportador;
			paramSet[ 	"idProduto" ] =  idProduto;
			paramSet[ 	"idCliente" ] =  idCliente;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("RetornaCodigoFrete2427", dataParamSet);
			op = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		public bool VeirificaConfigAdministradorBalanca()
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			bool op;

			paramSet = new BrabevexHashTable(1);
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("VeirificaConfigAdministradorBalanca2416", dataParamSet);
			op = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		/// <summary>
		/// Sends all four identifiers under their own keys and converts the reply to a bool.
		/// </summary>
		public bool VerificaCodigoFreteValido(int idFrete, int idCliente, int idProduto, int idTransportador)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			bool op;

			paramSet = new BrabevexHashTable(4);
			paramSet[ 	"idTransportador" ] =  idTransportador;
			paramSet[ 	"idProduto" ] =  idProduto;
			paramSet[ 	"idCliente" ] =  idCliente;
			paramSet[ 	"idFrete" ] =  idFrete;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("VerificaCodigoFreteValido1866", dataParamSet);
			op = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
        /// <summary>
        /// Sends the ticket and observation text and returns the operation's result as a string.
        /// </summary>
        private string VerificarAlarmePesagem(int idTicket, string observacao)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			string op;

			paramSet = new BrabevexHashTable(2);
			paramSet[ 	"observacao" ] =  observacao;
			paramSet[ 	"idTicket" ] =  idTicket;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("VerificarAlarmePesagem3519", dataParamSet);
			op = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		/// <summary>
		/// Used by cpoTransportador_Validating with the carrier's PKValue; true there raises
		/// message 32.
		/// </summary>
		public bool VerificarCredorBanido(int idcredor)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			bool op;

			paramSet = new BrabevexHashTable(1);
			paramSet[ 	"idcredor" ] =  idcredor;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("VerificarCredorBanido2295", dataParamSet);
			op = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}

		/// <summary>
		/// Sends the date, net weight and lot under named keys and returns the operation's verdict
		/// as a bool.
		/// </summary>
		private bool VerificarPossibilidadeExpedicao(DateTime data, decimal pesoLiquido, int idLote)
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			bool op;

			paramSet = new BrabevexHashTable(3);
			paramSet[ 	"data" ] =  data;
			paramSet[ 	"idLote" ] =  idLote;
			paramSet[ 	"pesoLiquido" ] =  pesoLiquido;
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("VerificarPossibilidadeExpedicao1589", dataParamSet);
			op = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}
		/// <summary>
		/// Sends no parameters; the answer depends only on the server operation.
		/// </summary>
		public bool VerificaTransportadorxVeiculo()
		{
			BrabevexHashTable paramSet;
			DataSet dataParamSet;
			DataSet dataReturn;
			bool op;

			paramSet = new BrabevexHashTable(1);
			dataParamSet = Thread.RMDataBroker.MountParametersSet(paramSet);
			dataReturn = componBrabevexFrm.ProcessOperation("VerificaTransportadorxVeiculo2179", dataParamSet);
			op = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(dataReturn));
			paramSet.Dispose();paramSet=null;
			dataParamSet.Dispose();dataParamSet=null;
			return op;
		}

		/// <summary>
		/// Loaded at most once while the field stays set, and only when the session holds a
		/// CFTVATIVA entry; without that entry the getter returns null. Setting null makes the next
		/// read query the server again.
		/// </summary>
		private BrabevexHashTable DadosCamera{
            get
			{
				if(_dadosCamera == null && this.Thread.Session.CustomValue.ContainsKey("CFTVATIVA"))
				{
					string codigoCFTV = this.Thread.Session.CustomValue["CFTVATIVA"].ToString();
					var informacoesCFTV = ObterInformacoesCFTV(codigoCFTV);
					_dadosCamera = new BrabevexHashTable();
					_dadosCamera.LoadString(informacoesCFTV);
				}
                return _dadosCamera;
            }
            set
            {
                _dadosCamera = value;
            }
        }

        /// <summary>
        /// The nullable field caches the flag after the first read, which loads DadosConfig if it
        /// is not loaded yet.
        /// </summary>
        private bool UtilizaAlarme
        {
            get
            {
                if (_utilizaAlarme == null)
                {
					_utilizaAlarme = UtilidadesGn.LerBoolean(DadosConfig, "UtilizaAlarme");
                }
                return (bool)_utilizaAlarme;
            }
        }

		/// <summary>
		/// Built only when the session holds CFTVATIVA and no controller exists yet; otherwise it
		/// returns the current field, which may be null. Building it reads DadosCamera first.
		/// </summary>
		private ControladorCamera ControladorCamera{
			get{
                if(_controladorCamera == null && this.Thread.Session.CustomValue.ContainsKey("CFTVATIVA"))
				{
					_controladorCamera = new ControladorCamera(this.FormCompon.Form, DadosCamera, capturarFoto, imagemfoto, imagemcaptada, componFotoString);
				}
				return _controladorCamera;
			}
		}

        /// <summary>
        /// The configuration string is fetched and parsed on first read, then reused by
        /// UtilizaAlarme and CtrlBalanca.
        /// </summary>
        private BrabevexHashTable DadosConfig
        {
            get
            {
                if (_dadosConfig == null)
                {
                    _dadosConfig = new BrabevexHashTable();
					_dadosConfig.LoadString(ObterDadosConfiguracaoCarvao());
                }
                return _dadosConfig;
            }
        }

        /// <summary>
        /// Created on first use; the constructor receives DadosConfig, so reading this property
        /// also loads the configuration.
        /// </summary>
        private ControladorBalanca CtrlBalanca
        {
            get
            {
                if (_ctrlBalanca == null)
                {
                    _ctrlBalanca = new ControladorBalanca(Thread, this, DadosConfig, componPesoBruto1, btnPararLeitura, componPesoSaidaAutomatico);
                }
                return _ctrlBalanca;
            }
        }

        /// <summary>
        /// Not cached: each read makes a server call when a vehicle type is set. With no type
        /// selected (id 0) it returns false without a call.
        /// </summary>
        private bool VeiculoNecessitaPesagemEmDuasEtapas
        {
            get
            {
				var idTipoVeiculo = UtilidadesCl.ObterValorCampoInteiro(componTipoConjuntoVeiculo);
				var op = false;
				if(idTipoVeiculo > 0)
				{
					string vString = ObterDadosTipoVeiculo(idTipoVeiculo);
					var vDados = new BrabevexHashTable();
					vDados.LoadString(vString);
					op = UtilidadesGn.LerBoolean(vDados, "PesagemDuasEtapas");
				}
                return op;
            }
        }


		/// <summary>
		/// True when any of client, product or carrier differs from the last stored values. For
		/// example, same client and product with a different carrier gives true.
		/// </summary>
		private bool SugerirFrete()
		{
			return !(ultimoCliente == UtilidadesCl.ObterValorCampoInteiro(componCliente)
				&& ultimoProduto == UtilidadesCl.ObterValorCampoInteiro(componProduto)
				&& ultimoTransportador == UtilidadesCl.ObterValorCampoInteiro(componTransportador));
		}

		/// <summary>
		/// statusAnterior keeps the gross weight's earlier value so a failed net-weight calculation
		/// can restore it. The text is validated into both gross-weight components before any
		/// check.
		/// </summary>
		private void ValidarPesoBruto(System.ComponentModel.CancelEventArgs e, bool automatico)
		{
			var statusAnterior = componPesoBruto.EKValue;
			try
			{
				componPesoBruto1.Validate(this.cpoPesoBruto1.Text);
				componPesoBruto.Validate(this.cpoPesoBruto1.Text);
				if (!this.cpoPesoBruto1.Text.Equals("") && !this.cpoTara.Text.Equals(""))
				{
					decimal pesoBruto = Convert.ToDecimal(cpoPesoBruto1.Text);
					decimal tara = Convert.ToDecimal(componTara.PKValue);

					// Only manual entries for single-stage vehicles must exceed the tare. For
					// example, tare 15000 and gross 14000 raises message 10.
					if (!automatico && !VeiculoNecessitaPesagemEmDuasEtapas && tara >= pesoBruto)
					{
						Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 10, "Tara: " + tara + " / Peso bruto: " + pesoBruto);
						throw new System.Exception(this.Thread.Exception.FullDescription);
					}

					try
					{
						// Two-stage vehicles skip the net-weight calculation here.
						if (!VeiculoNecessitaPesagemEmDuasEtapas)
						{
							CalcularPesoLiquido(automatico);
						}
					}
					catch
					{
						// This catch shows the message 11 raised by CalcularPesoLiquido, restores
						// the earlier value and returns, so the outer catch does not replace it
						// with message 6.
						if (automatico)
						{
							componPesoSaidaAutomatico.Validate(false);
						}
						this.Thread.Presentation.ShowException();
						this.componPesoBruto1.Validate(statusAnterior);
						this.componPesoBruto.Validate(statusAnterior);
						e.Cancel = true;

						return;
					}
				}
			}
			catch
			{
				// Any other failure, including a non-numeric gross weight or the tare check, is
				// reported as message 6 and leaves both gross-weight components empty.
				if (automatico)
				{
					componPesoSaidaAutomatico.Validate(false);
				}

				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6, "Bruto inválido: " + this.cpoPesoBruto1.Text);
				Thread.Presentation.ShowException();
				this.componPesoBruto1.Validate(string.Empty);
				this.componPesoBruto.Validate(string.Empty);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Shows the absolute gap between the invoice weight and the net weight, with its sign in
		/// the label. For example, invoice 30000 and net 29500 gives 500 in green under "Diferença
		/// +".
		/// </summary>
		private void VerificarDiferença()
		{
			if (cpoPesoNota.Text != "" && cpoPesoLiquido.Text != "")
			{
				decimal pesoNota = Convert.ToDecimal(componPesoNota.PKValue);
				decimal pesoLiquido = Convert.ToDecimal(componPesoLiquido.PKValue);
				decimal diferenca = 0;

				if (pesoNota > pesoLiquido)
				{
					//Valor abaixo fica verde, conforme pedido
					diferenca = pesoNota - pesoLiquido;
					lblDiferenca.Text = "Diferença +";
					cpoDiferenca.ForeColor = Color.Green;
				}
				else
				{
					//Valor abaixo fica vermelho, conforme pedido
					diferenca = pesoLiquido - pesoNota;
					lblDiferenca.Text = "Diferença -";
					cpoDiferenca.ForeColor = Color.Red;
				}

				// Equal weights fall into the red branch above, but the value is left blank here.
				if (diferenca == 0)
				{
					this.componDiferenca.Validate(null);
				}
				else
				{
					this.componDiferenca.Validate(diferenca);
				}
			}
			else
			{
				lblDiferenca.Text = "Diferença";
				cpoDiferenca.ForeColor = Color.Blue;
				this.componDiferenca.Validate(null);
			}
		}

		/// <summary>
		/// Net weight is gross minus tare, for example 45000 - 15000 = 30000.
		/// </summary>
		private void CalcularPesoLiquido(bool automatico)
		{
			try
			{

				if (!this.cpoPesoBruto1.Text.Equals("") && !this.cpoTara.Text.Equals(""))
				{
					decimal pesoBruto = Convert.ToDecimal(cpoPesoBruto1.Text);
					decimal tara = Convert.ToDecimal(componTara.PKValue);
					decimal pesoLiquido = pesoBruto - tara;

					// In manual mode the values go through the components and the lot balance is
					// checked. In automatic mode the text is written directly and no lot check is
					// made.
					if (!automatico)
					{
						this.componPesoBruto.Validate(Convert.ToInt32(pesoBruto));
						this.componPesoLiquido.Validate(Convert.ToInt32(pesoLiquido));

						ValidarSaldoLote();
					}
					else
					{
						cpoPesoLiquido.Text = Convert.ToInt32(pesoLiquido).ToString();
					}
					// The panel receives the field text in both modes.
					EnviarInformacaoPainel(cpoPesoLiquido.Text);
				}
			}
			catch (System.Exception exception)
			{
				// Any failure, including message 12 from ValidarSaldoLote, is replaced by message
				// 11 carrying the original text and rethrown for ValidarPesoBruto to show.
				if (automatico)
				{
					componPesoSaidaAutomatico.Validate(false);
				}
				this.Thread.Exception.Clear();
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11, exception.Message);

				throw new System.Exception(this.Thread.Exception.FullDescription);
			}
		}

        /// <summary>
        /// Skipped when the net weight or lot is zero or NotaFiscalxTicket returns true. Otherwise,
        /// for example, net 30000 becomes 30; a lot balance of 25 then raises message 12.
        /// </summary>
        private void ValidarSaldoLote()
		{
			var pesoLiquido = UtilidadesCl.ObterValorCampoDecimal(componPesoLiquido);
			var idLote = UtilidadesCl.ObterValorCampoInteiro(componLote);
			if(pesoLiquido > 0 && idLote > 0 && !NotaFiscalxTicket())
			{
				decimal saldoLote = ObterSaldoLotePA(idLote);
				decimal pl = pesoLiquido/1000;

				if(saldoLote < pl)
				{
					var message = string.Format("Saldo do Lote : {0} Peso líquido : {1}", saldoLote,pl);
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 12, message);

					throw new System.Exception(Thread.Exception.FullDescription);
				}
			}
		}
		/// <summary>
		/// The gusa ticket number is visible only while the box is checked.
		/// </summary>
		private void cpoGusaLingotado_CheckedChanged(object sender, System.EventArgs e)
		{
			if (cpoGusaLingotado.Checked)
			{
				componNumeroTicketGusa.Visible = true;
			}
			else
			{
				componNumeroTicketGusa.Visible = false;
			}
		}

		/// <summary>
		/// True only when client, carrier, lot and product all have a non-empty EKValue.
		/// </summary>
		private bool PodeValidarRetornarCodigoFrete()
		{
			bool op = false;
			if (!componCliente.EKValue.Equals(string.Empty)
				&& !componTransportador.EKValue.Equals(string.Empty)
                && !componLote.EKValue.Equals(string.Empty)
                && !componProduto.EKValue.Equals(string.Empty))
			{
				op = true;
			}
			return op;
		}


	}
}
