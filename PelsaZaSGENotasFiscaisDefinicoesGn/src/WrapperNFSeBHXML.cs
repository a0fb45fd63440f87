namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Dados de uma nota fiscal de serviço eletrônica (NFS-e) importada; seus itens (WrapperItemNFSe) trazem os impostos retidos.</summary>
	public class WrapperNFSeBHXML : WrapperNFe
	{
	}
}
