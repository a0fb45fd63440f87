/*
 * Writes the E200 line for the fixed UF constant, with the period start and end read from the
 * builder through the parent E001 and block E. The line is followed by its single E210 child,
 * created in the constructor. DeveSerGerado reports whether the E210 held by the parent's
 * ApuracaoIcmsSt has positive special debits or any E220 record.
 */
using System;
using System.Collections;
using System.Text;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE200 : ModeloRegistro
	{
		public const string UF = "MG";

		private RegistroE001 _paiE001;
		private RegistroE210 _e210;
		
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.Add( E210 );
				return (ModeloRegistro[])lista.ToArray( typeof( ModeloRegistro ) );
			}
		}

		public RegistroE001 PaiE001
		{
			get
			{
				return _paiE001;
			}
		}

		public RegistroE210 E210
		{
			get
			{
				return _e210;
			}
		}

		public DateTime InicioPeriodo
		{
			get
			{
				return this.PaiE001.PaiBlocoE.Builder.Periodo.DataInicio;
			}
		}

		public DateTime FimPeriodo
		{
			get
			{
				return this.PaiE001.PaiBlocoE.Builder.Periodo.DataFim;
			}
		}
						
		public bool DeveSerGerado
		{
			get
			{
				// Example: zero special debits and no E220 records give false, while a debit above
				// zero or a single E220 gives true. It reads the parent's E210, not this record's
				// own E210.
				return ( this.PaiE001.ApuracaoIcmsSt.E210.DebitosEspeciais > 0
					|| this.PaiE001.ApuracaoIcmsSt.E210.RegistrosE220.Length > 0 );
			}
		}

		public RegistroE200(RegistroE001 pai)
			: base("E200")
		{
			_paiE001 = pai;
			_e210 = new RegistroE210( this );
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );
			
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, UF );
			PreencherCampo( sb, InicioPeriodo );
			PreencherCampo( sb, FimPeriodo );

			PreencherFim( sb );

			foreach( ModeloRegistro registro in Filhos )
			{
				sb.Append( registro.ToString() );
			}

			return sb.ToString();
		}
	}
}
