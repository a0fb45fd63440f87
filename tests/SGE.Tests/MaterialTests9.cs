using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	public class MaterialTests9
	{
		/// <summary>
		/// 127 from its menu row: the SelMaterial that opens before any search lists into a table that holds its grid's custom column
		/// CodigoFiscal, so a material saved from its N (copied into that table) no longer raises BrabevexCl 12 "Column 'CodigoFiscal' does not belong".
		/// </summary>
		[Fact]
		public void TheUnsearchedSelMaterialTableHoldsItsGridsCodigoFiscalColumn()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			bool? temColuna = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial"), ref aberta, "", 1237, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				BrabevexForm sel = (BrabevexForm)busca.GetType().GetProperty("FormCompon").GetValue(busca, null);
				temColuna = sel.Objects.BrabevexObjectsTable.Columns.Contains("CodigoFiscal");
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			if (aberta is System.Windows.Forms.Form)
				((System.Windows.Forms.Form)aberta).Close();
			Assert.True(temColuna);
		}

		/// <summary>
		/// 125 FrmItemOrdemCompra as a new purchase order's Itens grid opens it (FrmOrdemCompra from its menu row, its search's New): a unit
		/// price of zero is refused with its own message (f-Suprimentos 8); with no row for it the box said only "f-Suprimentos 8".
		/// </summary>
		[Fact]
		public void AnOrdersNewLineRefusesAUnitPriceOfZeroWithItsMessage()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmOrdemCompra"), ref aberta, "", 1115, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			FrmOrdemCompra ordem = Assert.IsType<FrmOrdemCompra>(aberta);
			List<string> mensagens = null;
			CancelEventArgs e = new CancelEventArgs();
			try
			{
				ordem.Show();
				Responder(delegate { ((BrabevexGrid)ordem.FormCompon.CompoundCompons["Itens"]).NewHandler(null, EventArgs.Empty); }, form =>
				{
					FrmItemOrdemCompra item = form as FrmItemOrdemCompra;
					if (item == null)
						return false;
					TextBox caixa = (TextBox)item.Controls.Find("cpoPrecoUnitario", true)[0];
					caixa.Text = "0";
					mensagens = Responder(delegate { item.cpoPrecoUnitario_Validating(caixa, e); }, f => f == item);
					// Desfazer and Voltar, the new line's boxes answered Sim
					Responder(delegate { item.btnBrabevexUndo_Click(null, EventArgs.Empty); item.btnBrabevexClose_Click(null, EventArgs.Empty); }, f => f == item, DialogResult.Yes);
					return true;
				});
			}
			finally
			{
				ordem.Dispose();
			}
			Assert.True(e.Cancel);
			Assert.Contains("O preço unitário tem que ser um número positivo.", Assert.Single(mensagens));
		}
	}
}
