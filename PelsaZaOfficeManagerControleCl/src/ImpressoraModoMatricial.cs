/*
 * The preparation steps do nothing, so all output comes from ImprimirEspecialista. It sends the
 * form's fixed-width text, the printer, font size, line spacing and line count from
 * ParametrosAtuais to HtmlPrinter.
 */
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Imprime o texto de largura fixa do formulário (ParametrosAtuais.Texto) na impressora dos parâmetros.</summary>
	public class ImpressoraModoMatricial : ImpressoraTexto
	{
		protected override void IniciarPreparacaoEspecialista()
		{
		}

		protected override void AdicionarDadosEspecialista()
		{
		}

		protected override void EncerrarPreparacaoEspecialista()
		{
		}

		protected override void ImprimirEspecialista()
		{
			HtmlPrinter.ImprimirTexto(ParametrosAtuais.Texto, ParametrosAtuais.CaminhoImpressora, ParametrosAtuais.TamanhoFonte,
				ParametrosAtuais.EspacamentoEntreLinhas, ParametrosAtuais.NumeroLinhas, false);
		}
	}
}
