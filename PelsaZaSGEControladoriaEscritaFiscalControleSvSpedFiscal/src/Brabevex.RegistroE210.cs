/*
 * Builds the E210 line under an E200 parent and owns its E220 and E250 children. ToString writes a
 * fixed layout of amount fields, most of them literal zeros, then the E220 children, then the E250
 * children. DebitosEspeciais is the one amount that is computed. It reaches up through the parent
 * chain to the builder's C and D blocks, so those blocks must be filled before this record is
 * written.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE210 : ModeloRegistro
	{
		#region Propriedades

		private ArrayList listaRegistrosE220	= new ArrayList();
		private ArrayList listaRegistrosE250	= new ArrayList();

		private RegistroE200 _paiE200;
		public RegistroE200 PaiE200
		{
			get { return _paiE200; }
		}

		public RegistroE220[] RegistrosE220
		{
			get { return (RegistroE220[]) listaRegistrosE220.ToArray( typeof( RegistroE220 ) ); }
		}
		public RegistroE250[] RegistrosE250
		{
			get { return (RegistroE250[]) listaRegistrosE250.ToArray( typeof( RegistroE250 ) ); }
		}

		public decimal OutrosCreditos
		{
			get 
			{
				return 0; 
			}
		}

		public decimal OutrosDebitos
		{
			get 
			{
				return 0; 
			}
		}
		public decimal Deducoes
		{
			get 
			{
				return 0; 
			}
		}

		public decimal ImpostoRecolher
		{
			get 
			{
				return 0; 
			}
		}

		/// <summary>
		/// Sums three sources. The first two are the C197 records of every C100 and the D197
		/// records of every D100, each counted when TipoApuracao is "1" and ReflexoApuracao is "7".
		/// The third is this record's E220 children whose IndicadorUtilizacao is "5". For example,
		/// a matching C197 of 10.00, a matching D197 of 5.00 and a matching E220 of 2.50 give
		/// 17.50.
		/// </summary>
		public decimal DebitosEspeciais
		{
			get
			{
				decimal debitosEspeciais = 0;

				// Each C100 must have a non-null C195, and each D100 a non-null D195, because
				// their lists are read without checks.
				foreach( RegistroNotaFiscal c100 in this.PaiE200.PaiE001.PaiBlocoE.Builder.BlocoC.C001.RegistrosC100 )
					foreach( RegistroOutrosImpostos c197 in c100.C195.RegistrosC197 )
						if( ( c197.TipoApuracao == "1" ) && ( c197.ReflexoApuracao == "7" ) )
							debitosEspeciais += c197.ValorICMS;

				foreach( RegistroD100 d100 in this.PaiE200.PaiE001.PaiBlocoE.Builder.BlocoD.D001.RegistrosD100 )
					foreach( RegistroD197 d197 in d100.D195.RegistrosD197 )
						if( ( d197.TipoApuracao == "1" ) && ( d197.ReflexoApuracao == "7" ) )
							debitosEspeciais += d197.ValorICMS;

				foreach( RegistroE220 e220 in listaRegistrosE220 )
					if( e220.IndicadorUtilizacao == "5" )
						debitosEspeciais += e220.ValorAjuste;

				return	debitosEspeciais;
			}
		}

		public override ModeloRegistro[] Filhos
		{
			get
			{
				System.Collections.ArrayList filhos	= new System.Collections.ArrayList();
				filhos.AddRange( listaRegistrosE220	);
				filhos.AddRange( listaRegistrosE250	);
				return	(ModeloRegistro[]) filhos.ToArray( typeof( ModeloRegistro ) );
			}
		}

		#endregion        

		#region Construtores

		public RegistroE210( RegistroE200 pai ) : base( "E210" )
		{
			_paiE200							= pai;
		}

		#endregion

		#region Métodos

		/// <summary>
		/// The check uses Equals, so an E220 that is already listed is not added twice.
		/// AdicionarRegistroE250 below works the same way.
		/// </summary>
		public void AdicionarRegistroE220( RegistroE220 _e220 )
		{
			if( !listaRegistrosE220.Contains( _e220 ) )
			{
				listaRegistrosE220.Add( _e220 );
			}
		}

		public void AdicionarRegistroE250( RegistroE250 _e250 )
		{
			if( !listaRegistrosE250.Contains( _e250 ) )
			{
				listaRegistrosE250.Add( _e250 );
			}
		}

		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, "1" );
			PreencherCampo( sb, 0m );
			PreencherCampo( sb, 0m );
			PreencherCampo( sb, 0m );                
			PreencherCampo( sb, OutrosCreditos );
			PreencherCampo( sb, 0m );
			PreencherCampo( sb, 0m );
			PreencherCampo( sb, OutrosDebitos );
			PreencherCampo( sb, 0m );
			PreencherCampo( sb, 0m );
			PreencherCampo( sb, Deducoes );

			PreencherCampo( sb, ImpostoRecolher );
			PreencherCampo( sb, 0m );
			PreencherCampo( sb, DebitosEspeciais );
			PreencherFim( sb );
			foreach( PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal.ModeloRegistro filho in Filhos )
			{
				sb.Append( filho.ToString() );
			}
			return	sb.ToString();
		}
		#endregion
	}
}
