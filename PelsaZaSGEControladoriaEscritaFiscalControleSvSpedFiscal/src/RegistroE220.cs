/*
 * Builds the E220 line for an ICMS adjustment under a parent RegistroE210, followed by the lines
 * of its E240 children. The adjustment code written to the output is not stored. It is assembled
 * from four separate fields each time it is read.
 */
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro de Diferenca de Apuracao de ICMS
	/// </summary>
	public class RegistroE220 : ModeloRegistro
	{
		#region Variáveis de instância
		private RegistroE210 _paiE210;
		public string DescricaoComplementar;
		public decimal ValorAjuste;
		public string UF;
		public string TipoApuracao;
		public string IndicadorUtilizacao;
		public string Sequencia;
		private ArrayList listaRegistrosE240 = new ArrayList();

		#endregion

		#region Construtores
		public RegistroE220(RegistroE210 pai)
			: base("E220")
		{
			_paiE210 = pai;
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Returns a fresh ModeloRegistro array copied from the E240 list on each read; ToString
		/// appends these children after its own line.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList arLista = new ArrayList();

				arLista.AddRange(listaRegistrosE240);
				return (ModeloRegistro[])arLista.ToArray(typeof(ModeloRegistro));
			}
		}

		public RegistroE210 PaiE210
		{
			get { return _paiE210; }
		}

		public RegistroE240[] RegistrosE240
		{
			get { return (RegistroE240[])listaRegistrosE240.ToArray(typeof(RegistroE240)); }
		}

		public string CodigoAjuste
		{
			get 
			{ 
				// Plain string concatenation, in which a null part adds nothing. For example, UF
				// "SP", TipoApuracao "0", IndicadorUtilizacao "2" and Sequencia "0001" give
				// "SP020001". Part widths are not checked.
				return UF + TipoApuracao + IndicadorUtilizacao + Sequencia;
			}
		}
		#endregion

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, CodigoAjuste);
			PreencherCampo(builder, DescricaoComplementar);
			PreencherCampo(builder, ValorAjuste);
			PreencherFim(builder);

			foreach (ModeloRegistro registro in Filhos)
			{
				builder.Append(registro.ToString());
			}

			return builder.ToString();
		}

	}
}
