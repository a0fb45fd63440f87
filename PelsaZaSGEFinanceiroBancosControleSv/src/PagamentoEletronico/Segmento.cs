namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>
	/// Detail record (type 3). Criar gives the typed segment for A, B, J (not its J-52 complement) and Z;
	/// any other segment stays a plain Segmento.
	/// </summary>
	public class Segmento : RegistroArquivo
	{
		public Segmento(string linha) : base(linha) { }

		/// <summary>Segment letter of column 14.</summary>
		public string CodigoSegmento
		{
			get { return Campo(14, 1); }
		}

		public static Segmento Criar(string linha)
		{
			Segmento segmento = new Segmento(linha);
			switch (segmento.CodigoSegmento)
			{
				case "A": return new SegmentoA(linha);
				case "B": return new SegmentoB(linha);
				case "J": return segmento.Campo(18, 2) == "52" ? segmento : new SegmentoJ(linha);
				case "Z": return new SegmentoZ(linha);
				default: return segmento;
			}
		}
	}
}
