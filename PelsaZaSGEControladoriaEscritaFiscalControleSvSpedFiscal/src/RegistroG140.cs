using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro G140: item of the document of a G130 (the asset's item code, registered in 0200).
	/// </summary>
	public class RegistroG140 : ModeloRegistro
	{
		private RegistroG130 _paiG130;

		public int Sequencial;
		public string CodigoBem;

		public RegistroG140(RegistroG130 pai) : base("G140")
		{
			_paiG130 = pai;
		}

		public RegistroG130 PaiG130 { get { return _paiG130; } }
		public override ModeloRegistro[] Filhos { get { return null; } }

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, Sequencial, 3);
			PreencherCampo(builder, CodigoBem);
			PreencherFim(builder);
			return builder.ToString();
		}
	}
}
