/*
 * Represents a 1020 record under a Registro1001 parent and writes its process number, action
 * nature and sentence date in that order after the record code; it has no children.
 */
using System;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class Registro1020 : ModeloRegistro
	{
		public string NumeroProcesso;
		public string NaturezaAcao;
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

		public Registro1020(Registro1001 pai1001)
			: base("1020")
		{
			_pai1001 = pai1001;
		}

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.NumeroProcesso);
			PreencherCampo(stb, this.NaturezaAcao);
			// Formatted by the DateTime overload of PreencherCampo.
			PreencherCampo(stb, this.DataSentenca);
			this.PreencherFim(stb);

			return stb.ToString();
		}
	}
}
