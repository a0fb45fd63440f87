/*
 * Stores a vehicle with a random plate and opens the SelVeiculo search as a logged-in user. It
 * then searches by that plate and expects exactly one row containing it, deleting the vehicle
 * afterwards whether or not the checks pass.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>The vehicle search SelVeiculo (frm:2109, in no part) that FrmTicket's plate field opens. Needs the database of db/setup.sh.</summary>
	public class CarvaoBuscasTests
	{
		/// <summary>SelVeiculo, the search FrmTicket's plate field opens, lists the vehicle of the plate typed.</summary>
		[Fact]
		public void SelVeiculoListsTheVehicleOfTheTypedPlate()
		{
			// A random "VB" plate with five digits.
			string placa = "VB" + new Random().Next(10000, 99999);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Veiculo veiculo = new Veiculo(pb);
				veiculo.CreateNew();
				veiculo.Placa = placa;
				veiculo.Tara = 9000;
				veiculo.Update(true);
				SelVeiculo sel = null;
				try
				{
					sel = Assert.IsType<SelVeiculo>(Abrir("PelsaZa.SGE.Fronteira", "SelVeiculo", 0));
					sel.Show();
					TextBox caixa = (TextBox)Assert.Single(sel.Controls.Find("cpoPlaca", true));
					caixa.Text = placa;
					// Setting Text does not raise Validating, so the handler is called directly to
					// take the plate into the search.
					sel.cpo_Validating(caixa, new System.ComponentModel.CancelEventArgs());
					((Button)Assert.Single(sel.Controls.Find("btnBrabevexRecover", true))).PerformClick();
					// The list is a private field declared on SelCadastroCarvao. It is read
					// through that type, because reflection on SelVeiculo does not return a base
					// class's private field.
					ListView lista = (ListView)typeof(PelsaZa.SGE.Siderurgia.Carvao.Fronteira.SelCadastroCarvao).GetField("dgBrabevexObjs",
						BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sel);
					Assert.Equal(1, lista.Items.Count);
					string linha = "";
					foreach (ListViewItem.ListViewSubItem celula in lista.Items[0].SubItems)
						linha += celula.Text + " ";
					Assert.Contains(placa, linha);
				}
				finally
				{
					if (sel != null)
						sel.Dispose();
					// Runs in finally, so the vehicle is removed even when an assertion fails.
					veiculo.Delete();
				}
			}
		}

		private static Form Abrir(string ns, string classe, int menu)
		{
			ClientThread thread = Logado();
			Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
			Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
				ns, classe), ref frm, "", menu, thread);
			// When the form fails to open, the thread's exception text becomes the assert message.
			Assert.True(frm != null, thread.Exception.FullDescription);
			return (Form)frm;
		}
	}
}
