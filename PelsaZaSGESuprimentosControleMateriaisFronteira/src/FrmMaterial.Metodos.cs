/*
 * Partial class of a material data-entry form. It covers the variants grid, server lookups, the
 * operational-parameter tabs and field validation. Each variants-grid action calls
 * componDgVariantes in a Pre, action, Pos sequence, and any exception is turned into a thread
 * exception and shown to the user. Server lookups put their arguments into a BrabevexHashTable,
 * build a parameter DataSet through RMDataBroker and run a named operation through
 * componBrabevexFrm.ProcessOperation. The five ExibirPO fields are the shared state that decides
 * which operational-parameter tabs are shown and which of their fields are required. Each
 * validator saves the field's previous value and, on rejection, restores it and sets e.Cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using PelsaZa;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// Summary description for FrmMaterial.
	/// </summary>
	public partial class FrmMaterial : FrmBrabevexDataEntry
	{
		#region Métodos Render
		/// <summary>
		/// Builds the list view row for one variant DataRow. MountRowPre supplies the event type
		/// and the attribute table that MountRow needs, and it may set modified. If any step
		/// throws, the exception is shown and null is returned.
		/// </summary>
		public ListViewItem dgVariantes_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
      ListViewItem theRow = null;
      TELOSOBJECT_EVENT_TYPE eventType;
      BrabevexHashTable attributes;

      try
      {
        this.componDgVariantes.MountRowPre(objRow, out eventType, out attributes, ref modified);
          
        theRow = this.componDgVariantes.MountRow( objRow, eventType, attributes, rowIndex);
        this.componDgVariantes.MountRowPos( theRow );
      }
      catch(System.Exception e)
      {
        // A new Unexpected error is raised only when no error number is recorded yet. An error the
        // component already raised is kept and shown, not replaced by a generic one.
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl" , ErrorCode.Unexpected , e.Message , e);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
      }

			return theRow;
		} // MountRow()

		#endregion

		#region Métodos Event Handle

		/// <summary>
		/// DeleteObject returns how many objects it removed, and that count goes to
		/// DeleteObjectPos. The Pos step never runs if the delete throws.
		/// </summary>
		public void dgVariantes_Delete_Click(Object sender , System.EventArgs e)
		{
			try
			{
				this.componDgVariantes.DeleteObjectPre();
				int objectCount = this.componDgVariantes.DeleteObject();
				this.componDgVariantes.DeleteObjectPos( objectCount );
			}
			catch(System.Exception ex)
			{
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl" , ErrorCode.Unexpected  , ex.Message , ex);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
			}
		}

		/// <summary>
		/// Edits the selected variant in the same Pre, action, Pos order as the other grid actions,
		/// with the same error handling.
		/// </summary>
		public void dgVariantes_Edit_Click(Object sender , System.EventArgs e)
		{
			try
			{
				this.componDgVariantes.EditObjectPre();
				this.componDgVariantes.EditObject();
				this.componDgVariantes.EditObjectPos();
			}
			catch(System.Exception ex)
			{
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl" , ErrorCode.Unexpected , ex.Message , ex);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
			}
		}

		/// <summary>
		/// The wait cursor is set before the try so that the finally block can always put the
		/// default cursor back, even when expansion fails.
		/// </summary>
		public void dgVariantes_Expand_Click (object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				this.componDgVariantes.ExpandObjectPre();
				this.componDgVariantes.ExpandObject();
				this.componDgVariantes.ExpandObjectPos();
			}
			catch(Exception ee)
			{
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ee.Message , ee);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Creates a new variant row through the grid component, with the same three-step order and
		/// error handling as the other grid buttons.
		/// </summary>
		public void dgVariantes_New_Click(Object sender , System.EventArgs e)
		{
      try
      {
        this.componDgVariantes.CreateNewObjectPre();
        this.componDgVariantes.CreateNewObject();
        this.componDgVariantes.CreateNewObjectPos();
      }
      catch(System.Exception ex)
      {
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl" , ErrorCode.Unexpected  , ex.Message , ex);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
      }
		} // dgVariantes_New_Click()

		/// <summary>
		/// UndoObjectEvent returns the number of objects affected, and that count goes to
		/// UndoObjectEventPos, as the delete handler does.
		/// </summary>
		public void dgVariantes_Undo_Click(Object sender , System.EventArgs e)
		{
			try
			{
				this.componDgVariantes.UndoObjectEventPre();
				int objectCount = this.componDgVariantes.UndoObjectEvent();
				this.componDgVariantes.UndoObjectEventPos( objectCount );
			}
			catch(System.Exception ex)
			{
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl" , ErrorCode.Unexpected  , ex.Message , ex);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
			}
		} // dgVariantes_Undo_Click()

		#endregion

		#region Métodos Override

		/// <summary>
		/// Rebuilds the description line from the current object and writes it back through the
		/// form component.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
      try
      {
        string descLine = componBrabevexFrm.GetDescLine();
        componBrabevexFrm.SetDescLine(descLine);
      }
			catch(Exception ee)
			{
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ee.Message , ee);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
			}
		}// brabevexDescLine_Refresh()

		/// <summary>
		/// After the object is loaded, the tabs are rebuilt because the ExibirPO fields that were
		/// just filled decide which operational-parameter tabs are visible. The refreshing flag is
		/// passed unchanged to all three fill steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
      try
      {
            componBrabevexFrm.FillObjectPre(refreshing);
            componBrabevexFrm.FillObject(refreshing);
            componBrabevexFrm.FillObjectPos(refreshing);

            DefinirVisualizacaoParametrosOperacionais();
      }
      catch(Exception ee)
      {
        if(this.Thread.Exception.Number == 0)
        {
          this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ee.Message , ee);
        }
        ((BrabevexThreadContext)this.Thread).Presentation.ShowException();
      }
		}// brabevexObject_Fill

		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}

		#endregion

		#region Métodos Specific

		/// <summary>
		/// Asks the server, through operation ExisteEstoque490, whether the material has stock.
		/// Convert.ToBoolean turns a null returned value into false.
		/// </summary>
		private bool ExisteEstoque(int idMaterial)
		{
			BrabevexHashTable objParameters ;
			DataSet mountedParametersSet;

			objParameters = new BrabevexHashTable(1);
			objParameters["idMaterial"] = idMaterial;
			
			mountedParametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParameters);
			DataSet dsOperationReturn = this.componBrabevexFrm.ProcessOperation("ExisteEstoque490" , mountedParametersSet);
			
			bool existeEstoque = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsOperationReturn));

			objParameters.Dispose();
			objParameters = null;
			mountedParametersSet.Dispose();
			mountedParametersSet = null;

			return existeEstoque;
		} // ExisteEstoque()

		/// <summary>
		/// Returns the whole DataSet from ObterArvoreProduto1279 instead of a single value. The
		/// caller owns that set; only the parameter objects are disposed here.
		/// </summary>
		private DataSet ObterArvoreProduto(int idMaterial)
		{
			BrabevexHashTable objParameters ;
			DataSet mountedParametersSet;

			objParameters = new BrabevexHashTable(1);
			objParameters["idMaterial"] = idMaterial;
			
			mountedParametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParameters);
			DataSet dsOperationReturn = this.componBrabevexFrm.ProcessOperation("ObterArvoreProduto1279" , mountedParametersSet);
			
			objParameters.Dispose();
			objParameters = null;
			mountedParametersSet.Dispose();
			mountedParametersSet = null;

			return dsOperationReturn;
		} // ObterArvoreProduto()

		/// <summary>
		/// Fetches the view settings string for a material type. Convert.ToString turns a null
		/// return into an empty string, which DescobrirVisoesMaterial then loads as an empty table.
		/// </summary>
		private String ObterVisoesTipoMaterial(int idTipoMaterial)
		{
			BrabevexHashTable objParameters ;
			DataSet mountedParametersSet;

			objParameters = new BrabevexHashTable(1);
			objParameters["idTipoMaterial"] = idTipoMaterial;
			
			mountedParametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParameters);
			DataSet dsOperationReturn = this.componBrabevexFrm.ProcessOperation("ObterVisoesTipoMaterial1277" , mountedParametersSet);
			
			string strVisoes = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsOperationReturn));

			objParameters.Dispose();
			objParameters = null;
			mountedParametersSet.Dispose();
			mountedParametersSet = null;

			return strVisoes;
		} // ObterVisoesTipoMaterial()

		/// <summary>
		/// Sends an empty parameter table, because the operation needs no input. Convert.ToInt64
		/// turns a null returned value into 0.
		/// </summary>
		private long SugerirCodigoMaterial()
		{
			BrabevexHashTable objParameters ;
			DataSet mountedParametersSet;

			objParameters = new BrabevexHashTable(1);
			
			mountedParametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParameters);
			DataSet dsOperationReturn = this.componBrabevexFrm.ProcessOperation("SugerirCodigoMaterial1752" , mountedParametersSet);
			
			long proximoCodigo = Convert.ToInt64(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsOperationReturn));

			objParameters.Dispose();
			objParameters = null;
			mountedParametersSet.Dispose();
			mountedParametersSet = null;

			return proximoCodigo;
		} // SugerirCodigoMaterial()

		/// <summary>
		/// Asks the server whether the group code is a detail group. ValidarGrupo uses the answer
		/// to reject groups that are not.
		/// </summary>
		private bool VerificarSeGrupoDetalhe(int codigoGrupo)
		{
			BrabevexHashTable objParameters ;
			DataSet mountedParametersSet;

			objParameters = new BrabevexHashTable(1);
			objParameters["codigoGrupo"]=codigoGrupo;
			mountedParametersSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParameters);
			DataSet dsOperationReturn = this.componBrabevexFrm.ProcessOperation("VerificarSeGrupoDetalhe372" , mountedParametersSet);

			bool seDetalhe = Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsOperationReturn));

			objParameters.Dispose();
			objParameters = null;
			mountedParametersSet.Dispose();
			mountedParametersSet = null;

			return seDetalhe;
		} // VerificarSeGrupoDetalhe()

		/// <summary>
		/// Writes the five visibility flags into their fields first and then rebuilds the tabs from
		/// those fields. The visible tabs and the required flags therefore always match the stored
		/// values.
		/// </summary>
		private void DefinirVisualizacaoParametrosOperacionais(bool compras, bool estoque, bool planejamento, bool producao, bool vendas)
		{
			this.componExibirPOCompras.Validate(compras);
			this.componExibirPOEstoque.Validate(estoque);
			this.componExibirPOPlanejamento.Validate(planejamento);
			this.componExibirPOProducao.Validate(producao);
			this.componExibirPOVendas.Validate(vendas);

			this.DefinirVisualizacaoParametrosOperacionais();
		} // DefinirVisualizacaoParametrosOperacionais()

		/// <summary>
		/// Removes every operational-parameter tab, then adds back only those whose ExibirPO field
		/// is true. The tabs always come back in the same order: purchasing, stock, planning,
		/// production, sales.
		/// </summary>
		private void DefinirVisualizacaoParametrosOperacionais()
		{
			// The tab pages are copied into an ArrayList first, because removing items from
			// TabPages while enumerating it directly would invalidate the enumerator.
			foreach(TabPage tabPage in new System.Collections.ArrayList(this.cpoTabContainerParamOperacionais.TabPages))
			{
				this.cpoTabContainerParamOperacionais.TabPages.Remove(tabPage);
			} // foreach

			if (Utilidades.ObterValorCampoBoolean(this.componExibirPOCompras))
				this.cpoTabContainerParamOperacionais.TabPages.Add(this.cpoTabParamOperacionaisCompras);

			if (Utilidades.ObterValorCampoBoolean(this.componExibirPOEstoque))
				this.cpoTabContainerParamOperacionais.TabPages.Add(this.cpoTabParamOperacionaisEstoque);

			if (Utilidades.ObterValorCampoBoolean(this.componExibirPOPlanejamento))
				this.cpoTabContainerParamOperacionais.TabPages.Add(this.cpoTabParamOperacionaisPlaneja);

			// Production controls two tabs. When it is on, the technical list tab is added right
			// after the production parameters tab.
			if (Utilidades.ObterValorCampoBoolean(this.componExibirPOProducao))
			{
				this.cpoTabContainerParamOperacionais.TabPages.Add(this.cpoTabParamOperacionaisProducao);
				this.cpoTabContainerParamOperacionais.TabPages.Add(this.cpoTabListaTecnica);
			}

			if (Utilidades.ObterValorCampoBoolean(this.componExibirPOVendas))
				this.cpoTabContainerParamOperacionais.TabPages.Add(this.cpoTabParamOperacionaisVendas);

			// The required flags are recomputed from the same five fields, so fields on hidden
			// tabs never stay required.
			TratarObrigatoriedadeParametrosOperacionais();
		}// DefinirVisualizacaoParametrosOperacionais()
		#endregion

		#region Métodos Event Handle

		/// <summary>
		/// The tree is cleared each time its tab is selected. It is rebuilt only when the object is
		/// not being inserted or updated.
		/// </summary>
		private void cpoTabContainerListaTecnica_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.cpoTabContainerListaTecnica.SelectedTab == this.cpoTabListaTecnicaArvore)
			{
				this.cpoArvore.Nodes.Clear();

				// During INSERT or UPDATE the tree tab is left empty rather than rebuilt.
				if (this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.INSERT && this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.UPDATE)
					this.MontarArvoreProduto();
			}
		} // cpoTabContainerListaTecnica_SelectedIndexChanged()

		/// <summary>
		/// The server returns a string that LoadString turns into pairs of form component key and
		/// value, and each value is written into the matching field. The cast expects every
		/// returned key to name a BrabevexField on this form.
		/// </summary>
		private void DescobrirVisoesMaterial()
		{
			// Uses the material type currently in componTipo. TratarPreenchimentoTipoMaterial
			// calls this before rebuilding the tabs, so the values written here decide which tabs
			// appear.
			String strVisoesTipoMaterial = this.ObterVisoesTipoMaterial(Utilidades.ObterValorCampoInteiro(this.componTipo));

			BrabevexHashTable tabelaVisoes = new BrabevexHashTable();

			tabelaVisoes.LoadString(strVisoesTipoMaterial);

			foreach(object key in tabelaVisoes.Keys)
			{
				BrabevexField campoTela = (BrabevexField) this.FormCompon.Compons[key];
				campoTela.Validate(tabelaVisoes[key]);
			}
		}// DescobrirVisoesMaterial()

		/// <summary>
		/// Loads the product tree for the material whose id is in componAutoId into cpoArvore,
		/// using the DataSet returned by ObterArvoreProduto.
		/// </summary>
		private void MontarArvoreProduto()
		{
			DataSet resultadoConsulta = this.ObterArvoreProduto(Utilidades.ObterValorCampoInteiro(this.componAutoId));
			ManipuladorTreeView manipularTreeView = new ManipuladorTreeView(resultadoConsulta, this.cpoArvore);
			manipularTreeView.CarregarTreeView();
		} // MontarArvoreProduto()

		#endregion

		/// <summary>
		/// Each Obrigar method sets the Required flag on the key fields of one
		/// operational-parameter tab. Stock and production each cover two fields, and purchasing
		/// and sales one each.
		/// </summary>
		private void ObrigarParametrosOperacionaisCompras(bool obrigar)
		{
			this.componTempoProcessamentoCompra.Required = obrigar;

		} // ObrigarParametrosOperacionaisCompras()
		private void ObrigarParametrosOperacionaisEstoque(bool obrigar)
		{
			this.componLocalArmazenamento.Required = obrigar;
			this.componDgParametrosEstoque.Required = obrigar;

		} // ObrigarParametrosOperacionaisEstoque()
		private void ObrigarParametrosOperacionaisPlanejamento(bool obrigar)
		{
			this.componLoteMinimo.Required = obrigar;
			this.componLoteMultiplo.Required = obrigar;

		} // ObrigarParametrosOperacionaisPlanejamento()
		private void ObrigarParametrosOperacionaisProducao(bool obrigar)
		{
			this.componTempoProcessamentoProducao.Required = obrigar;
			this.componUnidadeConsumoProducao.Required = obrigar;

		} // ObrigarParametrosOperacionaisProducao()
		private void ObrigarParametrosOperacionaisVendas(bool obrigar)
		{
			this.componUnidadeVenda.Required = obrigar;

		} // ObrigarParametrosOperacionaisVendas()

		/// <summary>
		/// Reads the same five ExibirPO fields as the tab rebuild, so a tab's fields are required
		/// exactly when that tab is shown.
		/// </summary>
		private void TratarObrigatoriedadeParametrosOperacionais()
		{
			ObrigarParametrosOperacionaisCompras(Utilidades.ObterValorCampoBoolean(this.componExibirPOCompras));
			ObrigarParametrosOperacionaisEstoque(Utilidades.ObterValorCampoBoolean(this.componExibirPOEstoque));
			ObrigarParametrosOperacionaisPlanejamento(Utilidades.ObterValorCampoBoolean(this.componExibirPOPlanejamento));
			ObrigarParametrosOperacionaisProducao(Utilidades.ObterValorCampoBoolean(this.componExibirPOProducao));
			ObrigarParametrosOperacionaisVendas(Utilidades.ObterValorCampoBoolean(this.componExibirPOVendas));
		} // TratarObrigatoriedadeParametrosOperacionais()

		/// <summary>
		/// Validates the typed group. When the value changed and the text is not empty, the server
		/// must confirm that it is a detail group; otherwise message 7 is shown. Any exception,
		/// including a failed conversion of PKValue, shows message 2 with the original text. Both
		/// paths restore the previous PKValue and cancel.
		/// </summary>
		private void ValidarGrupo(CancelEventArgs e)
		{
			object valAnterior = this.componGrupo.PKValue;
			try
			{
				this.componGrupo.Validate(this.cpoGrupo.Text);
				if (this.componGrupo.ValueChanged && this.cpoGrupo.Text != ""
					&& !VerificarSeGrupoDetalhe(Convert.ToInt32(this.componGrupo.PKValue)))
				{
					// An empty group text skips the server check entirely, so clearing the group
					// is always accepted here.
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 7, "Valor invalidado: " + this.cpoGrupo.Text);
					this.Thread.Presentation.ShowException();
					this.componGrupo.Validate(valAnterior);
					e.Cancel = true;
					return;
				}
			}
			catch(Exception ex)
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 2, "Valor invalidado: " + this.cpoGrupo.Text + "   Exceção original: " + ex.Message);
				this.Thread.Presentation.ShowException();
				this.componGrupo.Validate(valAnterior);
				e.Cancel = true;
			}
		}// ValidarGrupo()

		/// <summary>
		/// Validates the description and, when it changed and is not empty, fills the abbreviation
		/// from it. The length is capped at the abbreviation's MaxLength.
		/// </summary>
		private void ValidarDescricao(CancelEventArgs e)
		{
			object valAnterior = this.componDescricao.EKValue;
			try
			{
				this.componDescricao.Validate(this.cpoDescricao.Text);
				if(this.componDescricao.ValueChanged &&	!this.cpoDescricao.Text.Equals(""))
				{ 
					int iIndexQueb = this.cpoDescricao.Text.IndexOf('\n');
					// tamanhoMax is the smaller of the abbreviation's MaxLength and the
					// description length, so Substring never runs past the end of the text.
					int tamanhoMax = this.cpoAbreviatura.MaxLength<this.cpoDescricao.Text.Length?this.cpoAbreviatura.MaxLength:this.cpoDescricao.Text.Length; 
					// Example with MaxLength 20 and the text "Parafuso M8\r\nAço inox": '\n' is at
					// index 12, which is below 20, so Substring(0, 11) gives "Parafuso M8" and
					// drops the '\r'. With no newline (index -1), or a newline at index 0, the
					// first tamanhoMax characters are used.
					if (iIndexQueb <1)
						componAbreviatura.Validate(this.cpoDescricao.Text.Substring(0,tamanhoMax));
					else if ( iIndexQueb< this.cpoAbreviatura.MaxLength)
						componAbreviatura.Validate(this.cpoDescricao.Text.Substring(0, iIndexQueb-1));
					else
						componAbreviatura.Validate(this.cpoDescricao.Text.Substring(0,tamanhoMax));
				}
			}
			catch(Exception ex)
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Valor invalidado: " + this.cpoDescricao.Text + " " + ex.Message);
				this.Thread.Presentation.ShowException();
				this.componDescricao.Validate(valAnterior);
				e.Cancel = true;
			}
		}// ValidarDescricao()

		/// <summary>
		/// The inner catch blocks raise a specific message, 11 for a bad type value and 12 for a
		/// failure while applying the type. The exception is then rethrown so that the outer catch
		/// shows it, restores the previous value and cancels.
		/// </summary>
		private void ValidarTipoMaterial(CancelEventArgs e)
		{
			object valAnterior = this.componTipo.EKValue;

			try
			{
				try
				{
					this.componTipo.Validate(this.cpoTipo.Text);
				}
				catch(Exception ex)
				{
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11 ,this.cpoTipo.Text);
					throw ex;
				}

				try
				{
					// The views and tabs are reapplied only when the type actually changed, so
					// revalidating the same type leaves the tabs as they are.
					if (this.componTipo.ValueChanged)
					{
						TratarPreenchimentoTipoMaterial();
					}
				}
				catch (Exception ex)
				{
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO , 12 , ex.Message);
					throw ex;
				}
			}
			catch
			{
				this.Thread.Presentation.ShowException();
				this.componTipo.Validate(valAnterior );
				e.Cancel = true;
			}
		}// ValidarTipoMaterial()

		/// <summary>
		/// With a type chosen, the server views are loaded and the tabs rebuilt. With the type
		/// cleared, all five flags are set to false, which hides every operational-parameter tab
		/// and clears their required flags.
		/// </summary>
		private void TratarPreenchimentoTipoMaterial()
		{
			if (!this.cpoTipo.Text.Equals(""))
			{
				this.DescobrirVisoesMaterial();
				this.DefinirVisualizacaoParametrosOperacionais();
			} // if
			else // limpa campos dependentes de visões, pois não foi escolhido nenhum tipo material
			{
				this.DefinirVisualizacaoParametrosOperacionais(false,false,false,false,false);
			} // else
		}
		
		/// <summary>
		/// Validates the stock unit. A change is refused while the material is being updated and
		/// the server reports stock for it. During insert, no stock check is made.
		/// </summary>
		private void ValidarUnidadeEstoque(CancelEventArgs e)
		{
			object valAnterior = this.componUnidadeEstoque.EKValue;

			try
			{
				this.componUnidadeEstoque.Validate(this.cpoUnidadeEstoque.Text);
				// The stock check runs last in the condition, so the server is called only for a
				// changed, non-empty unit during UPDATE.
				if (this.componUnidadeEstoque.ValueChanged && this.cpoUnidadeEstoque.Text != ""
					&& this.FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.UPDATE
					&& this.ExisteEstoque(Convert.ToInt32(this.componAutoId.PKValue)))
				{
					// Estono1 -> Para alterar a unidade de estoque, você deve zerar o estoque.
					this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 9, "Para alterar a unidade de estoque, você deve zerar o estoque.");
					this.Thread.Presentation.ShowException();
					this.componUnidadeEstoque.Validate(valAnterior);
					e.Cancel = true;
				} // if
			}
			catch
			{
				// Any exception during validation or the stock lookup shows message 5, restores
				// the previous value and cancels.
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 5, "Valor invalidado: " + this.cpoUnidadeEstoque.Text);			
				this.Thread.Presentation.ShowException();
				this.componUnidadeEstoque.Validate(valAnterior);
				e.Cancel = true;
			}
		}// ValidarUnidadeEstoque()

		/// <summary>
		/// When the purchase and stock units show the same non-empty text, the conversion factor
		/// must be exactly 1. For example, with both units "UN" and a factor of 2.5, message 10 is
		/// shown, the old factor is restored and the edit is cancelled.
		/// </summary>
		private void ValidarFatorConversao(CancelEventArgs e)
		{
			object valAnterior = this.componFatorConversao.EKValue;
			try
			{
				this.componFatorConversao.Validate(this.cpoFatorConversao.Text);
				if (this.componFatorConversao.ValueChanged && !this.cpoFatorConversao.Text.Equals(""))
				{
					// The units are compared by the text shown in their EK controls, not by their
					// key values.
					string unidadeCompra = this.componUnidadeCompra.EKControl.Text;
					string unidadeEstoque = this.componUnidadeEstoque.EKControl.Text;

					if (!unidadeCompra.Equals("") && !unidadeEstoque.Equals("") && unidadeCompra.Equals(unidadeEstoque))
					{
						decimal fatorConversao = Utilidades.ObterValorCampoDecimal(this.componFatorConversao);

						if (fatorConversao != 1.0M)
						{
							this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 10);
							this.Thread.Presentation.ShowException();
							this.componFatorConversao.Validate(valAnterior);
							e.Cancel = true;
						} // if
					} // if
				}
			}
			catch
			{
				// A factor that fails validation or conversion shows message 1 with the typed
				// text, restores the previous value and cancels.
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 1, "Valor inválido: " + this.cpoFatorConversao.Text);
				this.Thread.Presentation.ShowException();
				this.componFatorConversao.Validate(valAnterior);
				e.Cancel = true;
			}
		}// ValidarFatorConversao()

		/// <summary>
		/// Preenche os dados de um Material que foi clonado.
		/// </summary>
		/// <param name="dsMaterialClonado">Conjunto de dados contendo os dados do Material a ser preenchido.</param>
		private void PreecherDadosMaterialClonado(DataSet dsMaterialClonado)
		{
			// Preencher a tabela 'MATERIAIS.
			DataTable tbMateriais = new DataTable("Material");
			DataTable tbFornecedores = new DataTable("Fornecedores");
			DataTable tbVariacoes = new DataTable("Variantes");
			DataTable tbCodigosEquivalentes = new DataTable("CodigosEquivalentes");
			DataTable tbParamentrosCompraEstoque = new DataTable("ParamentrosCompraEstoque");
			DataTable tbFaixaMaterial = new DataTable("FaixaMaterial");

			// PreencherTabelaMateriais fills the table named "Material", which is then added to
			// the caller's DataSet.
			this.PreencherTabelaMateriais(tbMateriais);

			// DataTableCollection.Add throws if the DataSet already holds a table named
			// "Material", so the caller must pass a set without one.
			dsMaterialClonado.Tables.Add(tbMateriais);
		} // PreecherDadosMaterialClonado()
	} // End
} // namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
