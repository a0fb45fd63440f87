using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Um arquivo XML de documentos fiscais eletrônicos e os documentos que ele contém (WrapperNFeXML para cada NF-e).</summary>
	public class ArquivoDocumentoEletronico
	{
		public List<WrapperNFe> DocumentosEletronicos { get; } = new List<WrapperNFe>();
	}
}
