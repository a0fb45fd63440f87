/*
 * Record M625 is a leaf adjustment line under an M620 parent, writing value, CST, base, percentage
 * rate, operation date, description, account and complementary text in that order. No field is
 * derived, so the stored value is written as given even if it differs from base times rate.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM625 : ModeloRegistro
	{
		private RegistroM620 _paiM620;

		public decimal Valor;
		public string CST;
		public decimal BaseCalculo;
		public decimal Aliquota;
		public DateTime DataOperacao;
		public string DescricaoAjuste;
		public string CodigoContaContabil;
		public string InformacaoComplementar;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroM620 PaiM620
		{
			get { return _paiM620; }
		}

		public RegistroM625(RegistroM620 pai)
			: base("M625")
		{
			_paiM620 = pai;
		}

		/// <summary>
		/// Returns true for any date on or after a cutoff built inline, the cutoff itself included.
		/// </summary>
		public static bool EmVigor(DateTime data)
		{
			return data >= new DateTime(2015, 10, 1);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.Valor);
			PreencherCampo(sb, this.CST);
			PreencherCampo(sb, this.BaseCalculo);
			PreencherCampoPercentual(sb, this.Aliquota);
			PreencherCampo(sb, this.DataOperacao);
			// Both free-text fields are passed to the base helper with a length argument of 255.
			PreencherCampo(sb, this.DescricaoAjuste, 255);
			PreencherCampo(sb, this.CodigoContaContabil);
			PreencherCampo(sb, this.InformacaoComplementar, 255);
			PreencherFim(sb);
			
			return sb.ToString();
		}
	}
}
