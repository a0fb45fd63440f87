/*
 * Turns the form's ListView filters into XML strings, maps the legal-treatment combo text to a
 * code, and builds the final search result that is passed back through the session. Each ObterIds
 * method builds a DataTable whose columns mirror one filter list. It fills the table from the
 * checked items or, when none are checked, from every item, and serializes it with
 * DataSet.WriteXml. GerarRetorno takes only the checked document rows, stores them with their
 * schema under RETORNO_PESQUISA and closes the form. The mark-all checkboxes, clear links and
 * advance-payment selection keep those lists and the finish button in step.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Data.SqlClient;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;



namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
	public partial class ActSelecaoGeralDocumentosReceber : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Responsável em obter a informação do "Tratamento dos Jurídicos".
		/// Obs.: Esta informação é obtida do Combo informado.
		/// </summary>
		/// <returns>String com a informação do tratamento do jurídico. Exemplos: ('CJ', 'NCJ', 'TD').</returns>
		private string ObterTratamentoJuricico(ComboBox combo)
		{
			string informacao = "";

			// The match is on the exact display text, so renaming a combo entry sends it to the
			// default branch.
			switch(combo.Text)
			{
				case "Todos":					informacao = Todos;								break;
				case "Que constituem jurídico":	informacao = Constituem_Juridico;				break;
				case "Que não constituem jurídico":		informacao = Nao_Constituem_Juridico;	break;
				default:						informacao = Todos;								break;
			}

			return informacao;
		}		
	
		/// <summary>
		/// Responsável em obter a lista de Ids's dos registros selecionados/marcados no componente do tipo "ListView" do Tipo de Recebimento.
		/// </summary>
		/// <param name="dgTipoRecebimentos">Componente do tipo "ListView" que contém os registros.</param>
		/// <returns>Uma string XML com a lista de Ids's dos registros selecionados/marcados.</returns>
		private string ObterIdsTiposRecebimentos(ListView dgTipoRecebimentos)
		{
			DataSet dsIds			= new DataSet();
			DataTable dtIds			= new DataTable("TiposRecebimentos");

			// One array is reused for every row; DataTable.Rows.Add copies the values into a new
			// row, so overwriting index 0 on the next pass does not alter rows already added.
			object[] contentTmp	= new object[1];

			// AutoId is typed Int32 but is filled from subitem text, so the DataTable converts the
			// text on Rows.Add; the second column of each item must therefore hold an integer in
			// text form.
			dtIds.Columns.Add( "AutoId", Type.GetType("System.Int32"));

			// With nothing checked, the whole list is sent, so "none checked" means "no
			// restriction" rather than "nothing selected". For example, 3 items with 0 checked
			// produce 3 rows.
			if (dgTipoRecebimentos.CheckedItems.Count > 0)
			{
				foreach (ListViewItem Item in dgTipoRecebimentos.CheckedItems)
				{
					// Subitem 1, the second column, carries the id; each item needs at least two
					// subitems or the indexer throws.
					contentTmp[0]	= Item.SubItems[1].Text;
					dtIds.Rows.Add(contentTmp);
				}
			}
			else
			{
				foreach (ListViewItem Item in dgTipoRecebimentos.Items)
				{
					contentTmp[0]	= Item.SubItems[1].Text;
					dtIds.Rows.Add(contentTmp);
				}
			}
			dsIds.Tables.Add(dtIds);

			//	Escrever ids
			StringBuilder strBuilder = new StringBuilder();
			TextWriter writer9       = new StringWriter(strBuilder);
			dsIds.WriteXml(writer9);

			// Rows can only be zero when the list itself is empty, because of the fallback above.
			// In that case the XML already written is discarded and an empty string signals "no
			// filter".
			if (dtIds.Rows.Count <= 0)
				return "";

			return strBuilder.ToString();
		}

		/// <summary>
		/// Responsável em obter a lista de Ids's dos registros selecionados/marcados no componente do tipo "ListView" dos Complementares de Recebimentos.
		/// </summary>
		/// <param name="dgLancamentos">Componente do tipo "ListView" que contém os registros.</param>
		/// <returns>Uma string XML com a lista de Ids's dos registros selecionados/marcados.</returns>
		private string ObterIdsLancamentosComplementares(ListView dgLancamentos)
		{
			DataSet dsIds			= new DataSet();
			DataTable dtIds			= new DataTable("LancamentosComplementares");

			object[] contentTmp	= new object[1];

			// Only AutoId is set below; Recebimento, Tipo and Valor stay null in every row, so the
			// written XML carries just the id for each entry.
			dtIds.Columns.Add( "AutoId", Type.GetType("System.Int32"));
			dtIds.Columns.Add( "Recebimento", Type.GetType("System.Int32"));
			dtIds.Columns.Add( "Tipo", Type.GetType("System.Int32"));
			dtIds.Columns.Add( "Valor",		Type.GetType("System.Decimal"));

			if (dgLancamentos.CheckedItems.Count > 0)
			{
				foreach (ListViewItem Item in dgLancamentos.CheckedItems)
				{
					// Same id source as the other id lists: the text of subitem 1 converted to
					// Int32 by the DataTable.
					contentTmp[0]	= Item.SubItems[1].Text;
					dtIds.Rows.Add(contentTmp);
				}
			}
			else
			{
				foreach (ListViewItem Item in dgLancamentos.Items)
				{
					contentTmp[0]	= Item.SubItems[1].Text;
					dtIds.Rows.Add(contentTmp);
				}
			}
			dsIds.Tables.Add(dtIds);

			//	Escrever ids
			StringBuilder strBuilder = new StringBuilder();
			TextWriter writer9       = new StringWriter(strBuilder);
			dsIds.WriteXml(writer9);

			// An empty string is returned only when the list has no items at all.
			if (dtIds.Rows.Count <= 0)
				return "";

			return strBuilder.ToString();
		}

		/// <summary>
		/// Responsável em obter a lista de Ids's dos registros selecionados/marcados no componente do tipo "ListView" dos Recebimentos.
		/// </summary>
		/// <param name="dgRecebimentos">Componente do tipo "ListView" que contém os registros.</param>
		/// <returns>Uma string XML com a lista de Ids's dos registros selecionados/marcados.</returns>
		private string ObterIdsRecebimentos(ListView dgRecebimentos)
		{
			DataSet dsIds			= new DataSet();
			DataTable dtIds			= new DataTable("Recebimentos");

			// These five columns must match, by position and count, the DataRow stored in each
			// item's Tag, since the whole ItemArray is copied positionally below.
			dtIds.Columns.Add( "AutoId",			Type.GetType("System.Int32"));
			dtIds.Columns.Add( "Documento",			Type.GetType("System.String"));
			dtIds.Columns.Add( "DocumentoBaixa",	Type.GetType("System.String"));
			dtIds.Columns.Add( "Valor",				Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "Observacao",		Type.GetType("System.String"));

			if (dgRecebimentos.CheckedItems.Count > 0)
			{
				// Each item's Tag must hold a DataRow; the cast fails for any other object.
				// Rows.Add assigns the values in order and converts each one to the column type
				// declared above.
				foreach (ListViewItem Item in dgRecebimentos.CheckedItems)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}
			else
			{
				foreach (ListViewItem Item in dgRecebimentos.Items)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}
			dsIds.Tables.Add(dtIds);

			//	Escrever ids
			StringBuilder strBuilder = new StringBuilder();
			TextWriter writer9       = new StringWriter(strBuilder);
			dsIds.WriteXml(writer9);

			if (dtIds.Rows.Count <= 0)
				return "";

			return strBuilder.ToString();
		}

		/// <summary>
		/// Responsável em obter a lista de Ids's dos registros selecionados/marcados no componente do tipo "ListView" dos Documentos a Receber.
		/// </summary>
		/// <param name="dgDocs">Componente do tipo "ListView" que contém os registros.</param>
		/// <returns>Uma string XML com a lista de Ids's dos registros selecionados/marcados.</returns>
		private string ObterIdsDocumentosReceber(ListView dgDocs)
		{
			DataSet		dsIds	= new DataSet();
			// The table is created without a name, so its XML element name comes from the
			// DataSet's default naming rather than a name given here.
			DataTable	dtIds	= new DataTable();

			dtIds.Columns.Add( "AutoId",						Type.GetType("System.Int32"));
			dtIds.Columns.Add( "Empresa",						Type.GetType("System.String"));
			dtIds.Columns.Add( "NumeroDocumento",				Type.GetType("System.String"));
			dtIds.Columns.Add( "TipoDocumento",					Type.GetType("System.String"));
			dtIds.Columns.Add( "Cliente",						Type.GetType("System.String"));
			dtIds.Columns.Add( "AgenteRecebedor",				Type.GetType("System.String"));
			dtIds.Columns.Add( "TipoOperacao",					Type.GetType("System.String"));
			// Renegociacao is added without a type, so it defaults to string.
			dtIds.Columns.Add( "Renegociacao");
			dtIds.Columns.Add( "AgenteComercial",				Type.GetType("System.String"));
			dtIds.Columns.Add( "DataEmissao",					Type.GetType("System.DateTime"));
			dtIds.Columns.Add( "DataVencimento",				Type.GetType("System.DateTime"));
			dtIds.Columns.Add( "ValorDocumento",				Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "Desconto",						Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "ValorReceber",					Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "ValorRenegociado",				Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "TotalRecebido",					Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "TotalPrincipalRecebido",		Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "ValorDebitadoAdiantamento",		Type.GetType("System.Decimal"));
			dtIds.Columns.Add( "Observacao",					Type.GetType("System.String"));
			dtIds.Columns.Add( "Status",						Type.GetType("System.String"));

			// Same rule as the other lists: the checked rows if any are checked, otherwise every
			// row.
			if (dgDocs.CheckedItems.Count > 0)
			{
				foreach (ListViewItem Item in dgDocs.CheckedItems)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}
			else
			{
				foreach (ListViewItem Item in dgDocs.Items)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}

			dsIds.Tables.Add(dtIds);

			StringBuilder strBuilder = new StringBuilder();
			TextWriter writer9       = new StringWriter(strBuilder);
			dsIds.WriteXml(writer9);

			if (dtIds.Rows.Count <= 0)
				return "";

			return strBuilder.ToString();
		}

		/// <summary>
		/// Responsável em obter a lista de Ids's dos registros selecionados/marcados no componente do tipo "ListView" dos Adiantamentos.
		/// </summary>
		/// <param name="dgDocs">Componente do tipo "ListView" que contém os registros.</param>
		/// <returns>Uma string XML com a lista de Ids's dos registros selecionados/marcados.</returns>
		private string ObterIdsAdiantamentos(ListView dgDocs)
		{
			DataSet		dsIds	= new DataSet();
			// Like the documents table, this one is unnamed, so its element name is left to the
			// DataSet.
			DataTable	dtIds	= new DataTable();

			dtIds.Columns.Add( "AutoId",						Type.GetType("System.Int32"));
			dtIds.Columns.Add( "Empresa",						Type.GetType("System.String"));
			dtIds.Columns.Add( "NumeroDocumento",				Type.GetType("System.String"));
			dtIds.Columns.Add( "TipoDocumento",					Type.GetType("System.String"));
			dtIds.Columns.Add( "Cliente",						Type.GetType("System.String"));
			dtIds.Columns.Add( "AgenteRecebedor",				Type.GetType("System.String"));
			dtIds.Columns.Add( "TipoOperacao",					Type.GetType("System.String"));
			// Unlike the documents table, there is no AgenteComercial column here. The Tag rows
			// must follow this 19-column order, or values shift into the wrong columns.
			dtIds.Columns.Add( "Renegociacao");
			dtIds.Columns.Add( "DataEmissao",					Type.GetType("System.DateTime"));
			dtIds.Columns.Add( "DataVencimento",				Type.GetType("System.DateTime"));
			// The monetary columns are typed String in this table, so decimal values coming from
			// the Tag rows are stored and written as text.
			dtIds.Columns.Add( "ValorDocumento",				Type.GetType("System.String"));
			dtIds.Columns.Add( "Desconto",						Type.GetType("System.String"));
			dtIds.Columns.Add( "ValorReceber",					Type.GetType("System.String"));
			dtIds.Columns.Add( "ValorRenegociado",				Type.GetType("System.String"));
			dtIds.Columns.Add( "TotalRecebido",					Type.GetType("System.String"));
			dtIds.Columns.Add( "TotalPrincipalRecebido",		Type.GetType("System.String"));
			dtIds.Columns.Add( "ValorDebitadoAdiantamento",		Type.GetType("System.String"));
			dtIds.Columns.Add( "Observacao",					Type.GetType("System.String"));
			dtIds.Columns.Add( "Status",						Type.GetType("System.String"));

			// Checked rows are used when there are any; otherwise every advance-payment row is
			// sent.
			if (dgDocs.CheckedItems.Count > 0)
			{
				foreach (ListViewItem Item in dgDocs.CheckedItems)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}
			else
			{
				foreach (ListViewItem Item in dgDocs.Items)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}

			dsIds.Tables.Add(dtIds);

			StringBuilder strBuilder = new StringBuilder();
			TextWriter writer9       = new StringWriter(strBuilder);
			dsIds.WriteXml(writer9);

			if (dtIds.Rows.Count <= 0)
				return "";

			return strBuilder.ToString();
		}

		/// <summary>
		/// Responsável em obter a lista de Ids's dos registros selecionados/marcados no componente do tipo "ListView" dos Documentos de Baixas de Recebimentos.
		/// </summary>
		/// <param name="dgDocs">Componente do tipo "ListView" que contém os registros.</param>
		/// <returns>Uma string XML com a lista de Ids's dos registros selecionados/marcados.</returns>
		private string ObterIdsDocumentosBaixa(ListView dgDocs)
		{
			DataSet		dsIds	= new DataSet();
			DataTable	dtIds	= new DataTable();

			dtIds.Columns.Add( "AutoId",				Type.GetType("System.Int32"));
			dtIds.Columns.Add( "NumeroDocumento",		Type.GetType("System.String"));
			dtIds.Columns.Add( "AgenteRecebedor",		Type.GetType("System.String"));
			dtIds.Columns.Add( "TipoRecebimento",		Type.GetType("System.String"));
			dtIds.Columns.Add( "DataDocumento",			Type.GetType("System.DateTime"));
			dtIds.Columns.Add( "DataRecebimento",		Type.GetType("System.DateTime"));
			// The column name contains an accented character, so that character also appears in
			// the XML element name produced by WriteXml.
			dtIds.Columns.Add( "DataCrédito",			Type.GetType("System.DateTime"));
			dtIds.Columns.Add( "ValorTotal",			Type.GetType("System.Decimal"));

			// Same fallback as the other lists: all rows are used when none are checked.
			if (dgDocs.CheckedItems.Count > 0)
			{
				foreach (ListViewItem Item in dgDocs.CheckedItems)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}
			else
			{
				foreach (ListViewItem Item in dgDocs.Items)
					dtIds.Rows.Add( ((DataRow)Item.Tag).ItemArray );
			}
			dsIds.Tables.Add(dtIds);

			StringBuilder strBuilder = new StringBuilder();
			TextWriter writer9       = new StringWriter(strBuilder);
			dsIds.WriteXml(writer9);

			if (dtIds.Rows.Count <= 0)
				return "";

			return strBuilder.ToString();
		}
		
		/// <summary>
		/// Efetua as regras necessarias para gerar o retorno da pesquisa.
		/// </summary>
		private void GerarRetorno()
		{
			// The DataSet and table names become the XML root and row element names, so whoever
			// reads RETORNO_PESQUISA depends on them.
			DataSet		ds		= new DataSet("DataSetRetorno");

			DataTable	dtTable = new DataTable("TabelaRetorno");
			dtTable.Columns.Add( "AutoId",						Type.GetType("System.Int32"));
			dtTable.Columns.Add( "Empresa",						Type.GetType("System.String"));
			dtTable.Columns.Add( "NumeroDocumento",				Type.GetType("System.String"));
			dtTable.Columns.Add( "TipoDocumento",				Type.GetType("System.String"));
			// This table has a Serie column at position 5, which the documents id table lacks. The
			// Tag rows of dgFiltroDocumento must therefore follow this 20-column layout.
			dtTable.Columns.Add( "Serie",						Type.GetType("System.String"));
			dtTable.Columns.Add( "Cliente",						Type.GetType("System.String"));
			dtTable.Columns.Add( "AgenteRecebedor",				Type.GetType("System.String"));
			dtTable.Columns.Add( "TipoOperacao",				Type.GetType("System.String"));
			dtTable.Columns.Add( "Renegociacao",				Type.GetType("System.String"));
			dtTable.Columns.Add( "DataEmissao",					Type.GetType("System.DateTime"));
			dtTable.Columns.Add( "DataVencimento",				Type.GetType("System.DateTime"));
			dtTable.Columns.Add( "ValorDocumento",				Type.GetType("System.Decimal"));
			dtTable.Columns.Add( "Desconto",					Type.GetType("System.Decimal"));
			dtTable.Columns.Add( "ValorReceber",				Type.GetType("System.Decimal"));
			dtTable.Columns.Add( "ValorRenegociado",			Type.GetType("System.Decimal"));
			dtTable.Columns.Add( "TotalRecebido",				Type.GetType("System.Decimal"));
			dtTable.Columns.Add( "TotalPrincipalRecebido",		Type.GetType("System.Decimal"));
			dtTable.Columns.Add( "ValorDebitadoAdiantamento",	Type.GetType("System.Decimal"));
			dtTable.Columns.Add( "Observacao",					Type.GetType("System.String"));
			dtTable.Columns.Add( "Status",						Type.GetType("System.String"));

			// There is no fallback to every item here; only checked documents are returned. The
			// finish button is shown only while at least one is checked.
			foreach (ListViewItem Item in dgFiltroDocumento.CheckedItems)
				dtTable.Rows.Add( ((DataRow)Item.Tag).ItemArray );

			ds.Tables.Add(dtTable);

			// Any earlier result is removed first, so the key holds only the result of this
			// search.
			if (Thread.Session.CustomValue.ContainsKey(RETORNO_PESQUISA))
				Thread.Session.CustomValue.Remove(RETORNO_PESQUISA);

			StringBuilder strBuilder = new StringBuilder();
			TextWriter writer9       = new StringWriter(strBuilder);
			// The schema is written with the data, so a reader can rebuild the typed columns, such
			// as DateTime and Decimal, instead of plain strings.
			ds.WriteXml(writer9, XmlWriteMode.WriteSchema);

			Thread.Session.CustomValue.Add(RETORNO_PESQUISA, (strBuilder.ToString()));

			// The form closes only after the result is stored, so the caller finds it in the
			// session once the form is gone.
			this.Close();
		}

		/// <summary>
		/// Responsável em realizar marcar todos os registros no componente do tipo "ListView".
		/// </summary>
		/// <param name="dgdados">Componente "ListView".</param>
		/// <param name="check">True (para marcar todos) ou False (para desmarcar todos).</param>
		private void MarcarTodos(ListView dgdados, bool check)
		{
			// Each item is set one at a time, and setting Checked raises the ListView's check
			// events for that item.
			for (int i = 0; i < dgdados.Items.Count; i++)
				dgdados.Items[i].Checked = check;
		}

		/// <summary>
		/// Wires the seven mark-all checkboxes to their lists. Each call adds another subscription,
		/// so it is meant to run once per form.
		/// </summary>
		private void IniciarMarcarTodos()
		{
			cpoMarcarTodosTipoRecebRecb.CheckedChanged		+= new EventHandler(cpoMarcarTodosTipoRecebRecb_CheckedChanged);
			cpoMarcarTodosDoc.CheckedChanged				+= new EventHandler(cpoMarcarTodosDoc_CheckedChanged);
			cpoMarcarTodosTipoRecebDoc.CheckedChanged		+= new EventHandler(cpoMarcarTodosTipoRecebDoc_CheckedChanged);
			cpoMarcarTodosDocBaixa.CheckedChanged			+= new EventHandler(cpoMarcarTodosDocBaixa_CheckedChanged);
			cpoMarcarTodosRecebimento.CheckedChanged		+= new EventHandler(cpoMarcarTodosRecebimento_CheckedChanged);
			cpoMarcarTodosCDCompReceb.CheckedChanged		+= new EventHandler(cpoMarcarTodosCDCompReceb_CheckedChanged);
			cpoMarcarTodosAdiantamento.CheckedChanged		+= new EventHandler(cpoMarcarTodosAdiantamento_CheckedChanged);
		}

		#region CheckedChanged's
		private void cpoMarcarTodosTipoRecebRecb_CheckedChanged(object sender, EventArgs e)
		{
			MarcarTodos(dgFiltroTipoRecebimentoRecebimento, cpoMarcarTodosTipoRecebRecb.Checked);
		}

		private void cpoMarcarTodosDoc_CheckedChanged(object sender, EventArgs e)
		{
			MarcarTodos(dgFiltroDocumento, cpoMarcarTodosDoc.Checked);
		}

		private void cpoMarcarTodosTipoRecebDoc_CheckedChanged(object sender, EventArgs e)
		{
			MarcarTodos(dgFiltroTipoRecebimentoDoc, cpoMarcarTodosTipoRecebDoc.Checked);
		}

		private void cpoMarcarTodosDocBaixa_CheckedChanged(object sender, EventArgs e)
		{
			MarcarTodos(dgFiltroDocBaixa, cpoMarcarTodosDocBaixa.Checked);
		}
		
		private void cpoMarcarTodosRecebimento_CheckedChanged(object sender, EventArgs e)
		{
			MarcarTodos(dgFiltroRecebimentoReceber, cpoMarcarTodosRecebimento.Checked);
		}

		private void cpoMarcarTodosCDCompReceb_CheckedChanged(object sender, EventArgs e)
		{
			MarcarTodos(dgFiltroCDComplementarReceb, cpoMarcarTodosCDCompReceb.Checked);
		}

		private void cpoMarcarTodosAdiantamento_CheckedChanged(object sender, EventArgs e)
		{
			MarcarTodos(dgFiltroAdiantamento, cpoMarcarTodosAdiantamento.Checked);
		}
		#endregion
		
		#region Métodos de Selecões para Filtragem "Adiantamentos"
		private void ChamarSelecaoAdiantamento()
		{
			// The MULTI_SELECAO flag is present only for the duration of CallActionForm and is
			// removed right after the call returns.
			Thread.CustomValue.Add("MULTI_SELECAO", 1);

			BrabevexActionForm.CallActionForm(
				new BrabevexProviderInfo("", "ActDocumentosdeAdiantamento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "ActDocumentosdeAdiantamento", "", "Selecionar Documentos de Adiantamento"), null,
				this.componBrabevexFrm,
				Thread);

			Thread.CustomValue.Remove("MULTI_SELECAO");

			// The list is cleared before the result is read, so if no filter is returned the
			// advance-payment list stays empty.
			dgFiltroAdiantamento.Items.Clear();

			if (Thread.Session.CustomValue.ContainsKey("FILTRO_ADIANTAMENTOS"))
			{
				// The key is removed only after RecuperarAdiantamentos has run, so a later call
				// does not pick up this selection again.
				DataSet dsQuery = this.RecuperarAdiantamentos();

				Thread.Session.CustomValue.Remove("FILTRO_ADIANTAMENTOS");

				// Rows are shown only when a DataSet came back with at least one row in its first
				// table.
				if ((dsQuery != null) && (dsQuery.Tables[0].Rows.Count > 0))
				{
					// The manipuladorListView field is replaced on each selection and now points
					// at the advance-payment list.
					this.manipuladorListView = new ManipuladorListView(this.dgFiltroAdiantamento, dsQuery.Tables[0].Rows);
					this.manipuladorListView.AssociarDados();
					this.manipuladorListView.AlternarCorLinhas();
				}
			}
		}
		#endregion
		
		#region Eventos de Botões e Links
		private void dgFiltroDocumento_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// ItemCheck fires before the change is applied, so CheckedItems.Count still holds the
			// old count. A count of 1 while unchecking means the last checked document is being
			// cleared, so the finish button is hidden.
			if (e.NewValue == CheckState.Unchecked && dgFiltroDocumento.CheckedItems.Count == 1)
				btnBrabevexFinish.Visible = false;

			// A count is never negative, so checking any document shows the finish button.
			if (e.NewValue == CheckState.Checked && dgFiltroDocumento.CheckedItems.Count >= 0)
				btnBrabevexFinish.Visible = true;
		}

		private void btnLimparDocBaixa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dgFiltroDocBaixa.Items.Clear();
			// Resetting the mark-all box raises CheckedChanged only if it was ticked. MarcarTodos
			// then runs over an empty list and changes nothing.
			this.cpoMarcarTodosDocBaixa.Checked = false;
		}

		private void btnLimparRecebimentos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dgFiltroRecebimentoReceber.Items.Clear();
			// As with the document-baixa list, untoggling mark-all after the clear runs
			// MarcarTodos over zero items.
			this.cpoMarcarTodosRecebimento.Checked = false;
		}

		private void btnLimparDoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dgFiltroDocumento.Items.Clear();
			// Clearing the documents list does not raise ItemCheck, so the finish button is hidden
			// here, as nothing is left ticked.
			btnBrabevexFinish.Visible = false;
			// The mark-all box is reset after the clear, so any CheckedChanged it raises finds no
			// items to change.
			this.cpoMarcarTodosDoc.Checked = false;
		}
		#endregion
	}
}
