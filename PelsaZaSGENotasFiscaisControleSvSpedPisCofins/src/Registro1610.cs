/*
 * Record 1610, a leaf line that describes one operation with its COFINS base, rate and value. The
 * fields are written in the order shown by the layout comment in ToString. The record keeps the
 * 1600 record passed to its constructor as its parent.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1610 : ModeloRegistro
	{
		private Registro1600 _pai1600;

		public string CNPJ;
		public string CST_COFINS;
		public string Participante;
		public DateTime DataOperacao;
		public decimal ValorOperacao;
		public decimal ValorBaseCalculoCOFINS;
		public decimal AliquotaCOFINS;
		public decimal ValorCOFINS;
		public string ContaContabil;
		public string DescricaoComplementar;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public Registro1600 Pai1600
		{
			get { return _pai1600; }
		}

		public Registro1610( Registro1600 pai1600 ) : base( "1610" )
		{
			_pai1600 = pai1600;
		}

		public override string ToString()
		{
			//|1610|CNPJ|CST_COFINS|PARTICIPANTE|DT_OPERACAO|VL_OPERACAO|VL_BC_COFINS|ALIQ_COFINS|VL_COFINS|COD_CTA|DESC_COMPL|
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			// Written as stored, punctuation included; the base class's CNP cleaning is not
			// applied to this field.
			PreencherCampo(sb, CNPJ);
			PreencherCampo(sb, CST_COFINS);
			PreencherCampo(sb, Participante);
			// Written as ddMMyyyy, or as an empty field when left at DateTime.MinValue.
			PreencherCampo(sb, DataOperacao);
			PreencherCampo(sb, ValorOperacao);
			PreencherCampo(sb, ValorBaseCalculoCOFINS);
			// Written as held with two decimals, not multiplied by 100.
			PreencherCampo(sb, AliquotaCOFINS);
			PreencherCampo(sb, ValorCOFINS);
			PreencherCampo(sb, ContaContabil);
			PreencherCampo(sb, DescricaoComplementar);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
