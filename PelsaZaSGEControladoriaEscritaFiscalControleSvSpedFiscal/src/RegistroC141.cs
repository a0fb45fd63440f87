/*
 * Models a C141 instalment line under a C140 record, holding the instalment number, due date and
 * value. ToString writes the register code and then these three fields in that order, between the
 * standard start and end. Filhos returns null, so a C141 has no children of its own.
 */
using System;
using System.Text;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroC141 : ModeloRegistro
	{
		#region Atributos
		private RegistroC140 _paiC140;
		public int Parcela;
		public DateTime DataVencimento;
		public decimal Valor;
		#endregion
		#region Propriedades
		public override ModeloRegistro[] Filhos
		{
			get { return null; }
		}
		public RegistroC140 PaiC140
		{
			get { return _paiC140; }
		}
		#endregion
		#region Construtores
		public RegistroC141(RegistroC140 pai)
			: base("C141")
		{
			_paiC140 = pai;
		}
		#endregion
		#region Métodos
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, this.CodigoRegistro);
			PreencherCampo(builder, this.Parcela);
			PreencherCampo(builder, this.DataVencimento);
			PreencherCampo(builder, this.Valor);
			PreencherFim(builder);
			return builder.ToString();
		}
		#endregion

	}
}
