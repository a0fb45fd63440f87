using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.ControleCl;
using System;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Summary description for FrmDocumentoBancosEdicao.
	/// </summary>
	public partial class FrmDocumentoBancosEdicao : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region Brabevex Generated Code - DO NOT EDIT!!!

		/// <summary>
		/// dgDocumentosReceber_MountColumns(): Data Grid's MountColumns event.
		/// </summary>
		/// <param name="hasAppCols">True at the exit if at least one column was mounted programmatically by developer</param>
		public void dgDocumentosReceber_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgDocumentosReceber.MountColumnsPre();
				componDgDocumentosReceber.MountColumns(ref hasAppCols);
				componDgDocumentosReceber.MountColumnsPos();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}
		} //dgDocumentosReceber_MountColumns()

		/// <summary>
		/// dgDocumentosReceber_MountRow(): Data Grid's MountRow events.
		/// </summary>
		/// <param name="objRow">ItemRow of database to be mounted correctly as an ListViewItem</param>
		/// <param name="rowIndex">Index of ListViewItem being mounted</param>
		/// <param name="modified">True at the exit if has modifications performed or false other case</param>
		/// <returns>ListViewItem</returns>
		public ListViewItem dgDocumentosReceber_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE type;
				BrabevexHashTable keys;

				componDgDocumentosReceber.MountRowPre(objRow, out type, out keys, ref modified);
				item = componDgDocumentosReceber.MountRow(objRow, type, keys, rowIndex);
				componDgDocumentosReceber.MountRowPos(item);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}

			return item;
		} //dgDocumentosReceber_MountRow()

		/// <summary>
		/// dgDocumentosReceber_Expand_Click(): Data Grid's Expand (+) button OnClick event.
		/// </summary>
		/// <param name="sender">Object sender of the event</param>
		/// <param name="e">EventArgs which carrys no event information</param>
		public void dgDocumentosReceber_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgDocumentosReceber.ExpandObjectPre();
				componDgDocumentosReceber.ExpandObject();
				componDgDocumentosReceber.ExpandObjectPos();
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			finally { Cursor.Current = Cursors.Default; }
		} //dgDocumentosReceber_Expand_Click()

		/// <summary>
		/// dgDocumentosReceber_Undo_Click(): Data Grid's Undo button OnClick event.
		/// </summary>
		/// <param name="sender">Object sender of the event</param>
		/// <param name="e">EventArgs which carrys no event information</param>
		public void dgDocumentosReceber_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgDocumentosReceber.UndoObjectEventPre();
				int res = componDgDocumentosReceber.UndoObjectEvent();
				componDgDocumentosReceber.UndoObjectEventPos(res);
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		} //dgDocumentosReceber_Undo_Click()

		/// <summary>
		/// dgPagamentos_Fill(): Data Grid's Fill event.
		/// </summary>
		/// <param name="refreshing">True if is to load a entire grid, false if is to refresh a stand-alone item</param>
		/// <param name="hasModifiedRows">True has modifications performed or false other case</param>
		public void dgPagamentos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color evenRowsColor;
				componDgPagamentos.FillPre(refreshing, out evenRowsColor);
				componDgPagamentos.Fill(refreshing, evenRowsColor, ref hasModifiedRows);
				componDgPagamentos.FillPos(refreshing);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}
		} //dgPagamentos_Fill()

		/// <summary>
		/// dgPagamentos_MountColumns(): Data Grid's MountColumns event.
		/// </summary>
		/// <param name="hasAppCols">True at the exit if at least one column was mounted programmatically by developer</param>
		public void dgPagamentos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgPagamentos.MountColumnsPre();
				componDgPagamentos.MountColumns(ref hasAppCols);
				componDgPagamentos.MountColumnsPos();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}
		} //dgPagamentos_MountColumns()

		/// <summary>
		/// dgPagamentos_MountRow(): Data Grid's MountRow events.
		/// </summary>
		/// <param name="objRow">ItemRow of database to be mounted correctly as an ListViewItem</param>
		/// <param name="rowIndex">Index of ListViewItem being mounted</param>
		/// <param name="modified">True at the exit if has modifications performed or false other case</param>
		/// <returns>ListViewItem</returns>
		public ListViewItem dgPagamentos_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE type;
				BrabevexHashTable keys;

				componDgPagamentos.MountRowPre(objRow, out type, out keys, ref modified);
				item = componDgPagamentos.MountRow(objRow, type, keys, rowIndex);
				componDgPagamentos.MountRowPos(item);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}

			return item;
		} //dgPagamentos_MountRow()

		/// <summary>
		/// dgPagamentos_Expand_Click(): Data Grid's Expand (+) button OnClick event.
		/// </summary>
		/// <param name="sender">Object sender of the event</param>
		/// <param name="e">EventArgs which carrys no event information</param>
		public void dgPagamentos_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgPagamentos.ExpandObjectPre();
				componDgPagamentos.ExpandObject();
				componDgPagamentos.ExpandObjectPos();
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			finally { Cursor.Current = Cursors.Default; }
		} //dgPagamentos_Expand_Click()

		/// <summary>
		/// dgPagamentos_Undo_Click(): Data Grid's Undo button OnClick event.
		/// </summary>
		/// <param name="sender">Object sender of the event</param>
		/// <param name="e">EventArgs which carrys no event information</param>
		public void dgPagamentos_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgPagamentos.UndoObjectEventPre();
				int res = componDgPagamentos.UndoObjectEvent();
				componDgPagamentos.UndoObjectEventPos(res);
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		} //dgPagamentos_Undo_Click()

		/// <summary>
		/// dgPagamentosEstornados_Fill(): Data Grid's Fill event.
		/// </summary>
		/// <param name="refreshing">True if is to load a entire grid, false if is to refresh a stand-alone item</param>
		/// <param name="hasModifiedRows">True has modifications performed or false other case</param>
		public void dgPagamentosEstornados_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color evenRowsColor;
				componDgPagamentosEstornados.FillPre(refreshing, out evenRowsColor);
				componDgPagamentosEstornados.Fill(refreshing, evenRowsColor, ref hasModifiedRows);
				componDgPagamentosEstornados.FillPos(refreshing);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}
		} //dgPagamentosEstornados_Fill()

		/// <summary>
		/// dgPagamentosEstornados_MountColumns(): Data Grid's MountColumns event.
		/// </summary>
		/// <param name="hasAppCols">True at the exit if at least one column was mounted programmatically by developer</param>
		public void dgPagamentosEstornados_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgPagamentosEstornados.MountColumnsPre();
				componDgPagamentosEstornados.MountColumns(ref hasAppCols);
				componDgPagamentosEstornados.MountColumnsPos();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}
		} //dgPagamentosEstornados_MountColumns()

		/// <summary>
		/// dgPagamentosEstornados_MountRow(): Data Grid's MountRow events.
		/// </summary>
		/// <param name="objRow">ItemRow of database to be mounted correctly as an ListViewItem</param>
		/// <param name="rowIndex">Index of ListViewItem being mounted</param>
		/// <param name="modified">True at the exit if has modifications performed or false other case</param>
		/// <returns>ListViewItem</returns>
		public ListViewItem dgPagamentosEstornados_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;

			try
			{
				TELOSOBJECT_EVENT_TYPE type;
				BrabevexHashTable keys;

				componDgPagamentosEstornados.MountRowPre(objRow, out type, out keys, ref modified);
				item = componDgPagamentosEstornados.MountRow(objRow, type, keys, rowIndex);
				componDgPagamentosEstornados.MountRowPos(item);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}

			return item;
		} //dgPagamentosEstornados_MountRow()

		/// <summary>
		/// dgPagamentosEstornados_Expand_Click(): Data Grid's Expand (+) button OnClick event.
		/// </summary>
		/// <param name="sender">Object sender of the event</param>
		/// <param name="e">EventArgs which carrys no event information</param>
		public void dgPagamentosEstornados_Expand_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgPagamentosEstornados.ExpandObjectPre();
				componDgPagamentosEstornados.ExpandObject();
				componDgPagamentosEstornados.ExpandObjectPos();
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
			finally { Cursor.Current = Cursors.Default; }
		} //dgPagamentosEstornados_Expand_Click()

		/// <summary>
		/// dgPagamentosEstornados_Undo_Click(): Data Grid's Undo button OnClick event.
		/// </summary>
		/// <param name="sender">Object sender of the event</param>
		/// <param name="e">EventArgs which carrys no event information</param>
		public void dgPagamentosEstornados_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgPagamentosEstornados.UndoObjectEventPre();
				int res = componDgPagamentosEstornados.UndoObjectEvent();
				componDgPagamentosEstornados.UndoObjectEventPos(res);
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
			}
		} //dgPagamentosEstornados_Undo_Click()

		/// <summary>
		/// brabevexDescLine_Refresh(): IBrabevexObject method.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string newDescLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(newDescLine);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}
		} //brabevexDescLine_Refresh()

		/// <summary>
		/// brabevexObject_Fill(): IBrabevexObject method.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				((BrabevexForm)componBrabevexFrm).FillObjectPre(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObject(refreshing);
				((BrabevexForm)componBrabevexFrm).FillObjectPos(refreshing);
				DefinirExibicaoApuracao();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				Thread.Presentation.ShowException();
			}
		} //brabevexObject_Fill()

		/// <summary>
		/// brabevexObject_LeaveExpansion(): IBrabevexObject method.
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{

		}

		/// <summary>
		/// brabevexObject_UpdateTree(): IBrabevexObject method.
		/// </summary>
		public void brabevexObject_UpdateTree()
		{

		} //brabevexObject_UpdateTree()

		#endregion

        public bool InterfaceApuracaoAtiva()
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            System.Data.DataSet parametersSet = Thread.RMDataBroker.MountParametersSet(parameters);

            System.Data.DataSet resultSet = FormCompon.ProcessOperation("InterfaceApuracaoAtiva2882", parametersSet);
            bool interfaceAtiva = Convert.ToBoolean(Thread.RMDataBroker.GetReturnedValue(resultSet));

            parameters.Dispose();
            parameters = null;
            parametersSet.Dispose();
            parametersSet = null;

            return interfaceAtiva;
        }

        private string ObterInformacaoTipoDocumento(int idTipo)
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            parameters["idTipo"] = idTipo;
            System.Data.DataSet parametersSet = Thread.RMDataBroker.MountParametersSet(parameters);

            System.Data.DataSet resultSet = FormCompon.ProcessOperation("ObterInformacaoTipoDocumento2905", parametersSet);
            string informacao = Convert.ToString(Thread.RMDataBroker.GetReturnedValue(resultSet));

            parameters.Dispose();
            parameters = null;
            parametersSet.Dispose();
            parametersSet = null;

            return informacao;
        }

        private bool EstaCancelado()
        {
            return componSituacao.PKValue.ToString() == "C";
        }
        #region Validações

        private void ValidarTotalLancadoApuracao()
        {
            if (ExigirApuracao())
            {
                decimal valorDocumento = Utilidades.ObterValorCampoDecimal(componValor);
                decimal Total = ctrlApuracao.totalLancadoGridApuracao(componDgApuracao);

                ctrlApuracao.verificarTotalLancado(Thread, valorDocumento, Total);

                if (EhOperacaoContrapartida())
                {
                    decimal totalContraPartida = ctrlApuracao.totalLancadoGridApuracao(componDgApuracaoContraPartida);

                    try
                    {
                        ctrlApuracao.verificarTotalLancado(Thread, valorDocumento, totalContraPartida);
                    }
                    catch
                    {
                        Thread.Exception.Raise("OfficeManager", 6, "Verifique o total da apuração na contrapartida");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
            }
        }

        #endregion

        #region Exibição Apuração - Regras de Tipo/Operação
        private void cpoTabsDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cpoTabsDocumento.SelectedTab == cpoTabApuracao
                || cpoTabsDocumento.SelectedTab == cpoTabOperacao)
                AtualizarTotaisApuracao();
        }

        private void DefinirExibicaoApuracao()
        {
            var abaSelecionada = cpoTabsDocumento.SelectedTab;

            if (ExigirApuracao())
            {
                ExibirApuracao();

                if (EhOperacaoContrapartida())
                    ExibirApuracaoContraPartida();
                else
                    OcultarApuracaoContraPartida();

                AtualizarTotaisApuracao();
            }
            else
            {
                OcultarApuracao();
                OcultarApuracaoContraPartida();
            }
        }

        private bool ExigirApuracao()
        {
            return interfaceApuracaoAtiva && TipoGeraApuracao()
                && !EhOperacaoPagamento() && !EhOperacaoRecebimento();
        }

        private bool TipoGeraApuracao()
        {
            bool geraApuracao = true;

            int idTipo = Utilidades.ObterValorCampoInteiro(componTipo);

            if (idTipo > 0)
            {
                if (!cacheTipoGeraApuracao.ContainsKey(idTipo))
                {
                    string informacao = ObterInformacaoTipoDocumento(idTipo);
                    BrabevexHashTable informacaoJson = new BrabevexHashTable();
                    informacaoJson.LoadString(informacao);

                    geraApuracao = Convert.ToBoolean(informacaoJson["GeraApuracao"]);
                    cacheTipoGeraApuracao.Add(idTipo, geraApuracao);
                }

                geraApuracao = Convert.ToBoolean(cacheTipoGeraApuracao[idTipo]);
            }

            return geraApuracao;
        }
        private bool EhOperacaoPagamento()
        {
            int codOperacao = Utilidades.ObterValorCampoInteiro(componOperacao);

            return codOperacao == (int)OperationType.Pagamento;
        }

        private bool EhOperacaoRecebimento()
        {
            int codOperacao = Utilidades.ObterValorCampoInteiro(componOperacao);

            return codOperacao == (int)OperationType.Recebimento;
        }

        private bool EhOperacaoContrapartida()
        {
            int codOperacao = Utilidades.ObterValorCampoInteiro(componOperacao);

            return codOperacao == (int)OperationType.Contrapartida;
        }
        #endregion

        #region 

        private void ExibirApuracao()
        {
            if (!cpoTabsDocumento.Contains(cpoTabApuracao))
            {
                var abaSelecionada = cpoTabsDocumento.SelectedTab;
                cpoTabsDocumento.TabPages.Add(cpoTabApuracao);
                cpoTabsDocumento.SelectedTab = abaSelecionada;
            }
        }

        private void OcultarApuracao()
        {
            if (cpoTabsDocumento.Contains(cpoTabApuracao))
            {
                var abaSelecionada = cpoTabsDocumento.SelectedTab;
                LimparPreLancamentosApuracao();
                cpoTabsDocumento.TabPages.Remove(cpoTabApuracao);
                cpoTabsDocumento.SelectedTab = abaSelecionada;
            }
        }

        private void ExibirApuracaoContraPartida()
        {
            cpoPainelApuracao.Visible = true;
        }

        private void OcultarApuracaoContraPartida()
        {
            cpoPainelApuracao.Visible = false;
        }

        private void LimparPreLancamentosApuracao()
        {
            if (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon))
            {
                Utilidades.LimparGrid(componDgApuracao);
            }
        }
        #endregion

        #region Atualizar Totais - Lançamentos Apuração
        private void AtualizarTotaisApuracao()
        {
            if (ExigirApuracao()
                && !((object)FormCompon.Objects.CurrentEvent).Equals(TELOSOBJECT_EVENT_TYPE.NONE))
            {

                AtualizarTotaisApuracao(btnValorTotalDocumento, btnValorTotalLancado, btnValorTotalPendente, componDgApuracao);
                AtualizarTotaisApuracao(btnValorTotalDocumentoCPartida, btnValorTotalLancadoCPartida, btnValorTotalPendenteCPartida, componDgApuracaoContraPartida);
            }
        }

        private void AtualizarTotaisApuracao(Label valorTotalDocumento, Label valorTotalLancado, Label valorTotalPendente, BrabevexGrid grid)
        {
            decimal valor = Utilidades.ObterValorCampoDecimal(componValor);

            ctrlApuracao.AtualizarTotais(grid,
                                        valor,
                                        valorTotalDocumento,
                                        valorTotalPendente,
                                        valorTotalLancado);

        }
        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
