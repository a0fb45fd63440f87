/*
 * Authorizes commitment payments by reusing the selection screen's filters and search. It turns
 * the grid into a framework expand grid whose rows are edited in a row screen. Each commitment
 * found becomes one row, with its whole balance to authorise preset as the authorised amount.
 * "Autorizar" pushes the barcode divergence notes from the activation values into a hidden field,
 * executes the form and, on success, discards the notes and searches again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>
	/// Payment authorisation of commitments: the selection of ActAcaoSelecaoDocumento lists the commitments with an amount still to
	/// authorise in grid "Compromissos", each offered for its whole balance, whose rows ParDadosAutorizacaoPg (frm 687) shows with their
	/// barcode and its check (the divergence notes it keeps in this screen's activation values, "HistoricoCodigoBarras");
	/// "Autorizar" sends the grid and the notes to the server (ActAutorizarCompromissosSv).
	/// </summary>
	public class ActAutorizarCompromissos : ActAcaoSelecaoDocumento
	{
		/// <summary>
		/// The expand grid that replaces the base checkbox list, and the hidden field that carries
		/// the barcode notes to the server.
		/// </summary>
		private BrabevexGrid componDgCompromissos;
		private BrabevexText componHistoricoCodigoBarras;

		public ActAutorizarCompromissos(BrabevexThreadContext thread) : base(thread)
		{
			componHistoricoCodigoBarras = new BrabevexText();
			componHistoricoCodigoBarras.Name = "HistoricoCodigoBarras";
			componHistoricoCodigoBarras.SourceName = "HistoricoCodigoBarras";
			componHistoricoCodigoBarras.Container = FormCompon;
			componHistoricoCodigoBarras.Required = false;
			componHistoricoCodigoBarras.Visible = false;
			componHistoricoCodigoBarras.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,4000", "");

			ListView lista = (ListView)Controls.Find("dgCompromissos", true)[0];
			lista.CheckBoxes = false;
			lista.View = View.Details;
			lista.FullRowSelect = true;
			Controls.Find("cpoMarcarTodos", true)[0].Visible = false;
			componDgCompromissos = new BrabevexGrid();
			componDgCompromissos.Name = "Compromissos";
			componDgCompromissos.ObjectName = "Compromissos";
			componDgCompromissos.Container = FormCompon;
			componDgCompromissos.LabelControl = (LinkLabel)Controls.Find("lblCompromissos", true)[0];
			componDgCompromissos.GridControl = lista;
			// EXPAND rows open ParDadosAutorizacaoPg to show or edit one commitment.
			componDgCompromissos.GridType = BrabevexGrid.GRID_TYPE.EXPAND;
			componDgCompromissos.ExpandProvider = new BrabevexProviderInfo("", "ParDadosAutorizacaoPg", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ParDadosAutorizacaoPg", "", "frm:687", "Dados da Autorização");
			// BrabevexPKey and AutoID are hidden columns; the others are shown with a display
			// length of 14.
			Coluna(new BrabevexNumColumn(), "BrabevexPKey", "BrabevexPKey", "BrabevexNatural", "v,9", false);
			Coluna(new BrabevexTextColumn(), "Documento", "Documento", "BrabevexString", "v,20", true);
			Coluna(new BrabevexNumColumn(), "Parcela", "Parcela", "BrabevexInteger", "v,3", true);
			Coluna(new BrabevexDateColumn(), "DataVencimento", "Vencimento", "BrabevexDate", "", true);
			Coluna(new BrabevexTextColumn(), "Situacao", "Situação", "BrabevexString", "v,16", true);
			Coluna(new BrabevexNumColumn(), "TotalPagar", "Total a Pagar", "BrabevexCurrency", "", true);
			Coluna(new BrabevexNumColumn(), "ValorJaAutorizado", "Já Autorizado", "BrabevexCurrency", "", true);
			Coluna(new BrabevexNumColumn(), "ValorAAutorizar", "A Autorizar", "BrabevexCurrency", "", true);
			Coluna(new BrabevexNumColumn(), "ValorAutorizado", "Autorizado", "BrabevexCurrency", "", true);
			Coluna(new BrabevexTextColumn(), "AutoID", "AutoID", "BrabevexString", "v,10", false);
			// rows come from the search only
			componDgCompromissos.NewHandler = delegate { };
			// Each grid handler only runs the framework's pre, main and post calls in order.
			componDgCompromissos.ExpandHandler = delegate
			{
				componDgCompromissos.ExpandObjectPre();
				componDgCompromissos.ExpandObject();
				componDgCompromissos.ExpandObjectPos();
			};
			componDgCompromissos.UndoHandler = delegate
			{
				componDgCompromissos.UndoObjectEventPre();
				componDgCompromissos.UndoObjectEventPos(componDgCompromissos.UndoObjectEvent());
			};
			componDgCompromissos.MountColumnsHandler = delegate(ref bool hasAppCols)
			{
				componDgCompromissos.MountColumnsPre();
				componDgCompromissos.MountColumns(ref hasAppCols);
				componDgCompromissos.MountColumnsPos();
			};
			componDgCompromissos.FillHandler = delegate(bool refreshing, ref bool hasModifiedRows)
			{
				Color cor;
				componDgCompromissos.FillPre(refreshing, out cor);
				componDgCompromissos.Fill(refreshing, cor, ref hasModifiedRows);
				componDgCompromissos.FillPos(refreshing);
			};
			componDgCompromissos.MountRowHandler = delegate(DataRow objRow, int rowIndex, ref bool modified)
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE evento;
				Brabevex.Collections.BrabevexHashTable calculados;
				componDgCompromissos.MountRowPre(objRow, out evento, out calculados, ref modified);
				ListViewItem linha = componDgCompromissos.MountRow(objRow, evento, calculados, rowIndex);
				componDgCompromissos.MountRowPos(linha);
				return linha;
			};
			// Set after the base wiring, so the finish link authorizes instead of handing rows
			// back to an opener.
			FormCompon.FinishHandler = new LinkLabelLinkClickedEventHandler(Autorizar_LinkClicked);
		}

		/// <summary>
		/// Registers one grid column; every column gets DataLength 15, and hidden columns get a
		/// display length of 0.
		/// </summary>
		private void Coluna(BrabevexColumn coluna, string nome, string rotulo, string tipo, string complemento, bool visivel)
		{
			coluna.Name = nome;
			coluna.SourceName = nome;
			coluna.Container = componDgCompromissos;
			coluna.Label = rotulo;
			coluna.DataLength = 15;
			coluna.PfLength = visivel ? 14 : 0;
			coluna.Visible = visivel;
			coluna.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", tipo, complemento, "");
		}

		/// <summary>
		/// Replaces the base Prepare instead of extending it: the action form is prepared, and the
		/// finish link and window title are renamed.
		/// </summary>
		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			FormCompon.Prepare(activationInfo, container, returnedInfo);
			Controls.Find("btnBrabevexFinish", true)[0].Text = "Autorizar";
			Text = "Autorização de Compromissos";
		}

		/// <summary>One grid row per commitment found, through the row screen (its fields of the same names).</summary>
		protected override void MostrarCompromissos(DataSet compromissos)
		{
			Utilidades.LimparGrid(componDgCompromissos);
			BrabevexParameterForm linha = componDgCompromissos.GetExpandParameterForm().FormCompon;
			// With no table in the result the loop runs over an empty row set, and the row screen
			// is still closed below.
			foreach (DataRow compromisso in compromissos.Tables.Count > 0 ? compromissos.Tables[0].Rows : new DataTable().Rows)
			{
				// Opens a new row in the row screen for this commitment.
				linha.NewHandler(null, null);
				// Renames the column so it matches the row screen's "AutoID" field.
				compromisso.Table.Columns["AutoId"].ColumnName = "AutoID";
				Utilidades.PreencherCamposFormulario(linha, compromisso, true, false, true);
				// Offers the whole balance: a ValorAAutorizar of 150.00 presets ValorAutorizado to
				// 150.00.
				Utilidades.PreencherCampoFormulario(linha, "ValorAutorizado", compromisso["ValorAAutorizar"], true);
			}
			linha.CloseHandler(null, null);
			// After the row screen closes, the grid is refilled with the modified flag set.
			bool modificado = true;
			componDgCompromissos.FillHandler(true, ref modificado);
		}

		/// <summary>Sends the rows with an amount authorised and the barcode notes to the server (which refuses when no row has one).</summary>
		public void Autorizar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Reads the notes the row screen left in the activation values, or an empty string
				// when there are none, so Execute sends them with the grid.
				componHistoricoCodigoBarras.Validate(Convert.ToString(FormCompon.ActivationInfo.CustomValue["HistoricoCodigoBarras"] ?? ""));
				bool agendado, sucesso;
				DataSet resultado;
				FormCompon.ExecutePre();
				FormCompon.Execute(out agendado, out sucesso, out resultado);
				FormCompon.ExecutePos();
				// On failure the notes stay in the activation values for another attempt.
				if (!sucesso)
				{
					Thread.Presentation.ShowException();
					return;
				}
				// Dropping the notes after success means stale divergences are not sent with the
				// next authorization.
				FormCompon.ActivationInfo.CustomValue.Remove("HistoricoCodigoBarras");
				MessageBox.Show(this, "Compromissos autorizados.", Text);
				// Searching again reloads the balances that were just authorized.
				btnPesquisar_Click(null, null);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
	}
}
