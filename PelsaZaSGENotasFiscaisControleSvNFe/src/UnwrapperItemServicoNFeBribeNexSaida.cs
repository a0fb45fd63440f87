using System.Xml;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>The service items of an output invoice as the NF-e layouts read them.</summary>
	public class UnwrapperItemServicoNFeBribeNexSaida : ControleItemServicoNotaFiscalEletronicaSaida
	{
		public UnwrapperItemServicoNFeBribeNexSaida(BrabevexPersistenceBroker tpb, NotaFiscalSaida nota, XmlDocument xmlNFe) : base(tpb, nota, xmlNFe) { }
	}
}
