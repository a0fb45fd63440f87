/*
 * Record F205, a leaf line under an F200 parent that carries the accumulated cost of a unit and
 * the PIS and COFINS credit parcels on that cost. Only the total accumulated cost is derived;
 * every other amount, including the bases and parcels, is written exactly as the caller assigned
 * it. The order of calls in ToString fixes the column order of the line.
 */
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroF205 : ModeloRegistro
	{
		public decimal ValorTotalCustoAcumuladoAtePeriodoAnterior;
		public decimal ValorTotalCustoPeriodo;
		public decimal ParcelaCustoAcumuladoSemDireitoCredito;
		public decimal BaseCalculoCreditoSobreCusto;

		public string CSTPIS;
		public decimal AliquotaPIS;
		public decimal ValorTotalCreditoAcumuladoPIS;
		public decimal ParcelaCreditoPISDescontadaAtePeriodoAnterior;
		public decimal ParcelaCreditoPISDescontarPeriodo;
		public decimal ParcelaCreditoPISDescontarPeriodoFuturo;
		public string CSTCOFINS;
		public decimal AliquotaCOFINS;
		public decimal ValorTotalCreditoAcumuladoCOFINS;
		public decimal ParcelaCreditoCOFINSDescontadaAtePeriodoAnterior;
		public decimal ParcelaCreditoCOFINSDescontarPeriodo;
		public decimal ParcelaCreditoCOFINSDescontarPeriodoFuturo;

		private RegistroF200 _paiF200;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroF200 PaiF200
		{
			get { return _paiF200; }
		}

		/// <summary>
		/// The cost accumulated up to the previous period plus this period's cost: 5000 + 1000
		/// gives 6000. It is written right after those two fields.
		/// </summary>
		public decimal ValorTotalCustoAcumuladoAtePeriodo
		{
			get
			{
				return this.ValorTotalCustoAcumuladoAtePeriodoAnterior + this.ValorTotalCustoPeriodo;
			}
		}

		public RegistroF205( RegistroF200 pai ) : base( "F205" )
		{
			_paiF200 = pai;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, this.ValorTotalCustoAcumuladoAtePeriodoAnterior);
			PreencherCampo(sb, this.ValorTotalCustoPeriodo);
			PreencherCampo(sb, this.ValorTotalCustoAcumuladoAtePeriodo);
			PreencherCampo(sb, this.ParcelaCustoAcumuladoSemDireitoCredito);
			PreencherCampo(sb, this.BaseCalculoCreditoSobreCusto);
			PreencherCampo(sb, this.CSTPIS);
			// Rates are held as fractions and written multiplied by 100, so 0.0076 gives 0.76; the
			// COFINS rate below follows the same rule.
			PreencherCampoPercentual(sb, this.AliquotaPIS);
			PreencherCampo(sb, this.ValorTotalCreditoAcumuladoPIS);
			PreencherCampo(sb, this.ParcelaCreditoPISDescontadaAtePeriodoAnterior);
			PreencherCampo(sb, this.ParcelaCreditoPISDescontarPeriodo);
			PreencherCampo(sb, this.ParcelaCreditoPISDescontarPeriodoFuturo);
			PreencherCampo(sb, this.CSTCOFINS);
			PreencherCampoPercentual(sb, this.AliquotaCOFINS);
			PreencherCampo(sb, this.ValorTotalCreditoAcumuladoCOFINS);
			PreencherCampo(sb, this.ParcelaCreditoCOFINSDescontadaAtePeriodoAnterior);
			PreencherCampo(sb, this.ParcelaCreditoCOFINSDescontarPeriodo);
			PreencherCampo(sb, this.ParcelaCreditoCOFINSDescontarPeriodoFuturo);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
