/*
 * Typed collection of MidiaVenda. SelectDescricao passes its arguments unchanged to Select
 * together with the Descricao property name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de MidiaVenda.</summary>
	public class MidiasVendas : BrabevexPersistentCollection<MidiaVenda>
	{
		public MidiasVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDescricao(params object[] args) { Select(MidiaVenda.Descricao_Name, args); }
	}
}
