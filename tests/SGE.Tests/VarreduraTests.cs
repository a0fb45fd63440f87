using System;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>Screens of the menu rows swept by their empty saves and lists, opened as a user does.</summary>
	public class VarreduraTests
	{
		/// <summary>
		/// The charcoal reports' person type list (TipoPessoa: no declared key) lists the seeded types on a report screen, and the one
		/// chosen is taken by its code, which the report's server filters the suppliers by.
		/// </summary>
		[Theory]
		[InlineData("RptContribuicaoSocial", 439, "TipoPessoa")]
		[InlineData("RptResumoGeralNotasFiscaisCarvao", 448, "TipoPessoaFornecedor")]
		public void ACharcoalReportListsThePersonTypes(string classe, int menu, string campo)
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", classe), ref aberta, "", menu, thread); });
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			try
			{
				tela.Show();
				ComboBox lista = (ComboBox)Assert.Single(tela.Controls.Find("cpo" + campo, true));
				string itens = "";
				for (int i = 0; i < lista.Items.Count; i++)
					itens += lista.GetItemText(lista.Items[i]) + ";";
				Assert.Equal("Física;Jurídica;", itens);
				Digitar(tela, campo + "=Jurídica");
				object compon = tela.GetType().GetField("compon" + campo, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
				Assert.Equal("J", Convert.ToString(((BrabevexEditableComponent)compon).PKValue));
			}
			finally
			{
				tela.Dispose();
			}
		}

		/// <summary>
		/// 071's item screen (a row form of the output invoice, opened by its class) after New: its required item type list (TipoItem, table tipositem) offers the SPED types, and the
		/// one chosen is taken by its code.
		/// </summary>
		[Fact]
		public void ItemNFSProdutoEFListsTheSpedItemTypes()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmItemNFSProdutoEF"), ref aberta, "", 2691, thread); });
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			try
			{
				tela.Show();
				Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Equal(12, ((ComboBox)Assert.Single(tela.Controls.Find("cpoTipoItem", true))).Items.Count);
				Digitar(tela, "TipoItem=Matéria-prima");
				object compon = tela.GetType().GetField("componTipoItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
				Assert.Equal("01", Convert.ToString(((BrabevexEditableComponent)compon).PKValue));
			}
			finally
			{
				tela.Dispose();
			}
		}
	}
}
