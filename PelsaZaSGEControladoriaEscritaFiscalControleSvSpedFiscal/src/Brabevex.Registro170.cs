/*
 * Models one C170 line item of a C100 invoice and writes it as text, followed by each of its C172
 * children, through the base class field helpers. The chain of parents (C100, its C001, the block
 * C builder and its Wrapper) supplies the invoice situation for the movement indicator and the
 * ICMS calculation over apportioned expenses and freight. C172 records must be added with
 * AdicionarRegistroC172 before ToString, which reads the list when it writes. The tax fields are
 * public and filled by the caller. TratarICMSDespesasFrete adds onto ICMS and its base, so it
 * belongs after those are set.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// C170 invoice item line, followed by its C172 children.
	/// </summary>
	public class RegistroItemNota : ModeloRegistro
	{
		#region Propriedades

		/// <summary>
		/// Keeps the C172 children in insertion order. Contains uses each record's Equals, so what
		/// counts as a duplicate follows RegistroC172's own equality.
		/// </summary>
		private ArrayList listaRegistrosC172	= new ArrayList();

		private RegistroNotaFiscal _paiC100;
		public RegistroNotaFiscal PaiC100
		{
			get { return _paiC100; }
		}

		public short Sequencial;
		public string CodigoMaterial;
		public string Descricao;
		public decimal Quantidade;
		public string Unidade;
		public decimal ValorTotal;
		public decimal ValorDesconto;
		public string CSTICMS;
		public string CFOP;
		public string NaturezaOperacao;

		public decimal BaseCalculoICMS;
		public decimal AliquotaICMS;
		public decimal ValorICMS;

		public decimal BaseCalculoICMSST;
		public decimal AliquotaICMSST;
		public decimal ValorICMSST;

		public string IndicadorPeriodoApuracao;
		public string CSTIPI;
		public decimal BaseCalculoIPI;
		public decimal AliquotaIPI;
		public decimal ValorIPI;

		public string CSTPIS;
		public decimal BaseCalculoPIS;
		public decimal AliquotaPIS;
		public decimal ValorPIS;

		public string CSTCOFINS;
		public decimal BaseCalculoCOFINS;
		public decimal AliquotaCOFINS;
		public decimal ValorCOFINS;

		public decimal RateioValorDespesas;
		public decimal RateioValorDespesasFreteICMS;
		public decimal RateioValorFrete;
		public decimal RateioValorICMSST;
		public decimal RateioValorSeguro;
		public RegistroC172[] RegistrosC172
		{
			// ArrayList.ToArray copies into a new typed array on each read, so changing the
			// returned array leaves the list as it was.
			get { return (RegistroC172[]) listaRegistrosC172.ToArray( typeof( RegistroC172 ) ); }
		}
		/// <summary>
		/// Situacao "06" on the parent invoice gives indicator "1"; any other value gives "0".
		/// </summary>
		public string IndicadorMovimentacao
		{
			get
			{
				// Reads the parent on every call, so a record built with a null parent fails here
				// and in ToString.
				if( PaiC100.Situacao == "06" )
				{
					return "1";
				}
				return "0";
			}
		}	
		public override ModeloRegistro[] Filhos
		{
			get
			{
				System.Collections.ArrayList filhos	= new System.Collections.ArrayList();
				// Only C172 records are children, and their list order is the order in which they
				// are written after the C170 fields.
				filhos.AddRange( listaRegistrosC172	);
				return	(ModeloRegistro[]) filhos.ToArray( typeof( ModeloRegistro ) );
			}
		}

		#endregion        

		#region Construtores

		public RegistroItemNota( RegistroNotaFiscal pai ) : base( "C170" )
		{
			_paiC100							= pai;
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Ignores a record already in the list, so adding twice does not repeat a line.
		/// </summary>
		public void AdicionarRegistroC172( RegistroC172 c172 )
		{
			if( !listaRegistrosC172.Contains( c172 ) )
			{
				listaRegistrosC172.Add( c172 );
			}
		}

		public override string ToString()
		{
			StringBuilder	sb					= new StringBuilder();
			PreencherInicio( sb );
			PreencherCampo( sb, CodigoRegistro );
			PreencherCampo( sb, Sequencial );
			PreencherCampo( sb, CodigoMaterial );
			PreencherCampo( sb, Descricao );
			// Quantity is written with five decimal places; the other decimals use the default
			// two.
			PreencherCampo( sb, Quantidade, 5 );
			PreencherCampo( sb, Unidade );
			PreencherCampo( sb, ValorTotal );
			PreencherCampo( sb, ValorDesconto );
			// Worked out from the parent's Situacao at write time; it is not a stored field.
			PreencherCampo( sb, IndicadorMovimentacao );
			PreencherCampo( sb, CSTICMS );
			PreencherCampo( sb, CFOP );
			PreencherCampo( sb, NaturezaOperacao );

			PreencherCampo( sb, BaseCalculoICMS );

			PreencherCampo( sb, AliquotaICMS );

			PreencherCampo( sb, ValorICMS );

			PreencherCampo( sb, BaseCalculoICMSST );
			PreencherCampo( sb, AliquotaICMSST );
			PreencherCampo( sb, ValorICMSST );
			PreencherCampo( sb, IndicadorPeriodoApuracao );
			PreencherCampo( sb, CSTIPI );
			// The empty field keeps every later field at its fixed position in the line; removing
			// it would shift all the fields after it.
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, BaseCalculoIPI );
			PreencherCampo( sb, AliquotaIPI );

			PreencherCampo( sb, ValorIPI );
			PreencherCampo( sb, CSTPIS );
			PreencherCampo( sb, BaseCalculoPIS );
			PreencherCampo( sb, AliquotaPIS );
			// Two empty fields sit between the PIS rate and value, and the same pattern repeats
			// for COFINS below.
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, ValorPIS );

			PreencherCampo( sb, CSTCOFINS );
			PreencherCampo( sb, BaseCalculoCOFINS );
			PreencherCampo( sb, AliquotaCOFINS );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, string.Empty );
			PreencherCampo( sb, ValorCOFINS );
			// A trailing empty field comes last, just before PreencherFim closes the C170 line.
			PreencherCampo( sb, string.Empty );
			PreencherFim( sb );
			// Children are appended after PreencherFim, so each C172's text follows this record's
			// completed line.
			foreach( ModeloRegistro filho in Filhos )
			{
				sb.Append( filho.ToString() );
			}
			return	sb.ToString();
		}

		/// <summary>
		/// Adds the ICMS and its base over the apportioned expenses and freight onto the values
		/// already set, so calling it twice adds them twice.
		/// </summary>
		public void TratarICMSDespesasFrete( string estadoNota )
		{
			decimal valorICMS			= 0;
			decimal baseCalculoICMS 	= 0;

			// The Wrapper returns the base and the ICMS through out parameters, worked out from
			// the invoice state and the three apportioned amounts. The access walks four parent
			// links, and each of them must be set.
			this.PaiC100.PaiC001.PaiBlocoC.Builder.Wrapper.CalcularICMSDespesasFrete( 
				out baseCalculoICMS ,out valorICMS , estadoNota, RateioValorDespesasFreteICMS, RateioValorDespesas, RateioValorFrete );

			// Example: ValorICMS 18.00 plus a returned 1.80 gives 19.80; a second call with the
			// same inputs would give 21.60.
			ValorICMS += valorICMS;
			BaseCalculoICMS += baseCalculoICMS;
		}

		#endregion
	}
}
