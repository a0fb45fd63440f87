/*
 * Represents an M630 record under an M610 and writes its CNPJ, sales, unreceived, deferred
 * contribution, deferred credit and credit type as one text line. Unlike the other records here it
 * does not override Equals or GetHashCode, so two instances are equal only if they are the same
 * object.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM630 : ModeloRegistro
	{
		public RegistroM630(RegistroM610 pai)
			: base("M630")
		{
			_paiM610 = pai;
		}

		public RegistroM630(RegistroM610 pai, string codigoTipoCredito)
			: this(pai)
		{
			TipoCredito = codigoTipoCredito;
		}

		public override string ToString()
		{
			System.Text.StringBuilder texto = new System.Text.StringBuilder();
			PreencherInicio(texto);
			PreencherCampo(texto, CodigoRegistro);
			PreencherCampo(texto, CNPJ);
			PreencherCampo(texto, ValorTotalVendas);
			PreencherCampo(texto, ValorTotalNaoRecebido);
			PreencherCampo(texto, ValorContribuicaoDiferida);
			PreencherCampo(texto, ValorCreditoDiferido);
			PreencherCampo(texto, TipoCredito);
			PreencherFim(texto);
			return texto.ToString();
		}

		/// <summary>
		/// Always null, since an M630 has no child records.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroM610 PaiM610
		{
			get { return _paiM610; }
		}

		private RegistroM610 _paiM610;

		public string CNPJ;
		public decimal ValorTotalVendas;
		public decimal ValorTotalNaoRecebido;
		public decimal ValorContribuicaoDiferida;
		public decimal ValorCreditoDiferido;
		public string TipoCredito;

	}
}
