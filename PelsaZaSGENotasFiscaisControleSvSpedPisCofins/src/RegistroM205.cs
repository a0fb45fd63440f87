/*
 * Models an M205 debit line under an M200 parent, holding a field number, a revenue code and a
 * debit amount; the two text fields are written with lengths 2 and 6.
 */
using System;
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	public class RegistroM205 : ModeloRegistro
	{
		public string NumeroCampo;
		public string CodigoReceita;
		public decimal ValorDebito;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}
		private RegistroM200 _paiM200;
		public RegistroM200 PaiM200
		{ 
			get
			{
				return _paiM200;
			}
		}
		public bool NaturezaCumulativa
		{
			get
			{
				// True only for the exact string "12"; null or any other value gives false.
				return this.NumeroCampo == "12";
			}
		}

		public RegistroM205(RegistroM200 pai)
			: base("M205")
		{
			_paiM200 = pai;
		}
		
		public static bool EmVigor(DateTime data)
		{
			// Static check against a fixed cutoff date; the cutoff day itself counts as in force.
			return data >= new DateTime(2014,1,1);
		}
		
		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			PreencherCampo(stb, this.NumeroCampo, 2);
			PreencherCampo(stb, this.CodigoReceita, 6);
			PreencherCampo(stb, this.ValorDebito);
			this.PreencherFim(stb);
			return stb.ToString();
		}
	}
}
