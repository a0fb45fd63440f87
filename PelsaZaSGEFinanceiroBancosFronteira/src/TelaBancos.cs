/*
 * Builds screen controls in code for the bank actions and reports. Raiz creates the scrolling root
 * panel, whose Tag holds the y of the next row. Campo, Objeto and Documento each add a
 * label-and-textbox row through Linha and bind a field component to it. Acao adds a link button
 * below the panel, and AplicarFiltros then fills fields from the opener's filters. Raiz must run
 * before any field is added, since Linha reads the panel's Tag as an int; fields stack in the
 * order they are added.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Layout of the plain bank actions and reports written from their callers (ActBancos, RptBancos): one labelled line a field
	/// in the root panel, the link buttons, and the opener's filters set on the fields of the same name.
	/// </summary>
	internal static class TelaBancos
	{
		internal static Panel Raiz(Form form)
		{
			Panel raiz = new Panel();
			raiz.Name = "cpoBrabevexRoot";
			raiz.SetBounds(10, 122, 793, 485);
			raiz.AutoScroll = true;
			// Tag holds the top of the next row, and 10 is where the first label goes.
			raiz.Tag = 10;
			form.Controls.Add(raiz);
			return raiz;
		}

		internal static LinkLabel Acao(Form form, string nome, string texto, int x, ImageList imagens)
		{
			LinkLabel acao = new LinkLabel();
			acao.Name = nome;
			acao.Text = texto;
			// A top of 617 puts the link just under the root panel, which ends at 122 + 485 = 607.
			acao.SetBounds(x, 617, 95, 30);
			acao.ImageList = imagens;
			acao.ImageIndex = 6;
			acao.ImageAlign = ContentAlignment.MiddleLeft;
			acao.TextAlign = ContentAlignment.MiddleRight;
			form.Controls.Add(acao);
			return acao;
		}

		private static TextBox Linha(Panel raiz, string nome, string texto, int largura, out Label rotulo)
		{
			// Each row takes 45 pixels. The first field gets its label at 10 and its box at 27,
			// and the second row starts at 55.
			int y = (int)raiz.Tag;
			raiz.Tag = y + 45;
			rotulo = new Label();
			rotulo.Name = "lbl" + nome;
			rotulo.Text = texto;
			rotulo.SetBounds(10, y, 300, 17);
			TextBox campo = new TextBox();
			campo.Name = "cpo" + nome;
			campo.SetBounds(10, y + 17, largura, 20);
			// Using the row's y as the tab index makes tab order follow the order the fields were
			// added.
			campo.TabIndex = y;
			raiz.Controls.AddRange(new Control[] { rotulo, campo });
			return campo;
		}

		private static void Ligar(BrabevexText compon, BrabevexForm form, string nome, Label rotulo, TextBox campo, bool obrigatorio, string primitivo, string tamanho)
		{
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = form;
			compon.LabelControl = rotulo;
			compon.EKControl = campo;
			compon.Required = obrigatorio;
			// A plain field has a single client provider, in slot 0.
			compon.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", primitivo, tamanho, "");
			compon.ValidatingHandler = new CancelEventHandler(delegate(object s, CancelEventArgs e) { Validar(compon, campo, e); });
		}

		private static void Validar(BrabevexField compon, TextBox campo, CancelEventArgs e)
		{
			try {
				compon.Validate(campo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>A date, number or text field (primitive BrabevexDate, BrabevexNatural, BrabevexString...).</summary>
		internal static T Campo<T>(BrabevexForm form, Panel raiz, string nome, string texto, bool obrigatorio, string primitivo, string tamanho, int largura) where T : BrabevexText, new()
		{
			Label rotulo;
			TextBox campo = Linha(raiz, nome, texto, largura, out rotulo);
			T compon = new T();
			Ligar(compon, form, nome, rotulo, campo, obrigatorio, primitivo, tamanho);
			return compon;
		}

		/// <summary>A lookup of an entity (namespace.class) with its search screen; partes = primitive and size of each typed key part.</summary>
		internal static BrabevexUserObject Objeto(BrabevexForm form, Panel raiz, ImageList imagens, string nome, string texto, bool obrigatorio, string entidade,
			BrabevexProviderInfo busca, params string[] partes)
		{
			Label rotulo;
			TextBox campo = Linha(raiz, nome, texto, 131, out rotulo);
			Button botao = new Button();
			botao.Name = "btn" + nome;
			// The box spans x 10 to 141, so the search button sits at 143, one pixel higher to
			// line up with the box; the description label follows at 170.
			botao.SetBounds(143, campo.Top - 1, 24, 21);
			botao.ImageList = imagens;
			botao.ImageIndex = 12;
			botao.TabStop = false;
			Label descricao = new Label();
			descricao.Name = "lbl" + nome + "PF";
			descricao.SetBounds(170, campo.Top, 400, 20);
			descricao.BorderStyle = BorderStyle.Fixed3D;
			descricao.ForeColor = Color.Gray;
			raiz.Controls.AddRange(new Control[] { botao, descricao });
			BrabevexUserObject compon = new BrabevexUserObject();
			compon.Name = nome;
			compon.SourceName = nome;
			compon.Container = form;
			compon.LabelControl = rotulo;
			compon.EKControl = campo;
			compon.SearchControl = botao;
			compon.PFControl = descricao;
			compon.Required = obrigatorio;
			// partes comes in pairs of primitive and size, and pair k fills slot k, so Documento's
			// eight strings fill slots 0 to 3. An odd count makes partes[i + 1] run past the end.
			for (int i = 0; i < partes.Length; i += 2)
				compon.ClientProviders[i / 2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", partes[i], partes[i + 1], "");
			// entidade must contain a dot: "a.b.C" splits into namespace "a.b" and class "C". With
			// no dot, LastIndexOf gives -1 and Substring throws.
			int ponto = entidade.LastIndexOf('.');
			compon.ServerProvider = new BrabevexProviderInfo("", "e-SGE", entidade.Substring(0, ponto), entidade.Substring(ponto + 1), "", "");
			compon.SearchProvider = busca;
			compon.ValidatingHandler = new CancelEventHandler(delegate(object s, CancelEventArgs e) { Validar(compon, campo, e); });
			return compon;
		}

		/// <summary>The bank document lookup (typed "&lt;account&gt;.&lt;type&gt;.&lt;number&gt;", as FrmDocumentoBancos' receipt key).</summary>
		internal static BrabevexUserObject Documento(BrabevexForm form, Panel raiz, ImageList imagens, string nome, string texto, bool obrigatorio)
		{
			return Objeto(form, raiz, imagens, nome, texto, obrigatorio, "PelsaZa.SGE.Entidade.DocumentoBancos",
				new BrabevexProviderInfo("", "FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos", "", "Documento"),
				"BrabevexWord", "v,10", "BrabevexAlphaNum", "v,5", "BrabevexAlphaNum", "v,6", "BrabevexWord", "v,20");
		}

		/// <summary>Each filter the opener hands over (table BrabevexField) is set, locked, on the field of its name.</summary>
		internal static void AplicarFiltros(BrabevexForm form, DataSet filtros)
		{
			if (filtros == null || !filtros.Tables.Contains("BrabevexField"))
				return;
			foreach (DataRow row in filtros.Tables["BrabevexField"].Rows) {
				// A row changes nothing if its field name does not map to an editable component,
				// or if its PK is null or empty text.
				BrabevexEditableComponent compon = form.Compons[Convert.ToString(row["Field"])] as BrabevexEditableComponent;
				if (compon != null && row["PK"] != DBNull.Value && Convert.ToString(row["PK"]).Length > 0)
					compon.SetFilter(row["PK"], Convert.ToString(row["EK"]), Convert.ToString(row["EK_PF"]), Convert.ToString(row["PF"]));
			}
		}
	}
}
