/*
 * Maps the accounting setup for customers in a company. The company is held as the text
 * FiltroEmpresaNormal, with an EmpresaContabil reference as the classifying company. There are two
 * history-and-complement pairs, one for appropriation and one for write-off, each a
 * HistoricoPadronizado reference plus free text. It also carries a Cliente reference and an
 * accounting Conta reference.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contabilização de clientes numa empresa: históricos de apropriação e de baixa (tabela contasclientes).</summary>
	public class ContaCliente : BrabevexPersistentObject
	{
		public const string FiltroEmpresaNormal_Name = "FiltroEmpresaNormal";
		public const string EmpresaClassificante_Name = "EmpresaClassificante";
		public const string HistoricoApropriacao_Name = "HistoricoApropriacao";
		public const string ComplementoApropriacao_Name = "ComplementoApropriacao";
		public const string HistoricoBaixa_Name = "HistoricoBaixa";
		public const string ComplementoBaixa_Name = "ComplementoBaixa";
		public const string ClienteConta_Name = "ClienteConta";
		public const string ContaContabil_Name = "ContaContabil";

		/// <summary>
		/// No key columns are declared, unlike ContaCaixa.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasClientes");

		public ContaCliente(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Company as plain text, while EmpresaClassificante below is an object reference to
		/// EmpresaContabil; the two are separate columns.
		/// </summary>
		public string FiltroEmpresaNormal { get { return GetString(FiltroEmpresaNormal_Name); } set { SetSProperty(FiltroEmpresaNormal_Name, value); } }
		public EmpresaContabil EmpresaClassificante { get { return GetObject<EmpresaContabil>(EmpresaClassificante_Name); } set { SetObject(EmpresaClassificante_Name, value); } }
		/// <summary>
		/// Appropriation history reference; its free-text complement is stored separately in
		/// ComplementoApropriacao.
		/// </summary>
		public HistoricoPadronizado HistoricoApropriacao { get { return GetObject<HistoricoPadronizado>(HistoricoApropriacao_Name); } set { SetObject(HistoricoApropriacao_Name, value); } }
		public string ComplementoApropriacao { get { return GetString(ComplementoApropriacao_Name); } set { SetSProperty(ComplementoApropriacao_Name, value); } }
		/// <summary>
		/// Write-off history reference, paired the same way with the ComplementoBaixa text.
		/// </summary>
		public HistoricoPadronizado HistoricoBaixa { get { return GetObject<HistoricoPadronizado>(HistoricoBaixa_Name); } set { SetObject(HistoricoBaixa_Name, value); } }
		public string ComplementoBaixa { get { return GetString(ComplementoBaixa_Name); } set { SetSProperty(ComplementoBaixa_Name, value); } }
		/// <summary>
		/// Customer and accounting-account references, both read through GetObject.
		/// </summary>
		public Cliente ClienteConta { get { return GetObject<Cliente>(ClienteConta_Name); } set { SetObject(ClienteConta_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
	}
}
