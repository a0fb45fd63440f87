using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro D990: Encerramento do Bloco D (lines of the whole block, read when written).
	/// </summary>
	public class RegistroD990 : ModeloRegistro
	{
		private BlocoD _paiBlocoD;

		public RegistroD990(BlocoD paiBlocoD) : base("D990")
		{
			_paiBlocoD = paiBlocoD;
		}

		public override ModeloRegistro[] Filhos { get { return null; } }
		public BlocoD PaiBlocoD { get { return _paiBlocoD; } }

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, PaiBlocoD.QuantidadeLinhasBloco);
			PreencherFim(builder);
			return builder.ToString();
		}
	}
}
