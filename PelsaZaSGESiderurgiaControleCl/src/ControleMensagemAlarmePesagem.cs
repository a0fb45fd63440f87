/*
 * Shows a modal dialog telling the weigher that the weighing raised an alarm and keeps the
 * observation typed in it. The caller runs the dialog and then reads ObservacaoAlarme; each run
 * replaces the earlier value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.SGE.Siderurgia.ControleCl
{
	/// <summary>Tells the weigher that the ticket's weighing raised an alarm and asks the observation that goes with it.</summary>
	public class ControleMensagemAlarmePesagem
	{
		/// <summary>
		/// Starts empty, so reading it before any dialog gives "".
		/// </summary>
		private string observacaoAlarme = "";

		/// <summary>What the weigher typed about the alarm ("" when cancelled).</summary>
		public string ObservacaoAlarme
		{
			get { return observacaoAlarme; }
		}

		public void ApresentarMenasagemTicketFoiAlarmado()
		{
			using (Form dialogo = new Form())
			{
				dialogo.Text = "Alarme de pesagem";
				dialogo.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialogo.StartPosition = FormStartPosition.CenterScreen;
				dialogo.ClientSize = new Size(420, 170);
				dialogo.MinimizeBox = dialogo.MaximizeBox = false;
				Label mensagem = new Label { Text = "A pesagem deste ticket foi alarmada. Informe a observação do alarme:", Location = new Point(12, 12), Size = new Size(396, 32) };
				TextBox observacao = new TextBox { Multiline = true, Location = new Point(12, 48), Size = new Size(396, 76) };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(252, 134) };
				Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(333, 134) };
				dialogo.Controls.AddRange(new Control[] { mensagem, observacao, ok, cancelar });
				// Enter confirms through OK and Esc closes through Cancelar, both by way of their
				// DialogResult values.
				dialogo.AcceptButton = ok;
				dialogo.CancelButton = cancelar;
				// Only OK keeps the text, trimmed; Cancelar or closing the window stores "". The
				// using block disposes the form and its controls afterwards.
				observacaoAlarme = dialogo.ShowDialog() == DialogResult.OK ? observacao.Text.Trim() : "";
			}
		}
	}
}
