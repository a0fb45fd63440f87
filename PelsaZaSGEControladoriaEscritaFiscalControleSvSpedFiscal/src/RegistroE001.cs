/*
 * Writes the opening record of block E, code E001, followed by its three children E100, E200 and
 * E500, which it creates in its constructor. E200 is written only when its DeveSerGerado is true,
 * while E100 and E500 are always written.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE001 : ModeloRegistro
	{
		#region Campos de Valor

		private BlocoE _paiBlocoE;

		// Sub Nivel
		private RegistroE100 _e100;
		private RegistroE200 _e200;
		private RegistroE500 _e500;

		#endregion

		#region Filhos

		public override ModeloRegistro[] Filhos 
		{ 
			get
			{
				System.Collections.ArrayList filhos = new System.Collections.ArrayList();

				filhos.Add(ApuracaoIcms);
				// This is the same test as in ToString, and the two must stay in step so that
				// Filhos matches what is actually written.
				if (ApuracaoIcmsSt.DeveSerGerado)
					filhos.Add(ApuracaoIcmsSt);
				filhos.Add(ApuracaoIpi);

				return (ModeloRegistro[]) filhos.ToArray(typeof(ModeloRegistro));
			} 
		}

		#endregion

		#region Campos Relacionais

		public BlocoE PaiBlocoE { get { return _paiBlocoE; } }

		public RegistroE100 ApuracaoIcms { get { return _e100; } }
		public RegistroE200 ApuracaoIcmsSt { get { return _e200; } }
		public RegistroE500 ApuracaoIpi { get { return _e500; } }

		#endregion

		#region Propriedades de leitura encapsulando campos

		/// <summary>
		/// Constant, whether or not E200 is written.
		/// </summary>
		public string IndicadorMovimento { get { return "0"; } }

		#endregion

		#region Constructors

		/// <summary>
		/// Children are created eagerly and receive this instance, so they can reach the block
		/// through PaiBlocoE.
		/// </summary>
		public RegistroE001(BlocoE blocoPai) : base("E001")
		{
			_paiBlocoE = blocoPai;

			// Filho
			_e100  = new RegistroE100(this);
			_e200 = new RegistroE200(this);
			_e500  = new RegistroE500(this);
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
			PreencherCampo(builder, IndicadorMovimento);

			PreencherFim(builder);

			// Children are written after this record's own line, in the order E100, E200, E500.
			builder.Append(ApuracaoIcms.ToString());
			if (ApuracaoIcmsSt.DeveSerGerado)
				builder.Append(ApuracaoIcmsSt.ToString());
			builder.Append(ApuracaoIpi.ToString());

			return builder.ToString();
		}

		#endregion
	}
}
