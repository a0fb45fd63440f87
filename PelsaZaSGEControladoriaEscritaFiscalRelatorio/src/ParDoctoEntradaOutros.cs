namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>Tipo de documento de estoque da grade "Documento Entrada Outros Estabelecimentos" de RptControleProducaoEstoque.</summary>
	public class ParDoctoEntradaOutros : ParTipoDocEstoque
	{
		public ParDoctoEntradaOutros(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "2558", "Documento Entrada Outros Estabelecimentos") { }
	}
}
