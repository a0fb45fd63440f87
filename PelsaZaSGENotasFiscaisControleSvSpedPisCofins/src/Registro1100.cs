/*
 * Record 1100 tracks one credit type for one month under a 1001 parent and owns its 1101 detail
 * records. The extemporaneous credit is the sum of the 1101 PIS values, and the total, available
 * balance and future balance are chained from it on each read, so the figures reflect whatever
 * 1101 records exist when they are read. ToString writes this line and then every 1101 line, each
 * followed by its own 1102 lines.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1100 : ModeloRegistro
	{
		/// <summary>
		/// Origin, cedent CNPJ and the transferred and other-use amounts are the same for every
		/// instance and written as such.
		/// </summary>
		public const string OrigemCredito = "01";
		public const string CNPJCedenteCredito = "";
		public static readonly decimal ValorCreditoTransferido = 0;
		public static readonly decimal ValorCreditoUtilizadoOutrasFormas = 0;

		private Registro1001 _pai1001;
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

		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList filhos = new ArrayList();
				// Filhos builds a fresh array on each call, so changing it does not alter the
				// stored list.
				filhos.AddRange(listaRegistros1101);
				return (ModeloRegistro[])filhos.ToArray(typeof(ModeloRegistro));
			}
		}

		public Registro1001 Pai1001
		{
			get { return _pai1001; }
		}

		public int IdPeriodoApuracaoCredito
		{
			get { return _idPeriodoApuracaoCredito; }
			set { _idPeriodoApuracaoCredito = value; }
		}
		public DateTime PeriodoApuracaoCredito
		{
			get { return _periodoApuracaoCredito; }
			// The setter drops day and time, so any date stores the first day of its month at
			// midnight; day 17 becomes day 1 of the same month and year.
			set { _periodoApuracaoCredito = new DateTime(value.Year, value.Month, 1); }
		}

		public decimal ValorCreditoExtemporaneoApurado
		{
			get
			{
				decimal valor = new decimal(0);
				foreach (Registro1101 reg in listaRegistros1101)
				{
					valor += reg.ValorPIS;
				}
				return valor;
			}
		}

		/// <summary>
		/// Total credit is the own-period amount plus the extemporaneous sum: 1000 plus 1101 values
		/// 150 and 50 gives 1200.
		/// </summary>
		public decimal ValorTotalCreditoApurado
		{
			get { return this.ValorCreditoApurado + this.ValorCreditoExtemporaneoApurado; }
		}

		/// <summary>
		/// Available balance subtracts the three uses from earlier periods: 1200 minus 100, 50 and
		/// 0 gives 1050.
		/// </summary>
		public decimal SaldoCreditoDisponivelPeriodo
		{
			get { return this.ValorTotalCreditoApurado - this.ValorCreditoUtilizadoMedianteDescontoPeriodoAnterior - this.ValorCreditoUtilizadoMediantePedidoRessarcimentoPeriodoAnterior - this.ValorCreditoUtilizadoMedianteDCIPeriodoAnterior; }
		}

		/// <summary>
		/// Future balance subtracts this period's discount, refund request and DCI use: 1050 minus
		/// 300, 0 and 0 gives 750.
		/// </summary>
		public decimal SaldoCreditoFuturo
		{
			get { return this.SaldoCreditoDisponivelPeriodo - this.ValorCreditoDescontadoPeriodo - this.ValorCreditoPedidoRessarcimentoPeriodo - this.ValorCreditoUtilizadoMedianteDCIPeriodo; }
		}

		public Registro1100(Registro1001 pai1001)
			: base("1100")
		{
			_pai1001 = pai1001;
		}

		public Registro1100(Registro1001 pai1001, string codigoTipoCredito, DateTime dataCredito)
			: this(pai1001)
		{
			_pai1001 = pai1001;
			this.CodigoTipoCredito = codigoTipoCredito;
			// Assigned through the property so the date is cut to the first day of its month.
			this.PeriodoApuracaoCredito = dataCredito;
		}

		private ArrayList listaRegistros1101 = new ArrayList();
		public void AdicionarRegistro1101(Registro1101 _1101)
		{
			// A detail already in the list by its Equals is ignored, so adding it twice neither
			// duplicates the line nor doubles the extemporaneous sum.
			if (!listaRegistros1101.Contains(_1101))
				listaRegistros1101.Add(_1101);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != this.GetType())
				return false;
			Registro1100 _Outro = (Registro1100)obj;
			// Identity is the credit type plus the month-truncated period, so two dates in the
			// same month match.
			return object.Equals(this.CodigoTipoCredito, _Outro.CodigoTipoCredito) && object.Equals(this.PeriodoApuracaoCredito, _Outro.PeriodoApuracaoCredito);
		}

		public override int GetHashCode()
		{
			// The hash combines the same two fields with multipliers 43 and 223, matching what
			// Equals compares.
			return ModeloRegistro.UtilHashCode(this.CodigoTipoCredito) * 43 + ModeloRegistro.UtilHashCode(this.PeriodoApuracaoCredito) * 223;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampoMesAno(sb, this.PeriodoApuracaoCredito);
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
			PreencherCampo(sb, ValorCreditoTransferido);
			PreencherCampo(sb, ValorCreditoUtilizadoOutrasFormas);
			PreencherCampo(sb, this.SaldoCreditoFuturo);
			PreencherFim(sb);

			// Children follow the parent line in insertion order, and each 1101 ToString appends
			// its own 1102 lines.
			foreach (Registro1101 reg1101 in listaRegistros1101)
				sb.Append(reg1101.ToString());

			return sb.ToString();
		}
	}
}
