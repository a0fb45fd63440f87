/*
 * Renders a G125 asset-movement record under a parent RegistroG110 and appends the lines of its
 * G130 children. It derives an ICMS installment share from ValorICMS and Parcela. It also passes
 * flags to PreencherCampo that depend on the movement Tipo and on whether a positive Parcela is
 * set.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro de Movimentacao de Bem ou Componente
	/// </summary>
	public class RegistroG125 : ModeloRegistro
	{
		#region Variáveis de instância

		private RegistroG110 _paiG110;
		public string CodigoBem;
		public System.DateTime Data;
		public string Tipo;
		public decimal ValorICMS;
		public short Parcela;
		private ArrayList listaRegistrosG130 = new ArrayList();
		#endregion

		#region Construtores

		public RegistroG125(RegistroG110 pai)
			: base("G125")
		{
			_paiG110 = pai;
		}

		#endregion

		#region Propriedades
		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList arLista = new ArrayList();

				arLista.AddRange(listaRegistrosG130);
				return (ModeloRegistro[])arLista.ToArray(typeof(ModeloRegistro));
			}
		}
		public RegistroG110 PaiG110
		{
			get { return _paiG110; }
		}

		public RegistroG130[] RegistrosG130
		{
			get { return (RegistroG130[])listaRegistrosG130.ToArray(typeof(RegistroG130)); }
		}
		#endregion

		public void AdicionarRegistroG130(RegistroG130 _g130)
		{
			if (!listaRegistrosG130.Contains(_g130))
			{
				listaRegistrosG130.Add(_g130);
			}
		}

		/// <summary>
		/// Calcula o valor da parcela passivel de apropriacao do ICMS
		/// Conforme Guia Pratico EFD IV, a parcela se divide em 1/48 avos
		/// e tem o arredondamento de duas casas decimais.
		/// </summary>
		public decimal ValorParcelaICMSPassivelApropriacao
		{
			get
			{
				// A Parcela of zero or below returns 0 without dividing.
				if (!TemParcela)
				{
					return 0;
				}

				// decimal.Round rounds half to even. ValorICMS 1000 gives 20.8333, rounded to
				// 20.83; 6.00 gives 0.125, rounded to 0.12, not 0.13.
				return decimal.Round(ValorICMS / 48, 2);
			}
		}

		private bool TemParcela
		{
			get { return (this.Parcela > 0); }
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, CodigoBem);
			PreencherCampo(builder, Data);
			PreencherCampo(builder, Tipo);
			// The flag is true only for Tipo BA, AT, OT or PE; the comparison is exact and
			// case-sensitive.
			PreencherCampo(builder, ValorICMS, (Tipo == "BA" || Tipo == "AT" || Tipo == "OT" || Tipo == "PE"));
			// Three blank fields between the ICMS value and Parcela keep Parcela in its column.
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, Parcela, !TemParcela);
			// This flag is true for the same four Tipo values, or when Parcela is not positive.
			PreencherCampo(builder, ValorParcelaICMSPassivelApropriacao, (Tipo == "BA" || Tipo == "AT" || Tipo == "OT" || Tipo == "PE" || !TemParcela));
			PreencherFim(builder);

			foreach (ModeloRegistro registro in Filhos)
			{
				builder.Append(registro.ToString());
			}

			return builder.ToString();
		}
	}
}
