/*
 * Writes record E250 from public fields that the caller fills before ToString. Nothing is computed
 * except one optional extra field, written by PreencherCampoMesAno, whose presence depends on the
 * period start date.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE250 : ModeloRegistro
	{
		#region Campos de Valor

		private RegistroE210 _paiE210;

		#endregion

		#region Filhos

		public override ModeloRegistro[] Filhos { get { return null; } }

		#endregion

		#region Campos Relacionais

		public RegistroE210 PaiE210 { get { return _paiE210; } }

		#endregion

		#region Propriedades de leitura encapsulando campos

		/// <summary>
		/// Fields left unset keep their defaults, and ToString passes those defaults on: null for
		/// strings, zero for Valor and DateTime.MinValue for DataVencimento.
		/// </summary>
		public string  CodigoObrigacao;
		//Campo - 1 - Código da Obrigação

		public decimal Valor;
		//Campo - 2 - Valor

		public System.DateTime  DataVencimento;
		//Campo - 3 - Data de Vencimento

		public string  CodigoReceita;
		//Campo - 4 - Cod. Receita

		public string  NumeroProcesso;
		//Campo - 5 - Num. Processo

		public string  IndicadorOrigemProcesso;
		//Campo - 6 - Ind. Origem do Processo

		public string  DescricaoProcesso;
		//Campo - 7 - Desc. Processo

		public string  DescricaoComplementar;
		//Campo - 8 - Desc. Complementar

		#endregion

		#region Constructors

		public RegistroE250(RegistroE210 pai) : base("E250")
		{
			_paiE210 = pai;
		}
		#endregion 

		#region ToString

		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			PreencherInicio(builder);

			// Campo 1
			PreencherCampo(builder, CodigoRegistro);

			// The eight data fields follow in declaration order, and their position in the line
			// depends on this sequence.
			PreencherCampo(builder, CodigoObrigacao);

			PreencherCampo(builder, Valor);

			PreencherCampo(builder, DataVencimento);

			PreencherCampo(builder, CodigoReceita);

			PreencherCampo(builder, NumeroProcesso);

			PreencherCampo(builder, IndicadorOrigemProcesso);

			PreencherCampo(builder, DescricaoProcesso);
			
			PreencherCampo(builder, DescricaoComplementar);


			#region E250.01 - MÊS/ANO SEGUINTE

				// Added only when the period starts on or after
				// Constantes.DATA_INICIAL_CAMPO_MESANO, so earlier periods get a line with one
				// field fewer. The date is reached through four parent links, and a null at any of
				// them throws.
				if (PaiE210.PaiE200.PaiE001.PaiBlocoE.Builder.Periodo.DataInicio >= Constantes.DATA_INICIAL_CAMPO_MESANO)
				{
					PreencherCampoMesAno(builder, PaiE210.PaiE200.PaiE001.PaiBlocoE.Builder.Periodo.DataInicio);
				}
				#endregion


			PreencherFim(builder);

			return builder.ToString();
		}

		#endregion
	}
}
