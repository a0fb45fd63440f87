/*
 * Batch header record. Ocorrencias parses columns 231-240 again on every read.
 */
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>Batch header (record type 1).</summary>
	public class HeaderLote : RegistroArquivo
	{
		public HeaderLote(string linha) : base(linha) { }

		public List<string> Ocorrencias
		{
			get { return LerOcorrencias(); }
		}
	}
}
