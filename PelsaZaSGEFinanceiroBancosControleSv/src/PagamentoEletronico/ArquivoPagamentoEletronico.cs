using System;
using System.Collections.Generic;
using System.IO;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>A CNAB 240 payment (return) file: header and batches; the record type is column 8.</summary>
	public class ArquivoPagamentoEletronico
	{
		private HeaderArquivo header;
		private readonly List<Lote> lotes = new List<Lote>();

		public HeaderArquivo Header
		{
			get { return header; }
		}

		public List<Lote> Lotes
		{
			get { return lotes; }
		}

		/// <summary>Reads the file; blank lines are skipped, a detail outside a batch is refused.</summary>
		public static ArquivoPagamentoEletronico Ler(TextReader leitor)
		{
			ArquivoPagamentoEletronico arquivo = new ArquivoPagamentoEletronico();
			Lote lote = null;
			string linha;
			int numero = 0;
			while ((linha = leitor.ReadLine()) != null)
			{
				numero++;
				if (linha.Trim().Length == 0)
					continue;
				switch (linha.Length > 7 ? linha[7] : ' ')
				{
					case '0':
						arquivo.header = new HeaderArquivo(linha);
						break;
					case '1':
						lote = new Lote(new HeaderLote(linha));
						arquivo.lotes.Add(lote);
						break;
					case '3':
						if (lote == null)
							throw new FormatException(string.Format("Linha {0}: segmento fora de um lote.", numero));
						lote.Segmentos.Add(Segmento.Criar(linha));
						break;
					case '5':
						lote = null;
						break;
				}
			}
			return arquivo;
		}
	}
}
