using System.Xml;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>The product items of an output invoice as the NF-e layouts read them.</summary>
	public class UnwrapperItemProdutoNFeBribeNexSaida : ControleItemProdutoNotaFiscalEletronicaSaida
	{
		public UnwrapperItemProdutoNFeBribeNexSaida(BrabevexPersistenceBroker tpb, NotaFiscalSaida nota, XmlDocument xmlNFe) : base(tpb, nota, xmlNFe) { }

		/// <summary>The item's CFOP is an export one (7xxx).</summary>
		public bool EhCFOPExportacao()
		{
			return ((UnwrapperItemNFe)this).CFOP.StartsWith("7");
		}
	}
}
