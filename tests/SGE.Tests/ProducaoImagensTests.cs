/*
 * Checks the ticket image viewers for a TicketMP that has a photo and a TicketPA that has none.
 * The test stores a small PNG as base64 text on the MP ticket, opens each viewer through Abrir
 * filtered on its ticket's key, and reads the viewer's Imagem and Mensagem. Abrir activates the
 * viewer and records every modal window it raises, so the test can require there be none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>The ticket photo viewers that 158 FrmTicketMP and 159 FrmTicketPA open (filter TicketMP / TicketPA = the ticket's key).</summary>
	public class ProducaoImagensTests
	{
		[Fact]
		public void TheViewerShowsTheTicketsPhotoOrSaysItHasNone()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			new BrabevexBoundaryBroker(session);
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			string foto;
			// A 4 x 3 bitmap, saved as PNG and encoded as base64 text for the fotostring column.
			// Its width of 4 is checked again after the viewer decodes it.
			using (Bitmap bmp = new Bitmap(4, 3))
			using (MemoryStream ms = new MemoryStream()) {
				bmp.Save(ms, ImageFormat.Png);
				foto = Convert.ToBase64String(ms.ToArray());
			}
			int mp = Convert.ToInt32(pb.ExecuteQuery("insert into ticketsmps (cancelado, fotostring) values ('', @p0) returning autoid", foto).Rows[0][0]);
			// The PA ticket gets no photo, so its viewer must show SEM_IMAGEM and no image.
			int pa = Convert.ToInt32(pb.ExecuteQuery("insert into ticketspas (cancelado) values ('') returning autoid").Rows[0][0]);
			ClientThread thread = Logado();
			try {
				ActVisualizarImagemTicket comFoto = Abrir(new ActVisualizarImagemTicketMP(thread), thread, "TicketMP", mp, out List<string> janelasMP);
				ActVisualizarImagemTicket semFoto = Abrir(new ActVisualizarImagemTicketPA(thread), thread, "TicketPA", pa, out List<string> janelasPA);
				// The windows either viewer raised are joined into the failure message.
				Assert.True(janelasMP.Count == 0 && janelasPA.Count == 0, string.Join(" | ", janelasMP) + string.Join(" | ", janelasPA));
				Assert.NotNull(comFoto.Imagem);
				Assert.Equal(4, comFoto.Imagem.Width);
				Assert.Equal("", comFoto.Mensagem);
				Assert.Null(semFoto.Imagem);
				Assert.Equal(ActVisualizarImagemTicket.SEM_IMAGEM, semFoto.Mensagem);
				// The viewers are disposed only when the assertions pass.
				comFoto.Dispose();
				semFoto.Dispose();
			}
			finally {
				pb.ExecuteNonQuery("delete from ticketsmps where autoid = @p0; delete from ticketspas where autoid = @p1", mp, pa);
			}
		}

		private static ActVisualizarImagemTicket Abrir(ActVisualizarImagemTicket frm, ClientThread thread, string campo, int ticket, out List<string> janelas)
		{
			// The activation names the viewer's assembly, namespace and class. Its filter sets
			// field campo to the ticket key, and Load is its one event; all of this is set before
			// GetInitInfo.
			BrabevexActivationInfo ativacao = new BrabevexActivationInfo(0, 0);
			ativacao.AssemblyName = "SGE";
			ativacao.NameSpace = "PelsaZa.SGE.Siderurgia.Fronteira";
			ativacao.ClassName = frm.GetType().Name;
			DataSet filtro = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), campo, ticket, filtro);
			ativacao.Filters = filtro;
			ativacao.Events = new BrabevexHashTable(1);
			ativacao.Events[0] = "Load";
			BrabevexForm.GetInitInfo(ativacao, thread);
			List<string> abertas = new List<string>();
			using (Timer timer = new Timer { Interval = 200 }) {
				timer.Tick += delegate {
					// The open forms are copied before enumerating, as forms may close while being
					// answered. A form whose DialogResult is no longer None has already been
					// answered, so it is not recorded twice.
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal && form.DialogResult == DialogResult.None) {
							abertas.Add(form.GetType().Name + ": " + form.Text);
							form.DialogResult = DialogResult.Cancel;
						}
				};
				timer.Start();
				// Prepare and Show run while the timer is active. Show is not modal, so the timer
				// is disposed as soon as Show returns.
				frm.Prepare(ativacao, null, new Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo());
				frm.Show();
			}
			janelas = abertas;
			return frm;
		}
	}
}
