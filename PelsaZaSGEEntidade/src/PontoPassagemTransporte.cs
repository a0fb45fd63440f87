/*
 * Stores one passage point of a CT-e transport as three string codes, tied to a NotaFiscalSaida
 * through the CTe reference. The definition is built from the table name without a Key call.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ponto de passagem do transporte de um CT-e (grade "Pontos de Passagem", frm:4056); salvo com a nota (tabela pontospassagemtransporte).</summary>
	public class PontoPassagemTransporte : BrabevexPersistentObject
	{
		public const string CTe_Name = "CTe";
		public const string CodigoPassagem_Name = "CodigoPassagem";
		public const string CodigoDestino_Name = "CodigoDestino";
		public const string CodigoRotaEntrega_Name = "CodigoRotaEntrega";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PontosPassagemTransporte");

		public PontoPassagemTransporte(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// CTe is typed as NotaFiscalSaida, so the transport document is the outgoing note record
		/// itself rather than a separate type.
		/// </summary>
		public NotaFiscalSaida CTe { get { return GetObject<NotaFiscalSaida>(CTe_Name); } set { SetObject(CTe_Name, value); } }
		/// <summary>
		/// The three codes are free strings; no format or length is checked here.
		/// </summary>
		public string CodigoPassagem { get { return GetString(CodigoPassagem_Name); } set { SetSProperty(CodigoPassagem_Name, value); } }
		public string CodigoDestino { get { return GetString(CodigoDestino_Name); } set { SetSProperty(CodigoDestino_Name, value); } }
		public string CodigoRotaEntrega { get { return GetString(CodigoRotaEntrega_Name); } set { SetSProperty(CodigoRotaEntrega_Name, value); } }
	}
}
