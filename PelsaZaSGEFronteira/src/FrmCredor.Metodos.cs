using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client;
namespace PelsaZa.SGE.Fronteira
{
	public partial class FrmCredor : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		
		#region Itens de Menu
		#endregion
		#region Eventos de Diário
        public void dgInscricoesRurais_Undo_Click(object sender, System.EventArgs e)
        {
            // The three undo steps must run in this order. The middle step returns the row that
            // was selected before the undo, and the last step needs that row to finish the screen
            // work.
            try
            {
                
                //	Prepara o grid para processar o evento UNDO.
                componDgInscricoesRurais.UndoObjectEventPre();
                //	Processa o evento UNDO no grid.
                int oldSelectedRow = componDgInscricoesRurais.UndoObjectEvent();
                //	Realiza a finalização da tarefa em tela, depois de ter processado o evento UNDO.
                componDgInscricoesRurais.UndoObjectEventPos(oldSelectedRow);
                
            }
            catch (System.Exception ex)
            {
                //	Cria exceção a partir do erro ocorrido.
                if (Thread.Exception.Number == 0)
                   Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                //	Apresenta mensagem de erro.
                Thread.Presentation.ShowException();
            }
        }
		public void brabevexDescLine_Refresh()
		{
            try
            {
                // The current description line is read and written straight back, so the form
                // redraws it from its own state.
                string descLine = ( this.componBrabevexFrm ).GetDescLine();
                ( this.componBrabevexFrm ).SetDescLine(descLine);

                
            }
            catch (System.Exception e)
            {
                //	Cria exceção a partir do erro ocorrido.
                if (Thread.Exception.Number == 0)
                   Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                //	Apresenta mensagem de erro.
                Thread.Presentation.ShowException();
            }
		}
		public void brabevexObject_Fill(bool refreshing)
		{
            // Pre, Fill and Pos are called in sequence with the same refreshing flag. An exception
            // in one phase skips the phases after it.
            try
            {
                
                
                //	Chama evento PreFill da estrutura (informa o tipo do evento (inserção, Leitura, Alteração...)
                ((BrabevexForm)componBrabevexFrm).FillObjectPre(refreshing);
                //	Chama evento Fill da estrutura (informa as Informações que serão exibidas em tela, e os filhos)
                ((BrabevexForm)componBrabevexFrm).FillObject(refreshing);
                //	Chama evento PosFill da estrutura  
                ((BrabevexForm)componBrabevexFrm).FillObjectPos(refreshing);
                
            }
            catch (System.Exception e)
            {
                //	Cria exceção a partir do erro ocorrido.
                if (Thread.Exception.Number == 0)
                   Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                //	Apresenta mensagem de erro.
                Thread.Presentation.ShowException();
            }

		}
		public void brabevexObject_LeaveExpansion()
		{
                        
		}
		public void brabevexObject_UpdateTree()
		{
            
		}
		#endregion
		#region Eventos de Objetos de Formulário
		#endregion
		#region Eventos de Barra de Ferramentas
		#endregion
		#region Eventos Gerais do Formulário
		/// <summary>
        /// Faz a verificação se o parâmetro para integração contábil está ativo.
        /// </summary>
        private bool InterfaceContabilAtiva()
		{
            // The table is created with capacity 1 even though no parameter is added. An empty
            // parameter set is still built and sent to the server.
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            DataSet parametersSet, returnSet = null;
            bool interfaceAtiva = false;

            //  Monta um DataSet de parâmetros a partir de uma BrabevexHashTable.
            parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);

