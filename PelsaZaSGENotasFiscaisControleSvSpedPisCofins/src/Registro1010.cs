/*
 * Represents a 1010 record, owned by the Registro1001 passed to the constructor, that carries
 * judicial process data; ToString emits its fields in the fixed order shown, between
 * PreencherInicio and PreencherFim, and the record has no children.
 */
using System;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class Registro1010 : ModeloRegistro
	{
		public string NumeroProcesso;
		public string SecaoJudiciaria;
		public string Vara;
		public string NaturezaAcao;
		public string EfeitosTributarios;
		public DateTime DataSentenca;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}
		private Registro1001 _pai1001;
		public Registro1001 Pai1001
		{ 
			get
			{
				return _pai1001;
			}
		}

		public Registro1010(Registro1001 pai1001)
			: base("1010")
		{
			_pai1001 = pai1001;
		}

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.NumeroProcesso);
			PreencherCampo(stb, this.SecaoJudiciaria);
			PreencherCampo(stb, this.Vara);
			PreencherCampo(stb, this.NaturezaAcao);
			PreencherCampo(stb, this.EfeitosTributarios);
			// The sentence date goes through the DateTime overload of PreencherCampo, so its
			// format is set there, not here.
			PreencherCampo(stb, this.DataSentenca);
			this.PreencherFim(stb);

			return stb.ToString();
		}
	}
}
