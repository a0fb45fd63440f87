/*
 * Writes record E100 with the period start and end dates, taken from the builder through E001 and
 * block E. It then writes the text of its single child E110, which it creates in its constructor.
 */
using System;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE100 : ModeloRegistro
	{
		#region Campos de Valor

		private RegistroE001 _paiE001;

		#endregion

		#region Filhos

		private RegistroE110 _e110;

		/// <summary>
		/// Returns a new one-element array on each call. ToString iterates it, so any child added
		/// here is also written.
		/// </summary>
		public override ModeloRegistro[] Filhos { get { 
			ArrayList filhos = new ArrayList();
			filhos.Add(TotaisIcms);

			return (ModeloRegistro[]) filhos.ToArray(typeof (ModeloRegistro));
		} }

		#endregion

		#region Campos Relacionais

		public RegistroE001 PaiE001 { get { return _paiE001; } }

		public RegistroE110 TotaisIcms { get { return _e110; } }
		#endregion

		#region Propriedades de leitura encapsulando campos

		//Campo - 1 - Data Início

		public System.DateTime  InicioPeriodo  { get { return PaiE001.PaiBlocoE.Builder.Periodo.DataInicio; } }

		//Campo - 2 - Data Fim

		public System.DateTime  FimPeriodo     { get { return PaiE001.PaiBlocoE.Builder.Periodo.DataFim; } }

		#endregion

		#region Constructors

		/// <summary>
		/// E110 receives this instance, so it is created only after the parent link is set.
		/// </summary>
		public RegistroE100(RegistroE001 pai) : base("E100")
		{
			this._paiE001 = pai;

			this._e110 = new RegistroE110(this);
		}
		#endregion 

		#region ToString

		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			PreencherInicio(builder);

			// Campo 1
			PreencherCampo(builder, CodigoRegistro);

			// Campo 2
			PreencherCampo(builder, InicioPeriodo);

			// Campo 3
			PreencherCampo(builder, FimPeriodo);

			PreencherFim(builder);

			// Children follow this record's own line.
			foreach(ModeloRegistro filho in Filhos)
				builder.Append(filho.ToString());

			return builder.ToString();
		}

		#endregion
	}
}
