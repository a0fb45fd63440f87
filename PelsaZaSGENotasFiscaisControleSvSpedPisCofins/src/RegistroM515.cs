/*
 * Record M515 is a leaf adjustment line under an M510 parent; ToString writes value, CST, base,
 * rate as a percentage, operation date, description, account and complementary text. Nothing is
 * computed or checked, so the stored value need not match base times rate.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM515 : ModeloRegistro
	{
		private RegistroM510 _paiM510;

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

		public RegistroM510 PaiM510
		{
			get { return _paiM510; }
		}

		public RegistroM515(RegistroM510 pai)
			: base("M515")
		{
			_paiM510 = pai;
		}

		/// <summary>
		/// Returns true from a cutoff built inline onward, the cutoff day included.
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
			// Description and complementary text are passed to the base helper with a length
			// argument of 255.
			PreencherCampo(sb, this.DescricaoAjuste, 255);
			PreencherCampo(sb, this.CodigoContaContabil);
			PreencherCampo(sb, this.InformacaoComplementar, 255);
			PreencherFim(sb);
			
			return sb.ToString();
		}
	}
}
