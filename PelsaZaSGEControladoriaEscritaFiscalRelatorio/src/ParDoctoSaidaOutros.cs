namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>Tipo de documento de estoque da grade "Documento Saída Outros Estabelecimentos" de RptControleProducaoEstoque.</summary>
	public class ParDoctoSaidaOutros : ParTipoDocEstoque
	{
		public ParDoctoSaidaOutros(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "2560", "Documento Saída Outros Estabelecimentos") { }
	}
}
