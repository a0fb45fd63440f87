using System.Xml;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>NF-e autorizada lida do seu XML (procNFe): os dados da nota, o emitente e o próprio documento, que EnviadorEmailNFe anexa.</summary>
	public class WrapperNFeXML : WrapperNFe
	{
		public string EmitenteRazaoSocial { get; set; } = "";
		public XmlDocument Xml { get; set; }
	}
}
