/*
 * Record F525, a leaf line that details received revenue, written in the column order of the
 * layout comment in ToString. Its parent is kept as an untyped object, so any reference, including
 * null, can be passed.
 */
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroF525 : ModeloRegistro
	{
		private object _paiF010;
		public decimal ValorTotalReceitaRecebida;
		public string IndicadorComposicaoReceitaRecebida;
		public string CNP;
		public string NumeroDocumento;
		public string CodigoItem;
		public decimal ValorReceitaDetalhada;
		public string CSTPIS;
		public string CSTCOFINS;
		public string InformacaoComplementar;
		public string CodigoContaContabil;

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public object PaiF010
		{
			get { return _paiF010; }
		}

		public RegistroF525( object pai ) : base( "F525" )
		{
			_paiF010 = pai;
		}

		public override string ToString()
		{
			//|F525|VL_TOT_REC|IND_REC|CNPJ|NUM_DOC|COD_ITEM|VL_REC|CST_PIS|CST_COFINS|COD_CTA|INFO_COMPL|
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, ValorTotalReceitaRecebida);
			PreencherCampo(sb, IndicadorComposicaoReceitaRecebida);
			// Written as stored; digits are not extracted as PreencherCampoCNP would do.
			PreencherCampo(sb, CNP);
			// The document number and item code are capped at 60 characters and the complementary
			// text at 255; longer values are cut.
			PreencherCampo(sb, NumeroDocumento, 60);
			PreencherCampo(sb, CodigoItem, 60);
			PreencherCampo(sb, ValorReceitaDetalhada);
			PreencherCampo(sb, CSTPIS);
			PreencherCampo(sb, CSTCOFINS);
			PreencherCampo(sb, CodigoContaContabil);
			PreencherCampo(sb, InformacaoComplementar, 255);

			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
