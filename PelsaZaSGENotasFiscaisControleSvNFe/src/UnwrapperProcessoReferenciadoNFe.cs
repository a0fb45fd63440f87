namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Cursor over the legal processes an NF-e refers to (procRef).</summary>
	public interface UnwrapperProcessoReferenciadoNFe
	{
		string Numero { get; }
		string Origem { get; }
		bool Proximo();
	}
}
