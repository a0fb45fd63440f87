/*
 * Helper routines for the payable-document entry form. They switch header fields and tabs on or
 * off depending on document type, edit mode and the accounting lock date. They also walk the child
 * grids (taxes, pre-accounting entries, apportionment, commitments) one row at a time through each
 * grid's expanded entry form, using MoveFirstHandler and MoveNextHandler. The values gathered this
 * way feed TratarInterfaceContabil, which generates the pre-accounting entries. Several routines
 * share the "GridModificada" flag stored in the form's activation info.
 */
#region Brabevex Importações
using Brabevex.Collections;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;

#endregion
#region Brabevex Configuration
#endregion


#region Sistema Importações
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleCl;
using Brabevex.Client;

#endregion
namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
    public partial class FrmDocumento : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry {
        #region Auxiliares

        /// <summary>
        /// Shows, enables and requires the first-payment date and fixed date fields only when
        /// VerificarTipoDocumentoFiname accepts the current document type. Otherwise it hides and
        /// disables them and clears Required, so a hidden field is never mandatory.
        /// </summary>
        private void HabilitarDataFiname()
        {
            if (!VerificarTipoDocumentoFiname(Utilidades.ObterValorCampoInteiro(componTipoDocDocumento)))
            {
                cpoDataPrimeiroPagamento.Enabled = false;
                componDataPrimeiroPagamento.Enabled = false;
                cpoDataPrimeiroPagamento.Visible = false;
                componDataPrimeiroPagamento.Visible = false;
                componDataPrimeiroPagamento.Required = false;
                cpoDataFixa.Enabled = false;
                componDataFixa.Enabled = false;
                cpoDataFixa.Visible = false;
                componDataFixa.Visible = false;
                componDataFixa.Required = false;
            }
            else
            {
                cpoDataPrimeiroPagamento.Visible = true;
                componDataPrimeiroPagamento.Visible = true;
                cpoDataPrimeiroPagamento.Enabled = true;
                componDataPrimeiroPagamento.Enabled = true;
                componDataPrimeiroPagamento.Required = true;
                cpoDataFixa.Visible = true;
                componDataFixa.Visible = true;
                componDataFixa.Enabled = true;
                cpoDataFixa.Enabled = true;
                componDataFixa.Required = true;
            }
        }
		
		/// <summary>
		/// Passes false to BloquearComponentes for the controls of all eight tabs, undoing any
		/// earlier per-tab locking such as the one done by VerificarDataLimiteContabilidade.
		/// </summary>
		private void DesbloquearAbas()
		{
			Utilidades.BloquearComponentes(cpoTabSubstituicaoDocumentos.Controls, false);
			Utilidades.BloquearComponentes(cpoTabApuracao.Controls, false);
			Utilidades.BloquearComponentes(cpoTabDadosBasicos.Controls, false);
			Utilidades.BloquearComponentes(cpoTabDocumento.Controls, false);
			Utilidades.BloquearComponentes(cpoTabCompromissos.Controls, false);
			Utilidades.BloquearComponentes(cpoTabHistorico.Controls, false);
			Utilidades.BloquearComponentes(cpoTabImposto.Controls, false);
			Utilidades.BloquearComponentes(cpoTabLancamentosContabeis.Controls, false);
		}
		
		/// <summary>
		/// Sets the enabled state of the header fields to habilitar. The document number is
		/// assigned first and then forced off when the type uses automatic numbering, so that
		/// override must stay after the plain assignment. PKValue is unboxed as int, so it must
		/// hold an int when it is not null.
		/// </summary>
		private void MudarHabilitacao(bool habilitar)
		{
			cpoNumeroDocumento.Enabled = habilitar;

			if (componTipoDocDocumento.PKValue!=null
				&& VerificarTipoNumeracaoAutomatica((int)componTipoDocDocumento.PKValue))
			{
				cpoNumeroDocumento.Enabled = false;
			}

			cpoTipoDocDocumento.Enabled = habilitar;
			btnTipoDocDocumento.Enabled = habilitar;

			cpoCredorDocumento.Enabled = habilitar;
			btnCredorDocumento.Enabled = habilitar;

			cpoDataEmissao.Enabled = habilitar;
			cpoDataRecebimentoDocto.Enabled = habilitar;

			cpoValorDocumento.Enabled = habilitar;
			cpoDesconto.Enabled = habilitar;
			cpoTotal.Enabled = habilitar;

			cpoCondicaoPgtoDocumento.Enabled = habilitar;
			btnCondicaoPgtoDocumento.Enabled = habilitar;

			cpoAutorizantecompromisso.Enabled = habilitar;
		}
		
		/// <summary>
		/// Same switching as MudarHabilitacao, except that the issue date and receipt date fields
		/// are left as they are.
		/// </summary>
		private void MudarHabilitacaoGuiaPaga(bool habilitar)
		{
			cpoNumeroDocumento.Enabled = habilitar;

			if (componTipoDocDocumento.PKValue!=null
				&& VerificarTipoNumeracaoAutomatica((int)componTipoDocDocumento.PKValue))
			{
				cpoNumeroDocumento.Enabled = false;
			}

			cpoTipoDocDocumento.Enabled = habilitar;
			btnTipoDocDocumento.Enabled = habilitar;

			cpoCredorDocumento.Enabled = habilitar;
			btnCredorDocumento.Enabled = habilitar;

			cpoValorDocumento.Enabled = habilitar;
			cpoDesconto.Enabled = habilitar;
			cpoTotal.Enabled = habilitar;

			cpoCondicaoPgtoDocumento.Enabled = habilitar;
			btnCondicaoPgtoDocumento.Enabled = habilitar;

			cpoAutorizantecompromisso.Enabled = habilitar;
		}
		
		/// <summary>
		/// Drops "NaturezaCredor" from the session's custom values, which are cast to
		/// BrabevexHashTable, and then runs ClosePre, Close and ClosePos in that order, passing the
		/// dialog result and changed flag along. On failure it registers an Unexpected error only
		/// if none is pending (Number 0), shows it, and does not rethrow.
		/// </summary>
		private void Close(BrabevexForm form, BrabevexThreadContext thread)
		{
            if (((BrabevexHashTable)thread.Session.CustomValue).Contains("NaturezaCredor"))
                ((BrabevexHashTable)thread.Session.CustomValue).Remove("NaturezaCredor");

			DialogResult dialogResult = default(DialogResult);
			bool changed = false;
			try
			{
				form.ClosePre(out dialogResult, out changed);

				form.Close(dialogResult, changed);

				form.ClosePos();
			}
			catch (Exception e)
			{
				if (thread.Exception.Number==0)
					thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message);

				thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Sums Valor over the tax rows that are not in delete mode. Required flags are removed for
		/// the walk and restored afterwards from the returned Hashtable. For example, rows of
		/// 10.00, 5.50 (deleted) and 3.25 give 13.25. The walk runs for as many rows as the visible
		/// grid has.
		/// </summary>
		private decimal CalcularTotalImpostosAbater()
		{
			decimal total = 0;
			BrabevexEntryForm ef = componDgImpostos.GetExpandEntryForm().FormCompon;

			Hashtable impREV = Utilidades.RemoverObrigatoriedadeCampos(ef);

			if (ef.Objects.Count > 0)
			{
				ef.MoveFirstHandler(null, null);

				for (int dataRow = 0; dataRow < dgImpostos.Items.Count; dataRow++)
				{
					if (!Utilidades.ModoDelecao(ef))
						total += Utilidades.ObterValorCampoDecimal(ef, "Valor");

					ef.MoveNextHandler(null, null);
				}
			}

			Utilidades.RedefinirObrigatoriedadeCampos(ef, impREV);

			return total;
		}
		
		/// <summary>
		/// Runs only when the tax grid is empty and a creditor is filled in. ValorBaseCalculo is
		/// made optional while rows are created, one per tax returned for the creditor, and is made
		/// required again after the grid is refilled.
		/// </summary>
		private void SugerirImpostosCredor()
		{
			if (dgImpostos.Items.Count < 1 &&
				!cpoCredorDocumento.Text.Equals(string.Empty))
			{
				IFrmBrabevexDataEntry efImpostos = componDgImpostos.GetExpandEntryForm();
				BrabevexEntryForm frmEntryImposto = efImpostos.FormCompon;

				DataTable dtImpostos = RecuperarImpostosCredor(componCredorDocumento.PKValue).Tables["Impostos"];
				ControleEntryForm controleImposto = new ControleEntryForm(frmEntryImposto);

				((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["ValorBaseCalculo"]).Required = false;

				// Each row stores the tax's percentage multiplied by 100, so 0.015 is stored as
				// 1.5. Valor is computed as base value × base percentage × stored percentage,
				// rounded to 2 decimals.
				foreach (DataRow dr in dtImpostos.Rows)
				{
					controleImposto.Novo();
					((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["ImpostoFonte"]).Validate(dr["ChaveAcesso"]);
					((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["Percentual"]).Validate(Convert.ToDecimal(dr["Percentual"]) * 100);
					((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["Valor"]).Validate(Math.Round(Convert.ToDecimal(((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["ValorBaseCalculo"]).PKValue) * Convert.ToDecimal(((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["PercentualBaseCalculo"]).PKValue) * Convert.ToDecimal(((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["Percentual"]).PKValue), 2));
				}

				// The entry form is closed before the grid is refilled with Fill, so the rows
				// added above appear in the grid.
				Close(frmEntryImposto, Thread);
				bool fromParameters = false;
				componDgImpostos.Fill(true, Color.WhiteSmoke, ref fromParameters);
				((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["ValorBaseCalculo"]).Required = true;
			}
		}
		
		/// <summary>
		/// Reads and consumes the "GridModificada" flag, removing it, so a second call returns
		/// false unless the flag was set again. A missing key yields false.
		/// </summary>
		private bool ImpostosRetidosAlterados()
		{
			BrabevexHashTable activationInformation = FormCompon.ActivationInfo.CustomValue;
			string keyAlteracaoDetalhes = "GridModificada";

			bool retorno = false;

			if (activationInformation.ContainsKey(keyAlteracaoDetalhes))
			{
				retorno = Convert.ToBoolean(activationInformation[keyAlteracaoDetalhes]);
				activationInformation.Remove(keyAlteracaoDetalhes);
			}

			return retorno ;
		}
		
		/// <summary>
		/// For each row that is not being deleted, has a percentage and has an empty base, sets the
		/// base to PercentualBaseCalculo × the document total. Valor is then set to base ×
		/// PercentualBaseCalculo × Percentual, without rounding. Afterwards the grid is refilled
		/// through FillHandler.
		/// </summary>
		private void PrencherValorBaseImpostos()
		{
			BrabevexEntryForm frmEntryImposto = componDgImpostos.GetExpandEntryForm().FormCompon;

			if (frmEntryImposto.Objects.Count > 0)
			{
				frmEntryImposto.MoveFirstHandler(null, null);
			}

			for (int imposto = 0; imposto < dgImpostos.Items.Count ; imposto++)
			{
				if (frmEntryImposto.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.Delete &&
					!((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["Percentual"]).EKValue.Equals(string.Empty) &&
					((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["ValorBaseCalculo"]).EKValue.Equals(string.Empty))
				{
                    decimal kv = Convert.ToDecimal(((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["PercentualBaseCalculo"]).PKValue) * Convert.ToDecimal(componTotal.PKValue);
                    ((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["ValorBaseCalculo"]).Validate(kv);
					((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["Valor"]).Validate(Convert.ToDecimal(((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["ValorBaseCalculo"]).PKValue) * Convert.ToDecimal(((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["PercentualBaseCalculo"]).PKValue) * Convert.ToDecimal(((BrabevexField)((BrabevexHashTable)frmEntryImposto.Compons)["Percentual"]).PKValue));
				}

				frmEntryImposto.MoveNextHandler(null, null);
			}

			bool fromParameters = true;
			componDgImpostos.FillHandler(true, ref fromParameters);
		}
		
		/// <summary>
		/// Collects the tax-source keys of the rows that are not deleted, with each key stored as
		/// its own value. A key seen twice throws at once, and an empty grid returns an empty
		/// table.
		/// </summary>
		private BrabevexHashTable ObterImpostosRetidos()
		{
			BrabevexHashTable tableImpostos = new BrabevexHashTable();

			if (componDgImpostos.Objects.Count > 0)
			{
				int keyImposto;

				foreach (BrabevexDataObject dataObject in componDgImpostos.Objects)
				{
					if (dataObject.Event != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.Delete)
					{
						keyImposto = Convert.ToInt32(componDgImpostos.GetColumnValue(componDgImpostosImpostoFonte.Name, dataObject));

						if (tableImpostos.ContainsKey(keyImposto))
							throw new Exception("Imposto retido lançado em duplicidade.");

						tableImpostos.Add(keyImposto, keyImposto);
					}
				}
			}

			return tableImpostos;
		}
		
		/// <summary>
		/// Clears any "GridModificada" flag so that a later ImpostosRetidosAlterados reports only
		/// changes made after this point.
		/// </summary>
		private void PrepararParaAvisoAlteracaoGridImpostosRetidos()
		{
			string keyAlteracaoDetalhes = "GridModificada";

			BrabevexHashTable activationInformation = ((BrabevexForm)FormCompon).ActivationInfo.CustomValue;

			if (activationInformation.ContainsKey(keyAlteracaoDetalhes))
				activationInformation.Remove(keyAlteracaoDetalhes);
		}
		
		/// <summary>
		/// Walks the pre-entry rows from the first one and returns the ContaDebito of the first
		/// live row whose value is not 0.
		/// </summary>
		private int ObterContaPreLancamentoContabil()
		{
            #region ObterContaPreLancamentoContabil
			int retorno = 0;
			if (componDgPreLancamentosContabeis.Objects.Count > 0)
			{
				BrabevexEntryForm efPreLancamentos = componDgPreLancamentosContabeis.GetExpandEntryForm().FormCompon;
				efPreLancamentos.MoveFirstHandler(null, null);
				// The loop stops at the first non-deleted row with a debit account, so only that
				// account is returned. 0 means the grid is empty or no such row exists.
				for (int idxGridPreLanc = 0; idxGridPreLanc < efPreLancamentos.Objects.Count && retorno==0; idxGridPreLanc++)
				{
					if (!Utilidades.ModoDelecao(efPreLancamentos))
						retorno = Utilidades.ObterValorCampoInteiro(efPreLancamentos, "ContaDebito");
					efPreLancamentos.MoveNextHandler(null, null);
				}
			}
			return retorno;
			#endregion
		}
		
		/// <summary>
		/// Builds a DataSet with one table, "DadosApuracao" (centre, account, value), holding one
		/// row per apportionment row that is not deleted. No MoveFirstHandler is called, so the
		/// walk starts at the entry form's current row. An empty grid gives a table with columns
		/// but no rows.
		/// </summary>
		private DataSet ObterDadosApuracao()
		{
			DataTable dataTableApuracao = new DataTable("DadosApuracao");
			dataTableApuracao.Columns.Add("IdCentroResultado", typeof(int));
			dataTableApuracao.Columns.Add("IdContaApuracao", typeof(int));
			dataTableApuracao.Columns.Add("Valor", typeof(decimal));

			
			if (componDgApuracao.Objects.Count > 0)
			{
				BrabevexEntryForm efApuracao = componDgApuracao.GetExpandEntryForm().FormCompon;
				
				for (int index = 0; index < efApuracao.Objects.Count; index++)
				{
					if (!Utilidades.ModoDelecao(efApuracao))
					{
						int codCentroResultado = Utilidades.ObterValorCampoInteiro(efApuracao,
							componDgApuracaoCentroApuracao.Name);
						
						int codContaApuracao = Utilidades.ObterValorCampoInteiro(efApuracao,
							componDgApuracaoContaApuracao.Name);
					
						decimal valorApurado = Utilidades.ObterValorCampoDecimal(efApuracao,
							componDgApuracaoValor.Name);

						dataTableApuracao.Rows.Add(codCentroResultado, codContaApuracao, valorApurado);
					}
	
					efApuracao.MoveNextHandler(null, null);
				}
			}

			DataSet dataSetApuracao = new DataSet();
			dataSetApuracao.Tables.Add(dataTableApuracao);

			return dataSetApuracao;
		}
		
		/// <summary>
		/// Groups commitment values by forecast date, so rows of 100 and 50 on the same date become
		/// one entry of 150. The walk starts at the current row and does not check ModoDelecao. The
		/// dictionary's ToString output is what TratarInterfaceContabil passes on as the
		/// commitments argument.
		/// </summary>
		private BrabevexHashTable ObterDadosCompromissos()
		{
			BrabevexHashTable dadosCompromissos = new BrabevexHashTable();
			
			if (componDgGridCompromissos.Objects.Count > 0)
			{
				BrabevexEntryForm efGrid = componDgGridCompromissos.GetExpandEntryForm().FormCompon;
				
				for (int idxGrid = 0; idxGrid < efGrid.Objects.Count; idxGrid++)
				{
					DateTime dataPrevisao = Utilidades.ObterValorCampoData(efGrid,"DataPrevisao");
					decimal valor = Utilidades.ObterValorCampoDecimal(efGrid,"Valor");
					
					if (!dadosCompromissos.ContainsKey(dataPrevisao))
						dadosCompromissos.Add(dataPrevisao, 0m);
					
					dadosCompromissos[dataPrevisao] = valor + (decimal)dadosCompromissos[dataPrevisao];  
					
					efGrid.MoveNextHandler(null, null);
				}
			}
			return dadosCompromissos;
		}

		/// <summary>
		/// Convenience overload that discards the tax total.
		/// </summary>
		private BrabevexHashTable ObterDadosImpostosRetidos()
		{
			decimal totais;
			return ObterDadosImpostosRetidos(out totais);
		}
		/// <summary>
		/// Maps each tax source to its Valor for the rows that are not deleted, and sums those
		/// values into totalImpostos. For example, source 3 at 20.00 and source 5 at 7.50 give {3:
		/// 20.00, 5: 7.50} and a total of 27.50. The walk starts at the entry form's current row.
		/// </summary>
		private BrabevexHashTable ObterDadosImpostosRetidos(out decimal totalImpostos)
		{
			totalImpostos = 0;
			BrabevexHashTable dadosImpostosRetidos = new BrabevexHashTable();
			
			if (componDgImpostos.Objects.Count > 0)
			{
				BrabevexEntryForm efImpostos = componDgImpostos.GetExpandEntryForm().FormCompon;

				for (int idxImposto = 0; idxImposto < efImpostos.Objects.Count; idxImposto++)
				{
					if (!Utilidades.ModoDelecao(efImpostos))
					{
					int impostoFonte = Utilidades.ObterValorCampoInteiro(efImpostos, "ImpostoFonte");
					decimal valor = Utilidades.ObterValorCampoDecimal(efImpostos, "Valor");
					totalImpostos += valor;
					// A repeated tax source raises a registered error before throwing, so the
					// message shown comes from Thread.Exception. Deleted rows are skipped here,
					// as in ObterImpostosRetidos.
					if (dadosImpostosRetidos.ContainsKey(impostoFonte))
                    {
						Thread.Exception.Raise("F-SGE", 4, "Imposto retido duplicado no documento. Elimine a duplicação e tente novamente.");
						throw new Exception(Thread.Exception.FullDescription);
					}
					dadosImpostosRetidos.Add(impostoFonte, valor);
					}

					efImpostos.MoveNextHandler(null, null);
				}
			}
			
			return dadosImpostosRetidos;
		}
		
		/// <summary>
		/// Returns document value minus discount, for example 1000 − 50 = 950. The tax total
		/// produced here is not used, but the call still throws when a tax source is duplicated.
		/// </summary>
		private decimal ObterTotalParaPreLancamentosCredor()
		{
			decimal totalImpostosRetidos;
			ObterDadosImpostosRetidos(out totalImpostosRetidos);

			return Utilidades.ObterValorCampoDecimal(componValorDocumento) -
			       Utilidades.ObterValorCampoDecimal(componDesconto);
		}

        /// <summary>
        /// Acts only when ctrlContabil says the document posts to accounting and the form is
        /// creating or editing. The amount sent is the net total minus the taxes to deduct, for
        /// example 950 − 13.25 = 936.75. Nothing is generated when that net total is 0 or less.
        /// </summary>
        private void TratarInterfaceContabil()
        {
            try
            {
                int idCredor = Utilidades.ObterValorCampoInteiro(componCredorDocumento);
                int idTipoDoc = Utilidades.ObterValorCampoInteiro(componTipoDocDocumento);
                int autoIdDocumento = Utilidades.ObterValorCampoInteiro(componAutoId);

                if (ctrlContabil.VerificarSeDocumentoContabiliza(idTipoDoc, idCredor, autoIdDocumento))
                {
					if (Utilidades.ModoCriacao(FormCompon) ||
                        Utilidades.ModoEdicao(FormCompon))
                    {
                        decimal total = ObterTotalParaPreLancamentosCredor();
                        decimal desconto = CalcularTotalImpostosAbater();
                        string xmlCompromissos = null;
                        
                        // Commitment data is passed only when PrecisaRegerarCompromissos returns
                        // false; otherwise null is sent.
                        if (!PrecisaRegerarCompromissos())
                            xmlCompromissos = ObterDadosCompromissos().ToString();

                        if (total > 0)
						{
							string xmlGerado = GerarPreLancamentos(
                                Utilidades.ObterValorCampoData(componDataRecebimentoDocto),
                                Utilidades.ObterValorCampoData(componDataEmissao),
                                idCredor,
                                Utilidades.ObterValorCampoInteiro(componCondicaoPgtoDocumento),
								xmlCompromissos,
                                ObterDadosImpostosRetidos().ToString(),
                                total - desconto,
                                UtilidadesGn.DataSetParaXML(ObterDadosApuracao()));

						DataSet dsPreLancamentos = UtilidadesGn.XMLParaDataSet(xmlGerado);

                            // Atribui o dataset dos lançamentos contabeis à grid
						((ControleContabil)ctrlContabil).PopularGridLancamentosContabeis(dsPreLancamentos);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Registers an InterfaceSGE error when none is pending, the pending one was
                // already shown, or its description is empty. The original exception is then
                // rethrown to the caller.
                if (Thread.Exception.Number == 0 ||
                    Thread.Exception.WasShowed ||
                    Thread.Exception.Description == string.Empty)
                    Thread.Exception.Raise("InterfaceSGE", 1, e.Message);
                throw;
            }
        }

		/// <summary>
		/// A receipt date on or before the accounting lock date counts as locked. In that case the
		/// document and substitution tabs are locked, apportionment and commitments stay editable,
		/// delete is disabled, and the error is raised and shown immediately.
		/// </summary>
		private void VerificarDataLimiteContabilidade()
		{
			DateTime vencimento = Utilidades.ObterValorCampoData(componDataRecebimentoDocto);
			DateTime dataLimite = ObterDataLimiteContabilidade();

			if (vencimento <= dataLimite)
			{
                Utilidades.BloquearComponentes(cpoTabDocumento.Controls, true);
				Utilidades.BloquearComponentes(cpoTabApuracao.Controls, false);
                Utilidades.BloquearComponentes(cpoTabCompromissos.Controls, false);
                Utilidades.BloquearComponentes(cpoTabSubstituicaoDocumentos.Controls, true);
				btnBrabevexDelete.Enabled = false;
                Thread.Exception.Raise("f-ContasPagar", 37, "A data deste documento (" + vencimento.ToShortDateString() +
                    ") é anterior a data de bloqueio da Contabilidade (" + dataLimite.ToString("d") + "). " +
                    "Somente alguns campos podem ser modificados, caso queira excluir ou modificar algum campo bloqueado, verifique com a Contabilidade um possível desbloqueio deste documento.");
                Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Applies the same locking as VerificarDataLimiteContabilidade but shows no message, and
		/// it is skipped entirely while the current event is Insert.
		/// </summary>
		private void VerificarDataLimiteContabilidadeEdicao()
		{
			DateTime vencimento = Utilidades.ObterValorCampoData(componDataRecebimentoDocto);
			DateTime dataLimite = ObterDataLimiteContabilidade();

            if (vencimento <= dataLimite && FormCompon.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.Insert)
			{
                Utilidades.BloquearComponentes(cpoTabDocumento.Controls, true);
				Utilidades.BloquearComponentes(cpoTabApuracao.Controls, false);
                Utilidades.BloquearComponentes(cpoTabCompromissos.Controls, false);
				Utilidades.BloquearComponentes(cpoTabSubstituicaoDocumentos.Controls, true);
				btnBrabevexDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Parses the string from the parameterless overload with LoadString into a table. A
		/// missing "InterfaceAtiva" or "PrimeiraFormula" key yields false for that output.
		/// </summary>
		private void VerificarInterfaceContabil(out bool ativa, out bool primeiraFormula)
		{
			string infoContabil = VerificarInterfaceContabil();
			BrabevexHashTable tabelaInfoContabil = new BrabevexHashTable();
			tabelaInfoContabil.LoadString(infoContabil);
			ativa = tabelaInfoContabil.ContainsKey("InterfaceAtiva") ? Convert.ToBoolean(tabelaInfoContabil["InterfaceAtiva"]) : false;
			primeiraFormula = tabelaInfoContabil.ContainsKey("PrimeiraFormula") ? Convert.ToBoolean(tabelaInfoContabil["PrimeiraFormula"]) : false;

		}


		#endregion
	}
}
