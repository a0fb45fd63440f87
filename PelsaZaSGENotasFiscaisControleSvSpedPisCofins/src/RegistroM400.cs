/*
 * Represents an M400 record that groups M410 detail lines under one PIS CST, and writes its own
 * line followed by all of its M410 lines. InteressaMe decides from the CST and rate whether an
 * item belongs in this record. EncontrarRegistroM410 lets a caller reuse an M410 that has the same
 * nature, account and description before adding a new one with AdicionarRegistroM410. The gross
 * revenue total written on the M400 line is summed from the children at write time.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class RegistroM400 : ModeloRegistro
	{
		public RegistroM400(RegistroM001 pai)
			: base("M400")
		{
			_paiM001 = pai;
		}

		public RegistroM400(RegistroM001 pai, string cstPIS)
			: this(pai)
		{
			CST_PIS = cstPIS;
		}

		public void AdicionarRegistroM410(RegistroM410 m410)
		{
			// Duplicates are not checked here, so an M410 with an existing key is added again.
			listaRegistrosM410.Add(m410);
		}

		/// <summary>
		/// Accepts CST 04, 06, 07, 08 and 09 at any rate, and 05 only at a zero rate. For example,
		/// ("05", 0m) is accepted, while ("05", 0.65m) and ("01", 0m) are rejected.
		/// </summary>
		public static bool InteressaMe(string cst, decimal aliquota)
		{
			if (cst == "04")
				return true;
			if ((cst == "05") && (aliquota == 0m))
				return true;
			if ((cst == "06") || (cst == "07") || (cst == "08"))
				return true;
			if (cst == "09")
				return true;
			return false;
		}

		/// <summary>
		/// Builds a temporary M410 with the given key and relies on M410.Equals, which compares
		/// only nature, account and description, to find a match. Returns null when none exists.
		/// </summary>
		public RegistroM410 EncontrarRegistroM410(string naturezaReceita, string conta, string descricao)
		{
			RegistroM410 busca = new RegistroM410(this, naturezaReceita, conta, descricao);
			int indice = listaRegistrosM410.IndexOf(busca);
			if (indice >= 0)
				return (RegistroM410) listaRegistrosM410[indice];
			else
				return null;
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
			RegistroM400 outro = (RegistroM400) obj;
			return
				object.Equals(this.CST_PIS, outro.CST_PIS);
		}

		public override int GetHashCode()
		{
			return UtilHashCode(CST_PIS);
		}

		public override string ToString()
		{
			System.Text.StringBuilder texto = new System.Text.StringBuilder();
			PreencherInicio(texto);
			PreencherCampo(texto, CodigoRegistro);
			PreencherCampo(texto, CST_PIS);
			PreencherCampo(texto, ValorTotalReceitaBruta);
			PreencherCampo(texto, ContaContabil);
			PreencherCampo(texto, DescricaoComplementar);
			PreencherFim(texto);
			// Child lines follow this record's own line in the order they were added.
			foreach (RegistroM410 m410 in listaRegistrosM410)
			{
				texto.Append(m410.ToString());
			}
			return texto.ToString();
		}

		public override ModeloRegistro[] Filhos
		{
			get
			{
				System.Collections.ArrayList lista = new System.Collections.ArrayList();
				lista.AddRange(listaRegistrosM410);
				return (ModeloRegistro[]) lista.ToArray(typeof(ModeloRegistro));
			}
		}

		public RegistroM001 PaiM001
		{
			get { return _paiM001; }
		}

		public RegistroM410[] RegistrosM410
		{
			get { return (RegistroM410[]) listaRegistrosM410.ToArray(typeof(RegistroM410)); }
		}

		public decimal ValorTotalReceitaBruta
		{
			get
			{
				// Summed on every read, so it reflects M410 values changed after they were added.
				// With no children the total is 0.
				decimal total = 0m;
				foreach (RegistroM410 item in listaRegistrosM410)
					total += item.ValorReceitaBruta;
				return total;
			}
		}

		private RegistroM001 _paiM001;
		private System.Collections.ArrayList listaRegistrosM410 = new System.Collections.ArrayList();

		public string CST_PIS;
		public string ContaContabil;
		public string DescricaoComplementar;

	}
}
