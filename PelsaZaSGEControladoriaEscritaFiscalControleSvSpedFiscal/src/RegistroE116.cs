/*
 * Models an E116 record, an ICMS obligation to be paid under an E110. It holds the obligation
 * code, value, due date, revenue code, process data and a complementary description. ToString
 * writes the fields in declared order. From a configured starting date it also appends a
 * month/year field. It reaches that date by walking up from its E110 parent to the builder's
 * period.
 */
using System;
using System.Text;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroE116 : ModeloRegistro
	{
		#region Atributos
		private RegistroE110 _paiE110;
		public String CodigoObrigacao;
		public Decimal Valor;
		public DateTime DataVencimento;
		public String CodigoReceita;
		public String NumeroProcesso;
		public String IndicadorOrigemProcesso;
		public String DescricaoProcesso;
		public String DescricaoComplementar;
		#endregion
		#region Propriedades
		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}
		public RegistroE110 PaiE110
		{
			get { return _paiE110; }
		}
		#endregion
		#region Construtores
		public RegistroE116(RegistroE110 pai)
			: base("E116")
		{
			_paiE110 = pai;
		}
		#endregion
		#region Métodos
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, this.CodigoRegistro);
			PreencherCampo(builder, this.CodigoObrigacao);
			PreencherCampo(builder, this.Valor);
			PreencherCampo(builder, this.DataVencimento);
			PreencherCampo(builder, this.CodigoReceita);
			PreencherCampo(builder, this.NumeroProcesso);
			PreencherCampo(builder, this.IndicadorOrigemProcesso);
			PreencherCampo(builder, this.DescricaoProcesso);
			PreencherCampo(builder, this.DescricaoComplementar);
			
			// The month/year field is written only when the period starts on or after
			// Constantes.DATA_INICIAL_CAMPO_MESANO, and it holds the period start. Every parent
			// from E110 up to block E must be set, or this line fails.
			if (PaiE110.PaiE100.PaiE001.PaiBlocoE.Builder.Periodo.DataInicio >= Constantes.DATA_INICIAL_CAMPO_MESANO)
				PreencherCampoMesAno(builder, PaiE110.PaiE100.PaiE001.PaiBlocoE.Builder.Periodo.DataInicio);
			
			PreencherFim(builder);
			return builder.ToString();
		}
		#endregion

	}
}
