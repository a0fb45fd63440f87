using System.Xml;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>The product items of an entry invoice as the NF-e layouts read them.</summary>
	public class UnwrapperItemProdutoNFeBribeNexEntrada : ControleItemProdutoNotaFiscalEletronicaEntrada
	{
		public UnwrapperItemProdutoNFeBribeNexEntrada(BrabevexPersistenceBroker tpb, NotaFiscalEntrada nota, XmlDocument xmlNFe) : base(tpb, nota, xmlNFe) { }

	}
}
