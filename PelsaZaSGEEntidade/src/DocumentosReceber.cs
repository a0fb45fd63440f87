using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a receber de um cliente (tabela documentosreceber).</summary>
	public class DocumentosReceber : BrabevexPersistentObject
	{
		public const string NumeroDocumento_Name = "NumeroDocumento";
		public const string TipoDocumentoDocumento_Name = "TipoDocumentoDocumento";
		public const string AgenteComercialDocumento_Name = "AgenteComercialDocumento";
		public const string ClienteDocumento_Name = "ClienteDocumento";
		public const string ValorDocumentoReceber_Name = "ValorDocumentoReceber";
		public const string TotalPrincipalRecebido_Name = "TotalPrincipalRecebido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosReceber");

		public DocumentosReceber(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroDocumento { get { return GetString(NumeroDocumento_Name); } set { SetSProperty(NumeroDocumento_Name, value); } }
		public TipoDocumento TipoDocumentoDocumento { get { return GetObject<TipoDocumento>(TipoDocumentoDocumento_Name); } set { SetObject(TipoDocumentoDocumento_Name, value); } }
		public AgenteComercial AgenteComercialDocumento { get { return GetObject<AgenteComercial>(AgenteComercialDocumento_Name); } set { SetObject(AgenteComercialDocumento_Name, value); } }
		public Cliente ClienteDocumento { get { return GetObject<Cliente>(ClienteDocumento_Name); } set { SetObject(ClienteDocumento_Name, value); } }
		public decimal ValorDocumentoReceber { get { return GetDecimal(ValorDocumentoReceber_Name); } set { SetSProperty(ValorDocumentoReceber_Name, value); } }
		public decimal TotalPrincipalRecebido { get { return GetDecimal(TotalPrincipalRecebido_Name); } set { SetSProperty(TotalPrincipalRecebido_Name, value); } }
	}
}
