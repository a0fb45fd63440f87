/*
 * Represents the billing record C140 of a note and owns its C141 instalments. Instalments go into
 * an ArrayList through AdicionarRegistroC141. The instalment count written on the line is the size
 * of that list. ToString then appends each C141's line after the C140 line.
 */
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro C140: Fatura (instalment plan of a C100), its C141 instalments follow it.
	/// </summary>
	public class RegistroC140 : ModeloRegistro
	{
		private RegistroNotaFiscal _paiC100;
		private ArrayList listaRegistrosC141 = new ArrayList();

		public string IndicadorEmitente;
		public string IndicadorTitulo;
		public string DescricaoTitulo;
		public string NumeroTitulo;
		public decimal ValorTitulo;

		public RegistroC140(RegistroNotaFiscal pai) : base("C140")
		{
			_paiC100 = pai;
		}

		public RegistroNotaFiscal PaiC100 { get { return _paiC100; } }
		public RegistroC141[] RegistrosC141 { get { return (RegistroC141[])listaRegistrosC141.ToArray(typeof(RegistroC141)); } }
		public override ModeloRegistro[] Filhos { get { return RegistrosC141; } }
		/// <summary>
		/// Counted on each call, so the written count matches the C141 lines that follow. For
		/// example, three distinct C141 added give 3.
		/// </summary>
		public int QuantidadeParcelas { get { return listaRegistrosC141.Count; } }

		public void AdicionarRegistroC141(RegistroC141 c141)
		{
			// Contains compares with RegistroC141.Equals, so whether a second entry for the same
			// instalment is rejected depends on that type's equality.
			if (!listaRegistrosC141.Contains(c141))
				listaRegistrosC141.Add(c141);
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, IndicadorEmitente);
			PreencherCampo(builder, IndicadorTitulo);
			PreencherCampo(builder, DescricaoTitulo);
			PreencherCampo(builder, NumeroTitulo);
			PreencherCampo(builder, QuantidadeParcelas);
			PreencherCampo(builder, ValorTitulo);
			PreencherFim(builder);
			foreach (ModeloRegistro filho in Filhos)
				builder.Append(filho.ToString());
			return builder.ToString();
		}
	}
}
