namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Adjustment record written as C197 under a C195 observation. It is a leaf record with
	/// caller-set fields.
	/// </summary>
	public class RegistroOutrosImpostos : ModeloRegistro
	{
		#region Campos de Valor

		private RegistroObservacaoDocumento _paiC195;

		#endregion

		#region Filhos

		public override ModeloRegistro[] Filhos { get { return null; } }

		#endregion

		#region Campos Relacionais

		public RegistroObservacaoDocumento PaiC195 { get { return _paiC195; } }

		#endregion

		#region Propriedades de leitura encapsulando campos

		//Campo 2 - COD_AJ
		public string  Codigo;

      //Campo 3 - DESCR_COMPL_AJ
		public string  DescricaoComplementar;

      //Campo 5 - VL_BC_ICMS
		public decimal  BaseCalculoICMS;

      //Campo 6 - ALIQ_ICMS
		public decimal  AliquotaICMS;

      //Campo 7 - VL_ICMS
		public decimal  ValorICMS;

      //Campo 8 - VL_OUTROS
		public decimal  ValorOutros;

		/// <summary>
		/// These two fields are not serialized by ToString.
		/// </summary>
		public string  TipoApuracao;

		public string  ReflexoApuracao;
 
        #endregion

		#region Constructors

		public RegistroOutrosImpostos(RegistroObservacaoDocumento pai) : base("C197")
		{
			_paiC195 = pai;
		}
		#endregion 

		#region ToString

		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			PreencherInicio(builder);

			// Campo 1
			PreencherCampo(builder, CodigoRegistro);

              // Campo 2 - Código COD_AJ
              PreencherCampo(builder, Codigo);

              // Campo 3 - Descrição DESCR_COMPL_AJ
              PreencherCampo(builder, DescricaoComplementar);

              // Campo 4 - Código da observação do lançamento fiscal COD_OBS ref ao campo 06
              PreencherCampo(builder, string.Empty);

              // Campo 5 - VL_BC_ICMS
              PreencherCampo(builder, BaseCalculoICMS);

              // Campo 6 - ALIQ_ICMS*
              PreencherCampo(builder, AliquotaICMS);

              // Campo 7 - VL_ICMS
              PreencherCampo(builder, ValorICMS);

              // Campo 8 - VL_OUTROS
              PreencherCampo(builder, ValorOutros);


			PreencherFim(builder);

			return builder.ToString();
		}

		#endregion
	}
}
