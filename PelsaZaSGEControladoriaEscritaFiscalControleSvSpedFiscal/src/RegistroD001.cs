/*
 * Opens block D by holding the D100 and D500 records added by callers and writing the D001 line
 * followed by each child's text. D100 records come first and then D500 records, each in insertion
 * order. The movement indicator is derived from whether either list has entries, and duplicate
 * adds are dropped through Contains, which uses each record's Equals.
 */
using System;
using System.Collections;
using System.Text;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD001 : ModeloRegistro
	{
		private ArrayList listaRegistrosD100 = new ArrayList();
		private ArrayList listaRegistrosD500 = new ArrayList();
		
		private BlocoD _paiBlocoD;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList lista = new ArrayList();
				lista.AddRange( this.listaRegistrosD100 );
				lista.AddRange( this.listaRegistrosD500 );
				return (ModeloRegistro[])lista.ToArray( typeof( ModeloRegistro ) );
			}
		}

		public BlocoD PaiBlocoD
		{
			get
			{
				return _paiBlocoD;
			}
		}

		public RegistroD100[] RegistrosD100
		{
			get
			{
				return (RegistroD100[])listaRegistrosD100.ToArray( typeof( RegistroD100 ) );
			}
		}

		public RegistroD500[] RegistrosD500
		{
			get
			{
				return (RegistroD500[])listaRegistrosD500.ToArray( typeof( RegistroD500 ) );
			}
		}
		
		public string IndicadorMovimento
		{
			get
			{
				// Example: no D100 and no D500 gives "1"; a single D100 or D500 is enough to give
				// "0".
				if( this.listaRegistrosD100.Count <= 0 && this.listaRegistrosD500.Count <= 0 )
					return "1";
				else
					return "0";
			}
		}

		public RegistroD001(BlocoD blocoPai)
			: base("D001")
		{
			_paiBlocoD = blocoPai;
		}
		
		public void AdicionarRegistroD100(RegistroD100 _d100)
		{
			// Contains compares with Equals, so a record equal to one already stored is dropped
			// silently instead of being added twice.
			if( !listaRegistrosD100.Contains( _d100 ) )
			{
				listaRegistrosD100.Add( _d100 );
			}
		}

		public void AdicionarRegistroD500(RegistroD500 _d500)
		{
			if( !listaRegistrosD500.Contains( _d500 ) )
			{
				listaRegistrosD500.Add( _d500 );
			}
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio( sb );
			
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, IndicadorMovimento );

			PreencherFim( sb );

			// Children are written right after this record's own line, and D100 and D500 each
			// append their own children in turn.
			foreach( ModeloRegistro registro in Filhos )
			{
				sb.Append( registro.ToString() );
			}

			return sb.ToString();
		}
	}
}
