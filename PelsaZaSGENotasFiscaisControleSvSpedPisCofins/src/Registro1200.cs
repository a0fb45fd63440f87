/*
 * Record 1200 holds one month's contribution under a 1001 parent and owns 1210 and 1220 children.
 * The contribution and the credit to discount are summed from those children on each read, and the
 * amount due and the amount to pay are derived from them. ToString writes this line, then all 1210
 * lines, then all 1220 lines.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1200 : ModeloRegistro
	{
		private Registro1001 _pai1001;
		private DateTime _mesAnoApuracao;

		public string NaturezaContribuicao;
		public decimal ValorOutrasDeducoes;
		public decimal Multa;
		public decimal Juros;
		public DateTime DataRecolhimento;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList filhos = new ArrayList();
				filhos.AddRange(listaRegistros1210);
				// Filhos lists all 1210 children before all 1220 children, the same order ToString
				// writes them in.
				filhos.AddRange(listaRegistros1220);
				return (ModeloRegistro[])filhos.ToArray(typeof(ModeloRegistro));
			}
		}

		public Registro1001 Pai1001
		{
			get { return _pai1001; }
		}

		public DateTime MesAnoApuracao
		{
			get { return _mesAnoApuracao; }
			// Keeps only year and month; day and time are reset to the first day at midnight.
			set { _mesAnoApuracao = new DateTime(value.Year, value.Month, 1); }
		}

		public decimal ValorContribuicaoApurada
		{
			get
			{
				decimal valor = new decimal(0);
				foreach (Registro1210 registro1210 in listaRegistros1210)
				{
					valor += registro1210.ValorPIS;
				}
				return valor;
			}
		}

		public decimal ValorCreditoDescontar
		{
			get
			{
				decimal valor = new decimal(0);
				foreach (Registro1220 registro1220 in listaRegistros1220)
				{
					valor += registro1220.ValorCreditoDescontar;
				}
				return valor;
			}
		}

		public decimal ValorContribuicaoDevida
		{
			get { return this.ValorContribuicaoApurada - ValorCreditoDescontar; }
		}

		/// <summary>
		/// Worked example: 1210 PIS values 300 and 200 give 500, a 1220 credit of 120 leaves 380
		/// due, and deductions of 30 leave 350 to pay. Nothing clamps the results, so a credit
		/// larger than the contribution makes them negative.
		/// </summary>
		public decimal ValorContribuicaoAPagar
		{
			get { return this.ValorContribuicaoDevida - this.ValorOutrasDeducoes; }
		}

		public Registro1200(Registro1001 pai1001)
			: base("1200")
		{
			_pai1001 = pai1001;
		}

		private ArrayList listaRegistros1210 = new ArrayList();
		public void AdicionarRegistro1210(Registro1210 _1210)
		{
			// Children equal by their Equals are added once, which keeps the sums from counting
			// them twice.
			if (!listaRegistros1210.Contains(_1210))
				listaRegistros1210.Add(_1210);
		}

		private ArrayList listaRegistros1220 = new ArrayList();
		public void AdicionarRegistro1220(Registro1220 _1220)
		{
			if (!listaRegistros1220.Contains(_1220))
				listaRegistros1220.Add(_1220);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampoMesAno(sb, this.MesAnoApuracao);
			PreencherCampo(sb, this.NaturezaContribuicao);
			PreencherCampo(sb, this.ValorContribuicaoApurada);
			PreencherCampo(sb, this.ValorCreditoDescontar);
			PreencherCampo(sb, this.ValorContribuicaoDevida);
			PreencherCampo(sb, this.ValorOutrasDeducoes);
			PreencherCampo(sb, this.ValorContribuicaoAPagar);
			PreencherCampo(sb, this.Multa);
			PreencherCampo(sb, this.Juros);
			PreencherCampo(sb, this.DataRecolhimento);
			PreencherFim(sb);

			foreach (Registro1210 _1210 in listaRegistros1210)
				sb.Append(_1210.ToString());
			foreach (Registro1220 _1220 in listaRegistros1220)
				sb.Append(_1220.ToString());

			return sb.ToString();
		}
	}
}
