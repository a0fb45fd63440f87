using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// The field panel of the notas fiscais' parameter and action screens written without a designer (002/003's item screens, the output
	/// invoice's actions): one field a line (label, box, search button and description) and the routing of the boxes' Validating/GotFocus.
	/// </summary>
	public class PainelCampos
	{
		private readonly Panel raiz;
		private readonly ToolTip dica;
		private readonly BrabevexForm container;
		private readonly ImageList imagens;
		private readonly Dictionary<Control, BrabevexField> campos = new Dictionary<Control, BrabevexField>();

		public PainelCampos(Form tela, ToolTip dica, BrabevexForm container, ImageList imagens)
		{
			raiz = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 122), Size = new Size(793, 473), TabStop = false,
				BackColor = Color.FromArgb(255, 245, 245, 245), ForeColor = Color.FromArgb(255, 70, 130, 180) };
			tela.Controls.Add(raiz);
			this.dica = dica;
			this.container = container;
			this.imagens = imagens;
		}

		/// <summary>A lookup field on line <paramref name="linha"/>: label, code box, search button and description.</summary>
		public BrabevexUserObject Objeto(int linha, string nome, string rotulo, int tamanho, bool obrigatorio, bool habilitado)
		{
			TextBox caixa = Caixa(linha, nome, rotulo, new TextBox { MaxLength = tamanho, Size = new Size(Math.Max(40, Math.Min(80, 9 * tamanho)), 17) });
			Button busca = new Button { Name = "btn" + nome, Location = new Point(312, 6 + 27 * linha), Size = new Size(22, 22), TabStop = false, Tag = nome,
				ImageList = imagens, ImageIndex = 12, BackColor = Color.Transparent };
			Label descricao = new Label { Name = "lbl" + nome + "PF", Location = new Point(344, 6 + 27 * linha), Size = new Size(419, 21), BorderStyle = BorderStyle.Fixed3D,
				TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.FromArgb(255, 128, 128, 128) };
			raiz.Controls.Add(busca);
			raiz.Controls.Add(descricao);
			return Ligar(new BrabevexUserObject { Name = nome, SourceName = nome, Container = container, LabelControl = Rotulo(caixa), EKControl = caixa,
				SearchControl = busca, PFControl = descricao, Required = obrigatorio, Enabled = habilitado }, caixa);
		}

		/// <summary>A number field on line <paramref name="linha"/>.</summary>
		public BrabevexNum Numero(int linha, string nome, string rotulo)
		{
			TextBox caixa = Caixa(linha, nome, rotulo, new TextBox { MaxLength = 18, Size = new Size(80, 17), TextAlign = HorizontalAlignment.Right });
			return Ligar(new BrabevexNum { Name = nome, SourceName = nome, Container = container, LabelControl = Rotulo(caixa), EKControl = caixa, Required = false }, caixa);
		}

		/// <summary>A field of type T (date, text...) on line <paramref name="linha"/>, its box <paramref name="largura"/> wide.</summary>
		public T Campo<T>(int linha, string nome, string rotulo, int largura, bool obrigatorio) where T : BrabevexText, new()
		{
			TextBox caixa = Caixa(linha, nome, rotulo, new TextBox { Size = new Size(largura, 17) });
			return Ligar(new T { Name = nome, SourceName = nome, Container = container, LabelControl = Rotulo(caixa), EKControl = caixa, Required = obrigatorio }, caixa);
		}

		/// <summary>A list (its items set by the screen) on line <paramref name="linha"/>.</summary>
		public BrabevexAppObject Lista(int linha, string nome, string rotulo, bool obrigatorio)
		{
			ComboBox caixa = Caixa(linha, nome, rotulo, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(300, 21) });
			return Ligar(new BrabevexAppObject { Name = nome, SourceName = nome, Container = container, LabelControl = Rotulo(caixa), EKControl = caixa,
				Required = obrigatorio, Custom = true }, caixa);
		}

		/// <summary>A check box on line <paramref name="linha"/>.</summary>
		public BrabevexBoolean Marca(int linha, string nome, string rotulo)
		{
			CheckBox caixa = new CheckBox { Name = "cpo" + nome, Text = rotulo, Location = new Point(226, 6 + 27 * linha), Size = new Size(400, 20) };
			raiz.Controls.Add(caixa);
			return Ligar(new BrabevexBoolean { Name = nome, SourceName = nome, Container = container, EKControl = caixa, Required = false }, caixa);
		}

		private T Caixa<T>(int linha, string nome, string rotulo, T caixa) where T : Control
		{
			raiz.Controls.Add(new Label { Name = "lbl" + nome, Text = rotulo, Location = new Point(10, 6 + 27 * linha), Size = new Size(206, 17), TextAlign = ContentAlignment.MiddleLeft });
			caixa.Name = "cpo" + nome;
			caixa.Location = new Point(226, 6 + 27 * linha);
			dica.SetToolTip(caixa, rotulo);
			raiz.Controls.Add(caixa);
			return caixa;
		}

		private Label Rotulo(Control caixa)
		{
			return (Label)raiz.Controls["lbl" + caixa.Name.Substring(3)];
		}

		private T Ligar<T>(T campo, Control caixa) where T : BrabevexField
		{
			campo.ValidatingHandler = new CancelEventHandler(Validating);
			campo.GotFocusHandler = new EventHandler(GotFocus);
			campos[caixa] = campo;
			return campo;
		}

		public void GotFocus(object sender, EventArgs e)
		{
			campos[(Control)sender].GotFocus(sender, e);
		}

		/// <summary>A value the field refuses keeps the focus in its box.</summary>
		public void Validating(object sender, CancelEventArgs e)
		{
			Control caixa = (Control)sender;
			try
			{
				campos[caixa].Validate(caixa is CheckBox ? ((CheckBox)caixa).Checked : caixa.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
