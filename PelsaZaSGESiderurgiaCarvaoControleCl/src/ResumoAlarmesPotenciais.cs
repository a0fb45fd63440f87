using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleCl
{
	/// <summary>Janela que mostra ao balanceiro os alarmes potenciais do ticket salvo (uma linha por alarme).</summary>
	public class ResumoAlarmesPotenciais : Form
	{
		private readonly DataGridView grdAlarmes = new DataGridView();

		public ResumoAlarmesPotenciais()
		{
			Text = "Alarmes potenciais";
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			Size = new Size(640, 360);
			grdAlarmes.Dock = DockStyle.Fill;
			grdAlarmes.ReadOnly = true;
			grdAlarmes.AllowUserToAddRows = false;
			grdAlarmes.RowHeadersVisible = false;
			grdAlarmes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Dock = DockStyle.Bottom;
			Controls.Add(grdAlarmes);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		/// <summary>Mostra os alarmes da tabela e espera o usuário fechar a janela.</summary>
		public void Mostrar(DataTable alarmes)
		{
			grdAlarmes.DataSource = alarmes;
			ShowDialog();
		}
	}
}
