/*
 * Represents one 0120 record under a Registro0001 parent and writes it as a text line: record
 * code, dispensed month and year, then complementary information, framed by PreencherInicio and
 * PreencherFim.
 */
using System;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class Registro0120 : ModeloRegistro
	{
		public DateTime MesAnoDispensado;
		public string InformacaoComplementar;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				// Leaf record: it has no child records.
				return null;
			}
		}
		private Registro0001 _pai0001;
		public Registro0001 Pai0001
		{ 
			get
			{
				return _pai0001;
			}
		}

		public Registro0120(Registro0001 pai0001)
			: base("0120")
		{
			_pai0001 = pai0001;
		}

		/// <summary>
		/// 0120	Medidas judiciais que versam sobre a não incidência
		/// da Contribuição para o PIS/Pasep e da Cofins.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			// Only the month and year of the date reach the output, through FormatarMesAno.
			PreencherCampo(stb, this.FormatarMesAno(this.MesAnoDispensado));
			PreencherCampo(stb, this.InformacaoComplementar);
			this.PreencherFim(stb);
			return stb.ToString();
		}
	}
}
