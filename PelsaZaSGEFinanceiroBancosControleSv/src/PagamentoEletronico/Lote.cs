using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>A batch: its header and detail segments in file order.</summary>
	public class Lote
	{
		private readonly HeaderLote header;
		private readonly List<Segmento> segmentos = new List<Segmento>();

		public Lote(HeaderLote header)
		{
			this.header = header;
		}

		public HeaderLote Header
		{
			get { return header; }
		}

		public List<Segmento> Segmentos
		{
			get { return segmentos; }
		}
	}
}
