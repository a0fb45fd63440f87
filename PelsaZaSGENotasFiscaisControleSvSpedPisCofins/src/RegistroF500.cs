/*
 * Record F500 carries PIS and COFINS for one combination of CSTs, rates, CFOP and document model,
 * under a parent held only as object. Both tax values are computed from rate and base on each
 * read. Equality and hash use exactly those six fields, so instances with the same combination but
 * different amounts compare equal.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroF500 : ModeloRegistro
	{
		/// <summary>
		/// The parent is stored untyped, so the getter returns object and callers must cast it.
		/// </summary>
		private object _paiF010;

		public decimal ValorTotalReceitaRecebida;
		public string CSTPIS = string.Empty;
		public decimal DescontoBaseCalculoPIS;
		public decimal BaseCalculoPIS;
		public decimal AliquotaPIS;
		public string CSTCOFINS = string.Empty;
		public decimal DescontoBaseCalculoCOFINS;
		public decimal BaseCalculoCOFINS;
		public decimal AliquotaCOFINS;
		public string ModeloDocumentoFiscal = string.Empty;
		public string CFOP = string.Empty;
		public string InformacaoComplementar = string.Empty;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public object PaiF010
		{
			get { return _paiF010; }
		}

		public decimal ValorPIS
		{
			// Rate times base with no division by 100, rounded half to even to two places; e.g.
			// 0.0165 on 1000 gives 16.50, while 1.65 on 1000 would give 1650.00.
			get { return decimal.Round(this.AliquotaPIS * this.BaseCalculoPIS, 2); }
		}

		public decimal ValorCOFINS
		{
			get { return decimal.Round(this.AliquotaCOFINS * this.BaseCalculoCOFINS, 2); }
		}

		public RegistroF500(object pai)
			: base("F500")
		{
			_paiF010 = pai;
		}

		/// <summary>
		/// Only the six identity fields are set here; receipts, deductions and bases stay zero and
		/// the complementary text stays empty.
		/// </summary>
		public RegistroF500(object pai, string cstPIS, string cstCFOINS, decimal aliquotaPIS, decimal aliquotaCOFINS, string cfop, string modelo)
			: this(pai)
		{
			this.CSTPIS = cstPIS;
			this.CSTCOFINS = cstCFOINS;
			this.AliquotaPIS = aliquotaPIS;
			this.AliquotaCOFINS = aliquotaCOFINS;
			this.CFOP = cfop;
			this.ModeloDocumentoFiscal = modelo;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != this.GetType())
				return false;
			RegistroF500 _Outro = (RegistroF500)obj;
			return object.Equals(this.CSTPIS, _Outro.CSTPIS) && object.Equals(this.CSTCOFINS, _Outro.CSTCOFINS) && object.Equals(this.AliquotaPIS, _Outro.AliquotaPIS) && object.Equals(this.AliquotaCOFINS, _Outro.AliquotaCOFINS) && object.Equals(this.CFOP, _Outro.CFOP) && object.Equals(this.ModeloDocumentoFiscal, _Outro.ModeloDocumentoFiscal);
		}

		public override int GetHashCode()
		{
			return UtilHashCode(this.CSTPIS) * 829 + UtilHashCode(this.CSTCOFINS) * 839 + UtilHashCode(this.AliquotaPIS) * 853 + UtilHashCode(this.AliquotaCOFINS) * 857 + UtilHashCode(this.CFOP) * 859 + UtilHashCode(this.ModeloDocumentoFiscal) * 863;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.ValorTotalReceitaRecebida);
			PreencherCampo(sb, this.CSTPIS);
			PreencherCampo(sb, this.DescontoBaseCalculoPIS);
			PreencherCampo(sb, this.BaseCalculoPIS);
			PreencherCampoPercentual(sb, this.AliquotaPIS);
			PreencherCampo(sb, this.ValorPIS);
			PreencherCampo(sb, this.CSTCOFINS);
			PreencherCampo(sb, this.DescontoBaseCalculoCOFINS);
			PreencherCampo(sb, this.BaseCalculoCOFINS);
			PreencherCampoPercentual(sb, this.AliquotaCOFINS);
			PreencherCampo(sb, this.ValorCOFINS);
			PreencherCampo(sb, this.ModeloDocumentoFiscal);
			PreencherCampo(sb, this.CFOP);
			// An empty field is written between the CFOP and the complementary text.
			PreencherCampo(sb, string.Empty);
			// The complementary text is passed to the base helper with a length argument of 90.
			PreencherCampo(sb, this.InformacaoComplementar, 90);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
