/*
 * Maps one default-account record for a payables complement onto a persistent object. It holds the
 * integer complement code, a ContaDeApuracao reference and the company filter. Each is read and
 * written through the base class under the string keys below.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Conta de apuração padrão de um complemento de contas a pagar (tabela contaspadraoarcp).</summary>
	public class ContaPadraoARCP : BrabevexPersistentObject
	{
		public const string CDComplementar_Name = "CDComplementar";
		public const string ContaARPadrao_Name = "ContaARPadrao";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		/// <summary>
		/// Built once and shared by all instances; Def and MetaDef both return it, and MetaDef
		/// ignores its thread argument.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasPadraoARCP");

		public ContaPadraoARCP(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int CDComplementar { get { return GetInt(CDComplementar_Name); } set { SetSProperty(CDComplementar_Name, value); } }
		public ContaDeApuracao ContaARPadrao { get { return GetObject<ContaDeApuracao>(ContaARPadrao_Name); } set { SetObject(ContaARPadrao_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
