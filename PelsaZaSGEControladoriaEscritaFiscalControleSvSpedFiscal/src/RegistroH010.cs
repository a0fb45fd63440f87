/*
 * Writes one H010 inventory line under an H005 and derives the unit value from the total value and
 * the balance. PreencherCampo receives 3 for the balance and 6 for the unit value.
 */
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroH010 : ModeloRegistro
	{
		private RegistroH005 _paiH001;
		public string CodigoMaterial;
		public string Unidade;
		public decimal SaldoMaterial;
		public decimal ValorTotal;
		public string CodigoContaContabil;
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public RegistroH005 PaiH001
		{
			get
			{
				return _paiH001;
			}
		}
		
		public decimal ValorUnitario
		{
			get
			{
				// A zero or negative balance gives 0 and avoids dividing by zero; example: a total
				// of 150 with a balance of 4 gives 37.5.
				if( SaldoMaterial <= 0 )
					return 0;
				else
					return ValorTotal / SaldoMaterial;
			}
		}

		public RegistroH010(RegistroH005 pai)
			: base("H010")
		{
			_paiH001 = pai;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );

			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, CodigoMaterial );
			PreencherCampo( sb, Unidade );
			PreencherCampo( sb, SaldoMaterial, 3 );
			PreencherCampo( sb, ValorUnitario, 6 );
			PreencherCampo( sb, ValorTotal );
			// "0" and two blanks are written as constants before the account code.
			PreencherCampo( sb, "0" );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, this.CodigoContaContabil );

			PreencherFim( sb );
			return sb.ToString();
		}
	}
}
