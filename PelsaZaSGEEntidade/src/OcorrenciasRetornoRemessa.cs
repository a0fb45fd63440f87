/*
 * Typed collection of OcorrenciaRetornoRemessa objects. Its filters on Banco and Codigo forward
 * the entity's field-name constants and the caller's arguments to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de OcorrenciaRetornoRemessa.</summary>
	public class OcorrenciasRetornoRemessa : BrabevexPersistentCollection<OcorrenciaRetornoRemessa>
	{
		public OcorrenciasRetornoRemessa(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByBanco(params object[] args) { FilterBy(OcorrenciaRetornoRemessa.Banco_Name, args); }
		public void FilterByCodigo(params object[] args) { FilterBy(OcorrenciaRetornoRemessa.Codigo_Name, args); }
	}
}
