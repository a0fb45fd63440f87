/*
 * Builds the 1010 line of block 1: one S/N flag per kind of information, written in a fixed order
 * after the register code. Only the export flag is derived, from the 1100 records held by the
 * parent 1001. The others are plain fields that callers set before ToString.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro 1010: Obrigatoriedade de registros do bloco 1 ("S"/"N" per kind of information). Exports (IND_EXP) follow
	/// the 1100 records of the file; the other indicators are "N" unless set.
	/// </summary>
	public class Registro1010 : ModeloRegistro
	{
		private Registro1001 _pai1001;

		public string IndicadorCreditosICMS = "N";
		public string IndicadorCombustiveis = "N";
		public string IndicadorUsinaAcucarAlcool = "N";
		public string IndicadorValoresAgregados = "N";
		public string IndicadorEnergiaEletrica = "N";
		public string IndicadorCartoes = "N";
		public string IndicadorFormularios = "N";
		public string IndicadorAereo = "N";

		public Registro1010(Registro1001 pai) : base("1010")
		{
			_pai1001 = pai;
		}

		public Registro1001 Pai1001 { get { return _pai1001; } }
		public override ModeloRegistro[] Filhos { get { return null; } }
		/// <summary>
		/// Reads the parent's 1100 list on each call, so the flag reflects the 1100 records present
		/// when the line is written, and a null parent throws here. Example: two 1100 records give
		/// "S", none gives "N".
		/// </summary>
		public string IndicadorExportacao { get { return Pai1001.Registros1100.Length > 0 ? "S" : "N"; } }

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, IndicadorExportacao);
			PreencherCampo(builder, IndicadorCreditosICMS);
			PreencherCampo(builder, IndicadorCombustiveis);
			PreencherCampo(builder, IndicadorUsinaAcucarAlcool);
			PreencherCampo(builder, IndicadorValoresAgregados);
			PreencherCampo(builder, IndicadorEnergiaEletrica);
			PreencherCampo(builder, IndicadorCartoes);
			PreencherCampo(builder, IndicadorFormularios);
			PreencherCampo(builder, IndicadorAereo);
			PreencherFim(builder);
			return builder.ToString();
		}
	}
}
