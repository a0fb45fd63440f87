/*
 * Builds the opening record of the file, code 0000, as one line of text. It keeps only a reference
 * to its parent Bloco0 and stores no data of its own. Every field property reads through
 * PaiBloco0.Builder each time it is accessed, so ToString reflects the builder's state at the
 * moment it runs. All the entity fields come from the same Pessoa of Periodo.FiltroEmpresa, each
 * formatted by a different Wrapper method. It has no child records.
 */
using System;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	public class Registro0000 : ModeloRegistro
	{

        #region Campos de Valor

		/// <summary>
		/// This is the only link to the data. If it is null, every value property and ToString
		/// throw NullReferenceException.
		/// </summary>
		private Bloco0 _paiBloco0;

		#endregion

        #region Filhos

        /// <summary>
        /// Returns null rather than an empty array, so code that walks Filhos with foreach must
        /// test for null first. This class's own ToString never reads it.
        /// </summary>
        public override ModeloRegistro[] Filhos { get { return null; } }

		#endregion

        #region Campos Relacionais

        public Bloco0 PaiBloco0 { get { return _paiBloco0; } }

		#endregion

        #region Propriedades de leitura encapsulando campos

		public int  CodigoVersao  { get { return PaiBloco0.Builder.Versao; } }

		public string  CodigoFinalidade  { get { return PaiBloco0.Builder.Finalidade; } }

		public DateTime  PeriodoDataInicio  { get { return PaiBloco0.Builder.Periodo.DataInicio; } }

		public DateTime  PeriodoDataFinal  { get { return PaiBloco0.Builder.Periodo.DataFim; } }

		public string EntidadeNomeRazaoSocial { get { return PaiBloco0.Builder.Wrapper.WrapRazaoSocial(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } }

		public string EntidadeCNPJ { get { return PaiBloco0.Builder.Wrapper.WrapCNPJ(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } }

		public string EntidadeCPF { get { return PaiBloco0.Builder.Wrapper.WrapCPF(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } }

		public string  EntidadeUF { get { return PaiBloco0.Builder.Wrapper.WrapUF(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } }

		public string EntidadeInscricaoEstadual { get { return PaiBloco0.Builder.Wrapper.WrapInscricaoEstadual(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } }

		public string EntidadeMunicipioCodigoIBGE { get { return PaiBloco0.Builder.Wrapper.WrapCodigoMunicipio(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } }

		public string EntidadeInscricaoMunicipal { get { return PaiBloco0.Builder.Wrapper.WrapInscricaoMunicipal(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } } 

		public string EntidadeSuframa { get { return PaiBloco0.Builder.Wrapper.WrapSuframa(PaiBloco0.Builder.Periodo.FiltroEmpresa.Pessoa); } }

		/// <summary>
		/// The profile and activity indicators come from ConfigEF, not from the period or the
		/// company record.
		/// </summary>
		public string IndicadorPerfil { get { return PaiBloco0.Builder.ConfigEF.Perfil; } }

		public string IndicadorAtividade { get { return PaiBloco0.Builder.ConfigEF.IndicadorTipoAtividade; } }

		#endregion

        #region Constructors

		/// <summary>
		/// Nothing is read from the parent here, so the parent's builder may still be incomplete
		/// when this object is created.
		/// </summary>
		public Registro0000(Bloco0 blocoPai) : base("0000")
		{
			_paiBloco0 = blocoPai;
		}

		#endregion 

        #region ToString

        public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			// Fields are appended to one builder in sequence between PreencherInicio and
			// PreencherFim, so their position in the output is exactly the order of these calls.
			// Reordering or removing a call shifts every later field.
			PreencherInicio(builder);

			// Campo 1 - Codigo do Registro *
			PreencherCampo(builder, CodigoRegistro);

			// Campo 2 - Codigo da Versão do Leiaute *
			PreencherCampo(builder, CodigoVersao, 3);

			// Campo 3 - Codigo da Finalidade *
			PreencherCampo(builder, CodigoFinalidade);

			// Campo 4 - Data Inicial
			PreencherCampo(builder, PeriodoDataInicio);

			// Campo 5- Data Final
			PreencherCampo(builder, PeriodoDataFinal);

			// Campo 6- Nome Empresa
			PreencherCampo(builder, EntidadeNomeRazaoSocial);

			// Campo 7 - CNPJ
			PreencherCampo(builder, EntidadeCNPJ);

			// Campo 8 - CPF
			PreencherCampo(builder, EntidadeCPF);

			// Campo 9 - UF
			PreencherCampo(builder, EntidadeUF);

			// Campo 10 - Inscricao Estadual
			PreencherCampo(builder, EntidadeInscricaoEstadual);

			// Campo 11 - Código do municipio IBGE
			PreencherCampo(builder, EntidadeMunicipioCodigoIBGE);

			// Campo 12 - Inscrição Municipal
			PreencherCampo(builder, EntidadeInscricaoMunicipal);

			// Campo 13 - Suframa
			PreencherCampo(builder, EntidadeSuframa);

			// Campo 14 - Indicador de Perfil
			PreencherCampo(builder, IndicadorPerfil);

			// Campo 15 - Indicador de Tipo de Atividade
			PreencherCampo(builder, IndicadorAtividade);

			
			PreencherFim(builder);

			return builder.ToString();
		}

		#endregion
	}
}
