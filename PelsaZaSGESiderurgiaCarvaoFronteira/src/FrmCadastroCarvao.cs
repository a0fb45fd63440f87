/*
 * Lays out a one-column entry form on a panel and binds each box to a field of the shared
 * component container, componBrabevexFrm. A subclass constructor calls Campo or Objeto once per
 * field, each taking the next 26-pixel row, and calls Concluir last. Concluir widens the label
 * column to fit the longest label, shifts every box to its right, and registers the description
 * line, primary key, search and entity. A field added after Concluir is neither shifted nor in the
 * description line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// A plain entry screen of a charcoal register on the generic server (price references, classes, farms, romaneios, bulletins):
	/// one field a line; each screen names its fields, its search and its entity.
	/// </summary>
	public abstract class FrmCadastroCarvao : Brabevex.Client.Presentation.Forms.FrmBrabevexDetailEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry,
		Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		private const string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		/// <summary>
		/// Row counter shared by Campo and Objeto. It only grows, so rows and tab order follow call
		/// order.
		/// </summary>
		private int linha;
		/// <summary>
		/// Hidden primary key with no box; Concluir puts it in PKCompons[0].
		/// </summary>
		private BrabevexAutoNum autoId;

		protected FrmCadastroCarvao(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo) : base(thread)
		{
			cpoBrabevexRoot = new Panel();
			cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			cpoBrabevexRoot.SetBounds(10, 112, 793, 528);
			Controls.Add(cpoBrabevexRoot);
			Name = GetType().Name;
			Text = lblBrabevexFormLabel.Text = titulo;
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			autoId = new BrabevexAutoNum { Name = "AutoId", SourceName = "AutoId", Container = componBrabevexFrm, Required = true, Visible = false };
		}

		/// <summary>A field on the next line: its label and box (a check box for a flag; a search button and description for an object).</summary>
		protected T Campo<T>(string nome, string rotulo, bool obrigatorio, string primitivo, string formato) where T : BrabevexField, new()
		{
			T compon = new T();
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = componBrabevexFrm;
			compon.Required = obrigatorio;
			if (primitivo != null)
				compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			// A flag gets a check box that carries its own caption and no separate label. An
			// AppObject gets a drop-down list, and any other field gets a text box.
			Control caixa = compon is BrabevexBoolean ? new CheckBox { Text = rotulo } : compon is BrabevexAppObject
				? new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList } : new TextBox();
			caixa.Name = "cpo" + nome;
			// Row n sits at y = 10 + 26n: the third field (n = 2) is at y = 62 and its label 3 px
			// lower at 65. Boxes start at x = 180 and are 120 px wide, or 300 for a check box.
			caixa.SetBounds(180, 10 + 26 * linha, compon is BrabevexBoolean ? 300 : 120, 20);
			caixa.TabIndex = linha + 1;
			cpoBrabevexRoot.Controls.Add(caixa);
			if (compon is BrabevexBoolean)
				((BrabevexBoolean)(object)compon).EKControl = (CheckBox)caixa;
			else
			{
				Label etiqueta = new Label { Name = "lbl" + nome, Text = rotulo };
				etiqueta.SetBounds(10, 13 + 26 * linha, 165, 18);
				cpoBrabevexRoot.Controls.Add(etiqueta);
				compon.LabelControl = etiqueta;
			}
			if (compon is BrabevexText)
				((BrabevexText)(object)compon).EKControl = (TextBox)caixa;
			else if (compon is BrabevexAppObject)
				((BrabevexAppObject)(object)compon).EKControl = (ComboBox)caixa;
			// The box, not the field, is passed as sender so Campo_Validating can find the field
			// from the box's name. A null event argument is replaced so the cancel flag can still
			// be set.
			compon.ValidatingHandler = delegate(object sender, CancelEventArgs e) { Campo_Validating(caixa, e ?? new CancelEventArgs()); };
			linha++;
			return compon;
		}

		/// <summary>A field of a referenced entity, with the search and entry screens of that entity.</summary>
		protected BrabevexUserObject Objeto(string nome, string rotulo, bool obrigatorio, string primitivo, string formato, string entidadeNs, string entidade,
			string telaNs, string sel, string frm, string frmId)
		{
			BrabevexUserObject objeto = Campo<BrabevexUserObject>(nome, rotulo, obrigatorio, primitivo, formato);
			// The cast expects Campo to have made a text box for a BrabevexUserObject.
			TextBox caixa = (TextBox)cpoBrabevexRoot.Controls["cpo" + nome];
			objeto.EKControl = caixa;
			Button busca = new Button { Name = "btn" + nome, TabStop = false };
			// The button sits just past the 120-px box (180 + 120 = 300, plus 1), and the
			// description follows at 325. Concluir shifts both along with the box.
			busca.SetBounds(301, caixa.Top, 21, 20);
			Label descricao = new Label { Name = "lbl" + nome + "PF" };
			descricao.SetBounds(325, caixa.Top + 3, 400, 18);
			cpoBrabevexRoot.Controls.AddRange(new Control[] { busca, descricao });
			objeto.SearchControl = busca;
			objeto.PFControl = descricao;
			objeto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", entidadeNs, entidade, "", "");
			objeto.SearchProvider = new BrabevexProviderInfo("", frm, telaNs, sel, "", "frm:" + frmId, rotulo);
			objeto.ExpandProvider = new BrabevexProviderInfo("", frm, telaNs, frm, "", "frm:" + frmId, rotulo);
			return objeto;
		}

		private void Campo_Validating(object sender, CancelEventArgs e)
		{
			Control caixa = sender as Control;
			BrabevexField compon = caixa == null ? null : componBrabevexFrm.Compons[caixa.Name.Substring(3)] as BrabevexField;
			if (compon == null)
				return;
			try {
				// A flag is validated by its checked state, any other box by its text. Any
				// exception cancels the event.
				compon.Validate(caixa is CheckBox ? ((CheckBox)caixa).Checked : caixa.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>Ends the set-up: the description line, the register's search sel (frm:frmId, namespace ns) and its entity.</summary>
		protected void Concluir(string ns, string sel, string frmId, string objeto, string entidade, params BrabevexField[] descricao)
		{
			Thread.Presentation.SetSkin(this);
			int desloc = 0;
			// desloc is how far the widest left-column label exceeds 165 px, and it is never below
			// 0. For example, a label preferring 200 px gives 35. Only exact Label instances at x
			// = 10 are measured.
			foreach (Control c in cpoBrabevexRoot.Controls)
				if (c.Left == 10 && c.GetType() == typeof(Label))
					desloc = Math.Max(desloc, c.PreferredSize.Width - 165);
			// Controls at x ≥ 180 move right by desloc, and their width is clamped to end 5 px
			// inside the panel. A description at 325 with desloc 35 keeps min(400, 793 − 325 − 35
			// − 5 = 428) = 400. Left labels widen by desloc instead.
			foreach (Control c in cpoBrabevexRoot.Controls)
				if (c.Left >= 180)
					c.SetBounds(c.Left + desloc, c.Top, Math.Min(c.Width, cpoBrabevexRoot.Width - c.Left - desloc - 5), c.Height);
				else if (c.GetType() == typeof(Label))
					c.Width += desloc;
			componBrabevexFrm.Form = this;
			for (int i = 0; i < descricao.Length; i++)
				componBrabevexFrm.DescLineCompons[i] = descricao[i];
			componBrabevexFrm.PKCompons[0] = autoId;
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", GetType().Name, ns, sel, "", "frm:" + frmId, "");
			componBrabevexFrm.SetComplInfo(frmId, FORM_VERSION, objeto, entidade, false);
			SetFormHandlers();
		}
	}
}
