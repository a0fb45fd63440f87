namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>Tipo de documento de estoque da grade "Documento Saída Proprio Estabelecimento" de RptControleProducaoEstoque.</summary>
	public class ParDoctoSaidaPropria : ParTipoDocEstoque
	{
		public ParDoctoSaidaPropria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "2559", "Documento Saída Proprio Estabelecimento") { }
	}
}
