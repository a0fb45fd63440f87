using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a pagar de um credor (tabela documentos).</summary>
	public class Documento : BrabevexPersistentObject
	{
		public const string NumeroDocumento_Name = "NumeroDocumento";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataRecebimentoDocto_Name = "DataRecebimentoDocto";
		public const string CredorDocumento_Name = "CredorDocumento";
		public const string TipoDocDocumento_Name = "TipoDocDocumento";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string ValorDocumento_Name = "ValorDocumento";
		public const string Substituto_Name = "Substituto";
		public const string Cancelado_Name = "Cancelado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Documentos").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public Documento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroDocumento { get { return GetString(NumeroDocumento_Name); } set { SetSProperty(NumeroDocumento_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataRecebimentoDocto { get { return GetDate(DataRecebimentoDocto_Name); } set { SetSProperty(DataRecebimentoDocto_Name, value); } }
		public Credor CredorDocumento { get { return GetObject<Credor>(CredorDocumento_Name); } set { SetObject(CredorDocumento_Name, value); } }
		public TipoDocumento TipoDocDocumento { get { return GetObject<TipoDocumento>(TipoDocDocumento_Name); } set { SetObject(TipoDocDocumento_Name, value); } }
		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		public decimal ValorDocumento { get { return GetDecimal(ValorDocumento_Name); } set { SetSProperty(ValorDocumento_Name, value); } }
		public bool Substituto { get { return GetBool(Substituto_Name); } set { SetSProperty(Substituto_Name, value); } }
		public bool Cancelado { get { return GetBool(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
	}
}
