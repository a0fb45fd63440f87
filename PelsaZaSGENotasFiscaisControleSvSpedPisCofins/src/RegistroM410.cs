/*
 * Represents an M410 detail line under an M400 and writes it as one text line. Equality and
 * hashing use revenue nature, account and description, but not ValorReceitaBruta. This is what
 * allows M400 to find an existing line by key.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM410 : ModeloRegistro
	{
		public RegistroM410(RegistroM400 pai)
			: base("M410")
		{
			_paiM400 = pai;
		}

		public RegistroM410(RegistroM400 pai, string naturezaReceita, string conta, string descricao)
			: this(pai)
		{
			NaturezaReceita = naturezaReceita;
			ContaContabil = conta;
			DescricaoComplementar = descricao;
		}

		public override bool Equals(
			object obj)
		{
			if (obj == null)
				return false;
			if (obj == this)
				return true;
			if (obj.GetType() != GetType())
				return false;
			RegistroM410 outro = (RegistroM410) obj;
			return
				object.Equals(this.NaturezaReceita, outro.NaturezaReceita) &&
				object.Equals(this.ContaContabil, outro.ContaContabil) &&
				object.Equals(this.DescricaoComplementar, outro.DescricaoComplementar);
		}

		public override int GetHashCode()
		{
			// The hash uses only the fields compared in Equals, so equal records always get equal
			// hashes.
			return UtilHashCode(this.NaturezaReceita) * 13 +
				UtilHashCode(this.ContaContabil) * 197 +
				UtilHashCode(this.DescricaoComplementar);
		}

		public override string ToString()
		{
			System.Text.StringBuilder texto = new System.Text.StringBuilder();
			PreencherInicio(texto);
			PreencherCampo(texto, CodigoRegistro);
			PreencherCampo(texto, NaturezaReceita);
			// This is the value that M400 adds up for its ValorTotalReceitaBruta.
			PreencherCampo(texto, ValorReceitaBruta);
			PreencherCampo(texto, ContaContabil);
			PreencherCampo(texto, DescricaoComplementar);
			PreencherFim(texto);
			return texto.ToString();
		}

		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}

		public RegistroM400 PaiM400
		{
			get { return _paiM400; }
		}

		private RegistroM400 _paiM400;

		public string NaturezaReceita;
		public decimal ValorReceitaBruta;
		public string ContaContabil;
		public string DescricaoComplementar;
	}
}
