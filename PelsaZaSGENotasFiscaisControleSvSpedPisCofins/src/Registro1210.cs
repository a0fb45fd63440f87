/*
 * Record 1210 is a leaf under a 1200 parent; ToString writes its stored fields in fixed order and
 * computes nothing, while its ValorPIS feeds the parent's contribution sum.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1210 : ModeloRegistro
	{
		private Registro1200 _pai1200;

		/// <summary>
		/// The CNPJ is stored here, whereas record 1101 reads its CNPJ through the parent chain.
		/// </summary>
		public string CNPJ;
		public string CST_PIS;
		public string Participante;
		public DateTime DataOperacao;
		/// <summary>
		/// ValorOperacao is written by ToString after DataOperacao.
		/// </summary>
		public decimal ValorOperacao;
		public decimal ValorBaseCalculoPIS;
		public decimal AliquotaPIS;
		public decimal ValorPIS;
		public string ContaContabil;
		public string DescricaoComplementar;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Registro1200 Pai1200
		{
			get { return _pai1200; }
		}

		public Registro1210(Registro1200 pai1200)
			: base("1210")
		{
			_pai1200 = pai1200;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.CNPJ);
			PreencherCampo(sb, this.CST_PIS);
			PreencherCampo(sb, this.Participante);
			PreencherCampo(sb, this.DataOperacao);
			PreencherCampo(sb, this.ValorOperacao);
			PreencherCampo(sb, this.ValorBaseCalculoPIS);
			// The rate goes through the plain decimal helper, not PreencherCampoPercentual as in
			// records 1101 and F500.
			PreencherCampo(sb, this.AliquotaPIS);
			PreencherCampo(sb, this.ValorPIS);
			PreencherCampo(sb, this.ContaContabil);
			PreencherCampo(sb, this.DescricaoComplementar);
			PreencherFim(sb);

			return sb.ToString();
		}
	}
}