            //  Processa a operação no servidor e retorna um DataSet de retorno.
            returnSet = this.componBrabevexFrm.ProcessOperation("InterfaceContabilAtiva855", parametersSet);
            //  Recupera o valor de retorno do DataSet de retorno.
            interfaceAtiva = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));

            // Only the parameter objects are released here; this happens only when the server call
            // and the conversion both succeed.
            parameters.Dispose();
            parameters = null;
            parametersSet.Dispose();
            parametersSet = null;
            return interfaceAtiva;
		}
		public bool PessoaPermitida(int idPessoa)
		{
            // This is the only public server query here; the other checks are private to the form.
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            DataSet parametersSet, returnSet = null;
            bool pessoaPermitida = false;

            //  Adiciona parâmetros.
            parameters["idPessoa"] = idPessoa; 
            
            //  Monta um DataSet de parâmetros a partir de uma BrabevexHashTable.
            parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);

            //  Processa a operação no servidor e retorna um DataSet de retorno.
            returnSet = this.componBrabevexFrm.ProcessOperation("PessoaPermitida1852", parametersSet);
            //  Recupera o valor de retorno do DataSet de retorno.
            pessoaPermitida = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));

            parameters.Dispose();
            parameters = null;
            parametersSet.Dispose();
            parametersSet = null;
            return pessoaPermitida;
		}
        private bool ValidarNatureza(int codNatureza){
            // The same request pattern is used: one named parameter, a server operation by name,
            // and a boolean read from the return set.
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            DataSet parametersSet, returnSet = null;
            bool retorno = false;
                    
            //  Adiciona parâmetros.
            parameters["codNatureza"] = codNatureza; 
            
            //  Monta um DataSet de parâmetros a partir de uma BrabevexHashTable.
            parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            //  Processa a operação no servidor e retorna um DataSet de retorno.
            returnSet = this.componBrabevexFrm.ProcessOperation("ValidarNatureza710", parametersSet);
            //  Recupera o valor de retorno do DataSet de retorno.
            retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));

            parameters.Dispose();
            parameters = null;
            parametersSet.Dispose();
            parametersSet = null;
            return retorno;
        }
        private bool VerificaContaTotalizadora(int CodConta){
            // The parameter key keeps the exact casing "CodConta", matching the argument name.
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            DataSet parametersSet, returnSet = null;
            bool retorno = false;
                    
            //  Adiciona parâmetros.
            parameters["CodConta"] = CodConta; 
            
            //  Monta um DataSet de parâmetros a partir de uma BrabevexHashTable.
            parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            //  Processa a operação no servidor e retorna um DataSet de retorno.
            returnSet = this.componBrabevexFrm.ProcessOperation("VerificaContaTotalizadora1584", parametersSet);
            //  Recupera o valor de retorno do DataSet de retorno.
            retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));

            parameters.Dispose();
            parameters = null;
            parametersSet.Dispose();
            parametersSet = null;
            return retorno;
        }
        /// <summary>
		/// Faz a verificação se o parâmetro para qualificacao é obrigatória.
		/// </summary>
		private bool VerificaQualificacaoObrigatoria()
		{
		 BrabevexHashTable parameters = new BrabevexHashTable(1);
		 DataSet parametersSet, returnSet = null;
		 bool qualificacaoObrigatoria = false;

		 //  Monta um DataSet de parâmetros a partir de uma BrabevexHashTable.
		 parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);

		 // The operation takes no parameters and answers a single global setting. That is why the
		 // property above caches it.
		 returnSet = this.componBrabevexFrm.ProcessOperation("VerificaQualificacaoObrigatoria2047", parametersSet);
		 //  Recupera o valor de retorno do DataSet de retorno.
		 qualificacaoObrigatoria = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));

		 parameters.Dispose();
		 parameters = null;
		 parametersSet.Dispose();
		 parametersSet = null;
		 return qualificacaoObrigatoria;
		}
        private bool VerificaUsoCotistaCarvao(string EmpresaCorrente){
            // The company code string is passed as given; a null or empty value is sent unchanged.
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            DataSet parametersSet, returnSet = null;
            bool retorno = false;
                    
            //  Adiciona parâmetros.
            parameters["EmpresaCorrente"] = EmpresaCorrente; 
            
            //  Monta um DataSet de parâmetros a partir de uma BrabevexHashTable.
            parametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            //  Processa a operação no servidor e retorna um DataSet de retorno.
            returnSet = this.componBrabevexFrm.ProcessOperation("VerificaUsoCotistaCarvao734", parametersSet);
            //  Recupera o valor de retorno do DataSet de retorno.
            retorno = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnSet));

            parameters.Dispose();
            parameters = null;
            parametersSet.Dispose();
            parametersSet = null;
            return retorno;
        }
        /// <summary>
        /// Indica se a qualificação é obrigatória, consultando o servidor apenas na primeira vez.
        /// </summary>
        private bool QualificacaoObrigatoria
        {
            get {
                // The nullable field doubles as a "not yet asked" marker. Only the first read goes
                // to the server, and a false answer is cached as firmly as a true one. The value
                // therefore holds for the life of this form instance, even if the server parameter
                // changes meanwhile.
                if (_qualificacaoObrigatoria == null)
                    _qualificacaoObrigatoria = VerificaQualificacaoObrigatoria();
                // The cast cannot fail here, because the branch above has just assigned a value
                // whenever the field was null.
                return (bool)_qualificacaoObrigatoria;
            }
        }
        private void ControleActParametroContabil()
        {
            // The accounting parameter is queried only while a new record is being inserted; reads
            // and edits never contact the server here.
            if (FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.INSERT)
            {
                // Each call to this method performs a fresh server round trip, since this check is
                // not cached like the qualification flag.
                if (InterfaceContabilAtiva())
                {

                }
            }
        }
        /// <summary>
        /// Valida o número de dias informado para a previsão.
        /// </summary>
        private void ValidarDiaPrevisao(int indiceSelecionado, int numeroDias)
        {
            // Only the option at index 2 is limited; every other index accepts any number of days.
            // The bound is inclusive, so a value equal to MAX_DIA_UTIL passes and one more than it
            // fails.
            if ((indiceSelecionado == 2) && (numeroDias > MAX_DIA_UTIL))
            {
                // Message 1 of the error package is raised and shown to the user before the throw,
                // so the user sees it even if the caller swallows the exception.
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 1);
                Thread.Presentation.ShowException();
                // The throw stops the caller's flow so the invalid day count goes no further. It
                // carries the full description of the exception just raised.
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        private void MudarObrigaroriedadePrevisao()
        {
        }
        private bool VerificaPossuiPrevisao()
        {
            // This always reports that a forecast exists.
            return true;
        }
        private  void TratarHabilitacaoQualificacao(bool obrigatoria)
        {
            // All eight qualification fields share one flag. Calling this with false removes the
            // requirement from every one of them at once.
            componDataQualificacao.Required = obrigatoria;
            componResponsavel.Required = obrigatoria;
            componTelefone1.Required = obrigatoria;
            componContato1.Required = obrigatoria;
            componRazaoSocial1.Required = obrigatoria;
            componAmostraMaterialServico.Required = obrigatoria;
            componVisita.Required = obrigatoria;
            componEntrevista.Required = obrigatoria;
        }
        #endregion
		
		/// <summary>
		/// The explicit interface members from here on only forward to the base form. Callers
		/// holding the form through IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex or IFrmBrabevexNet
		/// reach the same controls as the base class.
		/// </summary>
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl {
			get {
				return base.BrabevexSearchCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
			get {
				return base.BrabevexAdSearchCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
			get {
				return base.BrabevexDeleteCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl {
			get {
				return base.BrabevexSaveCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl {
			get {
				return base.BrabevexEditCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {
			get {
				return base.BrabevexNewCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {
			get {
				return base.BrabevexUndoCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {
			get {
				return base.BrabevexLastCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {
			get {
				return base.BrabevexPreviousCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {
			get {
				return base.BrabevexNextCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {
			get {
				return base.BrabevexFirstCtrl;
			}
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {
			get {
				return base.BrabevexNavLabelCtrl;
			}
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {
			get {
				return base.BrabevexNavCtrl;
			}
		}
		
		/// <summary>
		/// This member is read-only through the interface, so it has no setter.
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
			get {
				return base.BrabevexFormName;
			}
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return base.BrabevexFormLabelCtrl;
			}
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return base.BrabevexActionsCtrl;
			}
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return base.BrabevexDescLineCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
			get {
				return base.BrabevexStateCtrl;
			}
		}
		
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return base.BrabevexAcceptCtrl;
			}
			set {
				base.BrabevexAcceptCtrl = value;
			}
		}
		
		System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return base.BrabevexCancelCtrl;
			}
			set {
				base.BrabevexCancelCtrl = value;
			}
		}
		
		/// <summary>
		/// Hide, Show, ShowDialog and Close are forwarded so the framework can drive the window
		/// through IFrmBrabevexNet alone.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
			base.Hide();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
			base.Show();
		}
		
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
			return base.ShowDialog();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
			base.Close();
		}
		
		/// <summary>
		/// SuspendLayout and ResumeLayout should stay paired. A resume with true forces the pending
		/// layout pass to run.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
			base.SuspendLayout();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) {
			base.ResumeLayout(performLayout);
		}
		
		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
			get {
				return base.StartPosition;
			}
			set {
				base.StartPosition = value;
			}
		}
		
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
			get {
				return base.FormBorderStyle;
			}
			set {
				base.FormBorderStyle = value;
			}
		}
		
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
			get {
				return base.Location;
			}
			set {
				base.Location = value;
			}
		}
		
		System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
			get {
				return base.MdiParent;
			}
			set {
				base.MdiParent = value;
			}
		}
		
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
			get {
				return base.DialogResult;
			}
			set {
				base.DialogResult = value;
			}
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				return base.BrabevexTools1Ctrl;
			}
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return base.BrabevexTools2Ctrl;
			}
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return base.BrabevexTools3Ctrl;
			}
		}
		
		System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return base.BrabevexFooterCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return base.BrabevexCloseCtrl;
			}
		}
		
		System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return base.BrabevexHelpCtrl;
			}
		}
		
		System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return base.BrabevexTipCtrl;
			}
		}
		
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return base.BrabevexFooterMsgCtrl;
			}
		}
		
		System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return base.BrabevexFooterSignCtrl;
			}
		}
		
		/// <summary>
		/// The control collection is exposed read-only; callers may change its contents but cannot
		/// replace it.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
			get {
				return base.FormControls;
			}
		}
		
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
			get {
				return base.Size;
			}
			set {
				base.Size = value;
			}
		}
	}
}
