/*
 * Lets the user pick payments to reverse. The caller's activation Hashtable can supply the
 * account. The finish action lists the matching payments in a checked list. Selecionar writes the
 * ticked payments back into that same Hashtable and closes the screen. pagamentos keeps the rows
 * in list order, so each checked index points to its row. Every new search clears the list and
 * replaces the table.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Choice of the payments a reversal document undoes (FrmDocumentoBancos' reversals grid N, which leaves its account's key in
	/// its activation's "ContaCaixaPagamentosEstorno"): "Pesquisar" lists the account's paid payments not yet reversed
	/// (ActSelecionarPagamentosEstornoSv); the ticked ones go back as "AutoIdPagamentos" (payment id = value) in the caller's activation.
	/// </summary>
	public class ActSelecionarPagamentosEstorno : ActBancos
	{
		/// <summary>
		/// These keys are shared with the caller's activation Hashtable: the account to preset, and
		/// the chosen payments returned.
		/// </summary>
		public const string CONTA = "ContaCaixaPagamentosEstorno", ESCOLHIDOS = "AutoIdPagamentos";
		private BrabevexUserObject componContaCaixa;
		private BrabevexDate componDataInicial, componDataFinal;
		private CheckedListBox cpoPagamentos;
		private Button btnSelecionar;
		/// <summary>
		/// Filled by Executado and read by btnSelecionar_Click. It is null before the first search
		/// and after a search that finds nothing.
		/// </summary>
		private DataTable pagamentos;

		public ActSelecionarPagamentosEstorno(BrabevexThreadContext thread) : base(thread, "4562", "Seleção de Pagamentos", "Pesquisar") { }

		protected override void Campos()
		{
			componContaCaixa = TelaBancos.Objeto(componBrabevexFrm, cpoBrabevexRoot, Thread.Presentation.ImageList, "ContaCaixa", "Conta/Caixa", true,
				"PelsaZa.SGE.Entidade.ContaCaixa", new BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelContaCaixa", "", "Conta/Caixa"),
				"BrabevexWord", "v,10", "BrabevexAlphaNum", "v,5");
			componDataInicial = TelaBancos.Campo<BrabevexDate>(componBrabevexFrm, cpoBrabevexRoot, "DataInicial", "Pagos a partir de", false, "BrabevexDate", "", 100);
			componDataFinal = TelaBancos.Campo<BrabevexDate>(componBrabevexFrm, cpoBrabevexRoot, "DataFinal", "Pagos até", false, "BrabevexDate", "", 100);
			cpoPagamentos = new CheckedListBox();
			cpoPagamentos.Name = "cpoPagamentos";
			// The root panel's Tag must hold an int; it is used as the top of the list, below the
			// fields laid out before it.
			cpoPagamentos.SetBounds(10, (int)cpoBrabevexRoot.Tag, 760, 260);
			cpoPagamentos.CheckOnClick = true;
			btnSelecionar = new Button();
			btnSelecionar.Name = "btnSelecionar";
			btnSelecionar.Text = "Selecionar";
			// 265 is the list's height of 260 plus a 5-pixel gap, so the button sits just under
			// the list.
			btnSelecionar.SetBounds(10, (int)cpoBrabevexRoot.Tag + 265, 100, 24);
			btnSelecionar.Click += new EventHandler(btnSelecionar_Click);
			cpoBrabevexRoot.Controls.AddRange(new Control[] { cpoPagamentos, btnSelecionar });
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			// Nothing is preset unless the caller's CustomValue is a Hashtable.
			Hashtable chamador = container == null ? null : container.ActivationInfo.CustomValue as Hashtable;
			// Convert.ToString(null) gives an empty string, so a missing account key skips the
			// preset instead of throwing.
			if (chamador != null && Convert.ToString(chamador[CONTA]).Length > 0)
				componContaCaixa.Validate(Convert.ToString(chamador[CONTA]));
		}

		protected override void Executado(DataSet resultado)
		{
			cpoPagamentos.Items.Clear();
			// The result needs a table named Pagamentos. Without one, pagamentos becomes null and
			// the empty-result message is shown.
			pagamentos = resultado == null || !resultado.Tables.Contains("Pagamentos") ? null : resultado.Tables["Pagamentos"];
			if (pagamentos == null || pagamentos.Rows.Count == 0) {
				MessageBox.Show(this, "Nenhum pagamento a estornar nesta conta.", Text);
				return;
			}
			foreach (DataRow row in pagamentos.Rows)
				cpoPagamentos.Items.Add(string.Format("{0:dd/MM/yyyy}  Doc. {1}  {2}  R$ {3:N2}", row["Data"], row["Documento"], row["Credor"], row["Valor"]));
		}

		private void btnSelecionar_Click(object sender, EventArgs e)
		{
			Hashtable chamador = Chamador == null ? null : Chamador.ActivationInfo.CustomValue as Hashtable;
			if (chamador == null)
				return;
			// Maps each ticked payment's AutoId to its value. If two rows share an AutoId, the
			// later row overwrites the earlier one.
			BrabevexHashTable escolhidos = new BrabevexHashTable();
			foreach (int i in cpoPagamentos.CheckedIndices)
				escolhidos[Convert.ToInt32(pagamentos.Rows[i]["AutoId"])] = Convert.ToDecimal(pagamentos.Rows[i]["Valor"]);
			// With nothing ticked the key is removed, so the caller never reads a selection left
			// from an earlier pick.
			if (escolhidos.Count > 0)
				chamador[ESCOLHIDOS] = escolhidos.ToString();
			else
				chamador.Remove(ESCOLHIDOS);
			// Closes through the base close path, which runs ClosePre, Close and ClosePos.
			btnBrabevexClose_Click(sender, e);
		}
	}
}
