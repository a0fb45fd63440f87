/*
 * Record 1500, a credit control line for one credit type and one month, which owns a list of 1501
 * children. The amounts cascade: the children's COFINS values add up to the extemporaneous credit,
 * which joins the computed credit in the total. Uses from earlier periods are subtracted from that
 * total to give the available balance, and uses in this period then give the balance carried
 * forward. ToString writes its own line and then each child's line, in the order the children were
 * added. Equals and GetHashCode use only the credit type and the month.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1500 : ModeloRegistro
	{
		private Registro1001 _pai1001;

		private System.Collections.ArrayList listaRegistros1501 = new System.Collections.ArrayList();

		/// <summary>
		/// Fixed origin written on every line.
		/// </summary>
		public const string OrigemCredito = "01";
		public const decimal ValorCreditoTransferido = 0;
		public const decimal ValorCreditoUtilizadoOutrasFormas = 0;
		public const string CNPJCedenteCredito = "";
		
		private int _idPeriodoApuracaoCredito;
		private DateTime _periodoApuracaoCredito;

		public string CodigoTipoCredito;
		public decimal ValorCreditoApurado;
		public decimal ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior;
		public decimal ValorCreditoUtilizadoMediantePedidoRessarcimentoPeriodoAnterior;
		public decimal ValorCreditoUtilizadoMedianteDCIPeriodoAnterior;
		public decimal ValorCreditoDescontadoPeriodo;
		public decimal ValorCreditoPedidoRessarcimentoPeriodo;
		public decimal ValorCreditoUtilizadoMedianteDCIPeriodo;

		internal decimal BufferSaldoCreditoDisponivelPosUtil;
		
		/// <summary>
		/// Returns a fresh array, so callers cannot add or remove children through it.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList filhos = new ArrayList();
				filhos.AddRange( this.listaRegistros1501 );
				return (ModeloRegistro[]) filhos.ToArray( typeof(ModeloRegistro) );
			}
		}

		public Registro1001 Pai1001
		{
			get { return _pai1001; }
		}

		/// <summary>
		/// Id do período de apuração do crédito. 
		/// </summary>
		public int IdPeriodoApuracaoCredito
		{
			get { return _idPeriodoApuracaoCredito; }
			set { _idPeriodoApuracaoCredito = value; }
		}

		public DateTime PeriodoApuracaoCredito
		{
			get { return _periodoApuracaoCredito; }
			// Stored as the first day of the month, which matches the MMyyyy output and makes
			// Equals ignore the day.
			set { _periodoApuracaoCredito = new DateTime( value.Year, value.Month, 1 ); }
		}

		public decimal ValorCreditoExtemporaneoApurado
		{
			get
			{
				decimal valorTotalCreditoExtemporaneoApurado = 0;
				// Only AdicionarRegistro1501 fills this private list, so the cast to Registro1501
				// always holds.
				foreach ( Registro1501 _1501 in this.listaRegistros1501 )
				{
					valorTotalCreditoExtemporaneoApurado += _1501.ValorCOFINS;
				}
				return valorTotalCreditoExtemporaneoApurado;
			}
		}

		public decimal ValorTotalCreditoApurado
		{
			get
			{
				return ValorCreditoApurado + ValorCreditoExtemporaneoApurado;
			}
		}

		#region Cálculos Baseados no Excel

		/// <summary>
		/// For example, a computed credit of 1000 plus 200 from the children gives a total of 1200.
		/// Subtracting 300 used in earlier periods leaves 900 available, and subtracting 400 used
		/// now leaves 500 for SaldoCreditoFuturo.
		/// </summary>
		public decimal SaldoCreditoDisponivelPeriodo
		{
			get
			{
				return ValorTotalCreditoApurado
					- ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior
					- ValorCreditoUtilizadoMediantePedidoRessarcimentoPeriodoAnterior
					- ValorCreditoUtilizadoMedianteDCIPeriodoAnterior;
			}
		}

		public decimal SaldoCreditoFuturo
		{
			get
			{
				return SaldoCreditoDisponivelPeriodo
					- ValorCreditoDescontadoPeriodo
					- ValorCreditoPedidoRessarcimentoPeriodo
					- ValorCreditoUtilizadoMedianteDCIPeriodo;
			}
		}

		#endregion

		public Registro1500( Registro1001 pai1001 ) : base( "1500" )
		{
			_pai1001 = pai1001;
		}

		public Registro1500( Registro1001 pai1001, string codigoTipoCredito, DateTime dataCredito ) : this( pai1001 )
		{
			_pai1001 = pai1001;
			this.CodigoTipoCredito = codigoTipoCredito;
			// Goes through the setter, so dataCredito is normalized to its month.
			this.PeriodoApuracaoCredito = dataCredito;
		}

		public void AdicionarRegistro1501( Registro1501 _1501 )
		{
			// A child already present by Registro1501.Equals is skipped, so adding a duplicate
			// leaves the list unchanged.
			if ( !this.listaRegistros1501.Contains( _1501 ) )
				this.listaRegistros1501.Add( _1501 );
		}

		public override bool Equals( object obj )
		{
			if ( obj == null )
				return false;
			if ( obj == this )
				return true;
			if ( obj.GetType() != GetType()  )
				return false;
			
			Registro1500 outroRegistro = (Registro1500)obj;
			return object.Equals( this.CodigoTipoCredito, outroRegistro.CodigoTipoCredito ) &&
				object.Equals( this.PeriodoApuracaoCredito, outroRegistro.PeriodoApuracaoCredito );
		}

		public override int GetHashCode()
		{
			return UtilHashCode( this.CodigoTipoCredito ) * 43 +
				UtilHashCode( this.PeriodoApuracaoCredito ) * 223;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampoMesAno(sb, PeriodoApuracaoCredito);
			PreencherCampo(sb, OrigemCredito);
			PreencherCampoCNP(sb, CNPJCedenteCredito);
			PreencherCampo(sb, this.CodigoTipoCredito);
			PreencherCampo(sb, this.ValorCreditoApurado);
			PreencherCampo(sb, this.ValorCreditoExtemporaneoApurado);
			PreencherCampo(sb, this.ValorTotalCreditoApurado);
			PreencherCampo(sb, this.ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior);
			PreencherCampo(sb, this.ValorCreditoUtilizadoMediantePedidoRessarcimentoPeriodoAnterior);
			PreencherCampo(sb, this.ValorCreditoUtilizadoMedianteDCIPeriodoAnterior);
			PreencherCampo(sb, this.SaldoCreditoDisponivelPeriodo);
			PreencherCampo(sb, this.ValorCreditoDescontadoPeriodo);
			PreencherCampo(sb, this.ValorCreditoPedidoRessarcimentoPeriodo);
			PreencherCampo(sb, this.ValorCreditoUtilizadoMedianteDCIPeriodo);
			PreencherCampo(sb, 0M); //SaldoCreditoFicandoPeriodo
			PreencherCampo(sb, 0M); //ValorCreditoTransferido
			PreencherCampo(sb, this.SaldoCreditoFuturo);
			PreencherFim(sb);

			// The children's lines come after the parent's line, in the order they were added.
			foreach ( Registro1501 _1501 in this.listaRegistros1501 )
				sb.Append( _1501.ToString() );

			return sb.ToString();
		}
	}
}
