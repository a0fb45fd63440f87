/*
 * Holds a C113 referenced-document record tied to a parent RegistroNotaFiscal and renders it as
 * one line with no child lines. The constructor fixes the record code and the parent. Callers fill
 * the public fields before ToString, which writes them in declaration order after the code.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Documento Fiscal Referenciado (Codigo 21 e 22)
	/// </summary>
	public class RegistroC113 : ModeloRegistro
	{
		#region Variáveis de instância
		private RegistroNotaFiscal _paiC100;
		public string IndicadorOperacao;
		public string IndicadorEmitente;
		public string Participante;
		public string Modelo;
		public string Serie;
		public string Subserie;
		public string Numero;
		public System.DateTime DataEmissao;
		#endregion

		#region Construtores
		public RegistroC113(RegistroNotaFiscal pai)
			: base("C113")
		{
			_paiC100 = pai;
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Returns null rather than an empty array, so code that loops over Filhos must test for
		/// null first.
		/// </summary>
		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}
		public RegistroNotaFiscal PaiC100
		{
			get { return _paiC100; }
		}
		#endregion

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, IndicadorOperacao);
			PreencherCampo(builder, IndicadorEmitente);
			PreencherCampo(builder, Participante);
			PreencherCampo(builder, Modelo);
			PreencherCampo(builder, Serie);
			PreencherCampo(builder, Subserie);
			PreencherCampo(builder, Numero);
			PreencherCampo(builder, DataEmissao);
			PreencherFim(builder);

			return builder.ToString();
		}
	}
}
