namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>Tipo de documento de estoque da grade "Documento Entrada Própria" de RptControleProducaoEstoque.</summary>
	public class ParDoctoEntradaPropria : ParTipoDocEstoque
	{
		public ParDoctoEntradaPropria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "2557", "Documento Entrada Própria") { }
	}
}
