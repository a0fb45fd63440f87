/*
 * Collection of LocalizacaoEquipamento records. Its one filter forwards arguments to FilterBy on
 * Contrato, the first of the two key fields, to list a contract's locations.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de LocalizacaoEquipamento.</summary>
	public class LocalizacoesEquipamentos : BrabevexPersistentCollection<LocalizacaoEquipamento>
	{
		public LocalizacoesEquipamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByContrato(params object[] args) { FilterBy(LocalizacaoEquipamento.Contrato_Name, args); }
	}
}
