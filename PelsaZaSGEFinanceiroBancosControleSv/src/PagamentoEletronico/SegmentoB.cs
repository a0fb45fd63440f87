using System;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>Segment B: payee's registration, address and due data, following its segment A.</summary>
	public class SegmentoB : Segmento
	{
		public SegmentoB(string linha) : base(linha) { }

		/// <summary>CNPJ, or CPF with three leading zeros (columns 19-32).</summary>
		public string CnpjFavorecido { get { return Campo(19, 14); } }
		public DateTime DataVencimento { get { return Data(128); } }
		public string DocumentoFavorecido { get { return Campo(211, 15); } }
	}
}
