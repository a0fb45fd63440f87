using System.Windows.Forms;
using System.Drawing.Printing;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>
	/// Representa uma impressora para impress?o de recibos no modo HTML  
	/// </summary>
	public class ImpressoraModoHTML : ImpressoraTexto
	{

		#region M?todos Construtores
		
		/// <summary>
		/// Construtor
		/// </summary>
		public ImpressoraModoHTML()
		{
		}

		#endregion

		#region Implementa??o dos M?todos Abstratos

		/// <summary>
		/// ponto de extens?o.
		/// </summary>
		protected override void AdicionarDadosEspecialista()
		{
		}

		/// <summary>
		/// ponto de extens?o.
		/// </summary>
		protected override void EncerrarPreparacaoEspecialista()
		{
		}

		/// <summary>
		/// Imprime o objeto que est? em ParametrosAtuais.UrlHTML usando a classe HtmlPrinter
		/// </summary>
		protected override void ImprimirEspecialista()
		{
			// A new HtmlPrinter is built on every print call, so no printer state carries over
			// between jobs; the preparation hooks above are left empty because this mode needs
			// nothing beyond the page address.
			HtmlPrinter printer = new HtmlPrinter();
			// ParametrosAtuais.UrlHTML must already hold the page address here, since this method
			// passes it on without any check.
			printer.PrintUrlFromMemory(ParametrosAtuais.UrlHTML);
		}

		/// <summary>
		/// ponto de extens?o.
		/// </summary>
		protected override void IniciarPreparacaoEspecialista()
		{
		}
		#endregion //Implementacao de Metodos Abstratos

	}
}
