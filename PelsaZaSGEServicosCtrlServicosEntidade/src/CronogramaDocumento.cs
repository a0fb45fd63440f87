/*
 * Stores one generated receivable under the definition "CronogramasDocumentos", linking an
 * AjusteContratual, a ServicoPadronizado and a DocumentosReceber with the month of generation.
 * References go through GetObject and SetObject, and the date goes through GetDate and
 * SetSProperty, each keyed by the constants below.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Documento a receber gerado para um serviço de um ajuste num mês (tabela cronogramasdocumentos).</summary>
	public class CronogramaDocumento : BrabevexPersistentObject
	{
		public const string AjusteCronograma_Name = "AjusteCronograma";
		public const string Servico_Name = "Servico";
		public const string DocumentoReceber_Name = "DocumentoReceber";
		public const string MesAnoGeracao_Name = "MesAnoGeracao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CronogramasDocumentos");

		public CronogramaDocumento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The field is named AjusteCronograma but holds an AjusteContratual, and
		/// CronogramasDocumentos filters on that same field name.
		/// </summary>
		public AjusteContratual AjusteCronograma { get { return GetObject<AjusteContratual>(AjusteCronograma_Name); } set { SetObject(AjusteCronograma_Name, value); } }
		public ServicoPadronizado Servico { get { return GetObject<ServicoPadronizado>(Servico_Name); } set { SetObject(Servico_Name, value); } }
		public DocumentosReceber DocumentoReceber { get { return GetObject<DocumentosReceber>(DocumentoReceber_Name); } set { SetObject(DocumentoReceber_Name, value); } }
		/// <summary>
		/// Kept as a full DateTime with no trimming to month and year here, so the 1st and the 15th
		/// of one month are stored and compared as different values.
		/// </summary>
		public DateTime MesAnoGeracao { get { return GetDate(MesAnoGeracao_Name); } set { SetSProperty(MesAnoGeracao_Name, value); } }
	}
}
