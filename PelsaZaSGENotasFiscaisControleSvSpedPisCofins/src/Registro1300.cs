/*
 * Record 1300, a leaf that holds withheld amounts for one nature of withholding and one month.
 * Equals, GetHashCode and CompareTo all rest on the nature plus the month, so instances can be
 * deduplicated in hashed collections and sorted by month and then nature. ToString writes the
 * code, the nature, the month as MMyyyy, four amounts and the derived SaldoRetencao.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1300 : ModeloRegistro, IComparable
	{
		private Registro1001 _pai1001;

		public string NaturezaRetencao;
		private DateTime _mesAnoRecebimento;
		public decimal ValorTotalRetencao;
		public decimal ValorRetencaoDeduzida;
		public decimal ValorRetencaoUtilizadaMediantePedidoRestituicao;
		public decimal ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao;
		public decimal SaldoDisponivelParaEssePeriodo;
		public decimal ValorDeduzidoNessePeriodo;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Registro1001 Pai1001
		{
			get { return _pai1001; }
		}

		public DateTime MesAnoRecebimento
		{
			get { return _mesAnoRecebimento; }
			// Truncates to the first day of the month and drops the time, so any day in the same
			// month compares equal.
			set { _mesAnoRecebimento = new DateTime( value.Year, value.Month, 1 ); }
		}

		#region Cálculos Baseados no Excel

		/// <summary>
		/// The total minus the deducted, compensated and refund-claimed portions: 1000 − 200 − 100
		/// − 50 = 650. The result can be negative.
		/// </summary>
		public decimal SaldoRetencao
		{
			get
			{
				return ValorTotalRetencao
					- ValorRetencaoDeduzida
					- ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao
					- ValorRetencaoUtilizadaMediantePedidoRestituicao;
			}
		}

		#endregion

		public Registro1300( Registro1001 pai1001 ) : base( "1300" )
		{
			_pai1001 = pai1001;
		}

		public Registro1300( Registro1001 pai1001, string naturezaRetencao, DateTime mesAno ) : this( pai1001 )
		{
			_pai1001 = pai1001;
			this.NaturezaRetencao = naturezaRetencao;
			// Goes through the setter, so the month is normalized.
			this.MesAnoRecebimento = mesAno;
		}

		public override bool Equals( object obj )
		{
			if ( obj == null )
				return false;
			if ( obj == this )
				return true;
			if ( obj.GetType() != this.GetType() )
				return false;

			Registro1300 outroRegistro = (Registro1300) obj;
			return object.Equals( this.NaturezaRetencao, outroRegistro.NaturezaRetencao ) &&
				object.Equals( this.MesAnoRecebimento, outroRegistro.MesAnoRecebimento );
		}

		/// <summary>
		/// Uses the same two fields as Equals, so equal records hash alike. Those fields must not
		/// change while the record is stored in a hashed collection.
		/// </summary>
		public override int GetHashCode()
		{
			return UtilHashCode( this.NaturezaRetencao ) * 37 +
				UtilHashCode( this.MesAnoRecebimento ) * 113;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.NaturezaRetencao);
			PreencherCampoMesAno(sb, this.MesAnoRecebimento);
			PreencherCampo(sb, this.ValorTotalRetencao);
			PreencherCampo(sb, this.ValorRetencaoDeduzida);
			PreencherCampo(sb, this.ValorRetencaoUtilizadaMediantePedidoRestituicao);
			PreencherCampo(sb, this.ValorRetencaoUtilizadaMedianteDeclaracaoCompensacao);
			PreencherCampo(sb, this.SaldoRetencao);
			PreencherFim(sb);
			return sb.ToString();
		}

		/// <summary>
		/// A null argument sorts after this one (returns -1), and another type returns 1. Records
		/// in the same month are ordered by NaturezaRetencao with a culture-sensitive comparison,
		/// and a null nature on this side leaves them equal.
		/// </summary>
		public int CompareTo( object obj )
		{
			if ( obj == null )
				return -1;
			if ( obj.GetType() != this.GetType() )
				return 1;
			Registro1300 outroRegistro = (Registro1300) obj;
			int ret = this.MesAnoRecebimento.CompareTo( outroRegistro.MesAnoRecebimento );
			if ( ret == 0 && this.NaturezaRetencao != null )
				ret = this.NaturezaRetencao.CompareTo( outroRegistro.NaturezaRetencao );
			return ret;
		}
	}
}
