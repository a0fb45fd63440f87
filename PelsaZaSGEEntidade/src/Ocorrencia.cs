/*
 * Records one event of the Ocorrencias definition: a date plus three references, to a
 * DocumentosReceber, an AgenteRecebedor and a TipoRecebimento. Each of these is read and written
 * by the base class under its name constant, so a constant and its property must keep the same
 * key. One static definition is shared by all instances and returned by both MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ocorrência (evento de cobrança) de um documento a receber (tabela ocorrencias).</summary>
	public class Ocorrencia : BrabevexPersistentObject
	{
		public const string DocumentosReceberOcorrencia_Name = "DocumentosReceberOcorrencia";
		public const string DataOcorrencia_Name = "DataOcorrencia";
		public const string AgenteRecebedorOcorrencia_Name = "AgenteRecebedorOcorrencia";
		public const string TipoRecebimentoOcorrencia_Name = "TipoRecebimentoOcorrencia";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Ocorrencias");

		public Ocorrencia(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentosReceber DocumentosReceberOcorrencia { get { return GetObject<DocumentosReceber>(DocumentosReceberOcorrencia_Name); } set { SetObject(DocumentosReceberOcorrencia_Name, value); } }
		/// <summary>
		/// The property is a non-nullable DateTime read through GetDate, so what an unset date
		/// yields is decided by the base class, not here.
		/// </summary>
		public DateTime DataOcorrencia { get { return GetDate(DataOcorrencia_Name); } set { SetSProperty(DataOcorrencia_Name, value); } }
		public AgenteRecebedor AgenteRecebedorOcorrencia { get { return GetObject<AgenteRecebedor>(AgenteRecebedorOcorrencia_Name); } set { SetObject(AgenteRecebedorOcorrencia_Name, value); } }
		public TipoRecebimento TipoRecebimentoOcorrencia { get { return GetObject<TipoRecebimento>(TipoRecebimentoOcorrencia_Name); } set { SetObject(TipoRecebimentoOcorrencia_Name, value); } }
	}
}
