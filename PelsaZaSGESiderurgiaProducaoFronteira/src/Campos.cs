/*
 * Builds one row of a detail form: a label and an edit control placed by row number, then binds
 * the given framework field to them and returns it. The control depends on the field's runtime
 * type. A BrabevexAppObject gets a drop-down-only combo. A BrabevexUserObject gets a text box plus
 * a "..." search button and a description label. Any other field is bound as a BrabevexText text
 * box.
 */
using System;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>The plain layout of the lot's grid detail forms: a field with its label, one a row (a list field in a combo, a lookup
	/// with its search button and description).</summary>
	internal static class Campos
	{
		public static T Campo<T>(Panel painel, BrabevexEntryForm container, T compon, string nome, string rotulo, string primitivo, string formato,
			int linha, bool obrigatorio) where T : BrabevexField
		{
			Label lbl = new Label();
			lbl.Name = "lbl" + nome;
			lbl.Text = rotulo;
			// Rows are 46 pixels apart and the control sits 17 pixels below its label. Row 2, for
			// example, puts the label at y 102 and the control at y 119.
			lbl.Location = new System.Drawing.Point(10, 10 + 46 * linha);
			lbl.Size = new System.Drawing.Size(300, 17);
			Control cpo = compon is BrabevexAppObject ? new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList } : new TextBox();
			cpo.Name = "cpo" + nome;
			cpo.Location = new System.Drawing.Point(10, 27 + 46 * linha);
			cpo.Size = new System.Drawing.Size(200, 21);
			// The tab order follows the rows, starting at 2.
			cpo.TabIndex = 2 + linha;
			painel.Controls.AddRange(new Control[] { lbl, cpo });
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = container;
			compon.LabelControl = lbl;
			compon.Required = obrigatorio;
			compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, formato, "");
			if (compon is BrabevexAppObject)
				((BrabevexAppObject)(object)compon).EKControl = (ComboBox)cpo;
			else if (compon is BrabevexUserObject)
			{
				BrabevexUserObject objeto = (BrabevexUserObject)(object)compon;
				objeto.EKControl = (TextBox)cpo;
				// The search button sits just right of the control at x 212, and the description
				// label at x 240, on the same row.
				objeto.SearchControl = new Button { Name = "btn" + nome, Text = "...", Location = new System.Drawing.Point(212, 27 + 46 * linha), Size = new System.Drawing.Size(21, 21) };
				objeto.PFControl = new Label { Name = "lbl" + nome + "PF", Location = new System.Drawing.Point(240, 29 + 46 * linha), Size = new System.Drawing.Size(300, 17) };
				painel.Controls.AddRange(new Control[] { objeto.SearchControl, objeto.PFControl });
			}
			else
				((BrabevexText)(object)compon).EKControl = (TextBox)cpo;
			compon.GotFocusHandler = new EventHandler(compon.GotFocus);
			// The handler validates the control's current text. Any exception from Validate
			// cancels the Validating event instead of propagating.
			compon.ValidatingHandler = new System.ComponentModel.CancelEventHandler(delegate(object sender, System.ComponentModel.CancelEventArgs e) {
				try { compon.Validate(cpo.Text); } catch { e.Cancel = true; }
			});
			return compon;
		}
	}
}
