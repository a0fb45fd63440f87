/*
 * Holds how one asset of the parent 0300 is used and writes it as a single line with the register
 * code, cost centre, function and useful life, in that order.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro 0305: use of the asset of its 0300 (cost centre, function, useful life in months).
	/// </summary>
	public class Registro0305 : ModeloRegistro
	{
		private Registro0300 _pai0300;

		public int CentroCusto;
		public string Funcao;
		public int VidaUtil;

		public Registro0305(Registro0300 pai) : base("0305")
		{
			_pai0300 = pai;
		}

		public Registro0300 Pai0300 { get { return _pai0300; } }
		/// <summary>
		/// Null rather than an empty array, so code that walks Filhos must check for null before
		/// iterating.
		/// </summary>
		public override ModeloRegistro[] Filhos { get { return null; } }

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, CentroCusto);
			PreencherCampo(builder, Funcao);
			PreencherCampo(builder, VidaUtil);
			PreencherFim(builder);
			return builder.ToString();
		}
	}
}
