using System;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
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
	}
}
