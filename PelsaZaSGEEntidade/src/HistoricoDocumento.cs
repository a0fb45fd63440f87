/*
 * Persistent entity for one timestamped history line of a Documento, recording who made the
 * change. The properties map to fields by their _Name keys. RegistrarOcorrencia is the one-call
 * path that creates such a line. It builds a new instance on the caller's broker, fills every
 * field, and persists it. It takes the current responsible party from ControleResponsavel using
 * that same broker.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ocorrência registrada no histórico de um documento a pagar (tabela historicosdocumentos).</summary>
	public class HistoricoDocumento : BrabevexPersistentObject
	{
		public const string DocumentoHistorico_Name = "DocumentoHistorico";
		public const string DataHora_Name = "DataHora";
		public const string Historico_Name = "Historico";
		public const string Responsavel_Name = "Responsavel";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosDocumentos");

		public HistoricoDocumento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Documento DocumentoHistorico { get { return GetObject<Documento>(DocumentoHistorico_Name); } set { SetObject(DocumentoHistorico_Name, value); } }
		public DateTime DataHora { get { return GetDate(DataHora_Name); } set { SetSProperty(DataHora_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		public Responsavel Responsavel { get { return GetObject<Responsavel>(Responsavel_Name); } set { SetObject(Responsavel_Name, value); } }
		/// <summary>
		/// Builds a new entry for the document and saves it immediately. There is no return value,
		/// so callers cannot get the created record back.
		/// </summary>
		public static void RegistrarOcorrencia(Documento documento, string ocorrencia, BrabevexPersistenceBroker pb)
		{
			HistoricoDocumento historico = new HistoricoDocumento(pb);
			// A record is started on the fresh instance before any field is assigned.
			historico.CreateNew();
			historico.DocumentoHistorico = documento;
			// Records the server's local clock time, not UTC.
			historico.DataHora = DateTime.Now;
			historico.Historico = ocorrencia;
			// Uses the same broker, so the responsible party is the one current for this context.
			historico.Responsavel = new PelsaZa.SGE.ControleSv.ControleResponsavel(pb).ResponsavelCorrente;
			// Persists the entry; without this call the fields set above would not be saved.
			historico.Update();
		}
	}
}
