/*
 * Maps a row of VerificacoesCheckInVeiculo to one checked item of a check-in. It holds references
 * to the check-in, to the part verified and to an avaria type, plus a text outcome.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Verificação de uma parte do veículo num check-in; Aprovado S/N (tabela verificacoescheckinveiculo).</summary>
	public class VerificacaoCheckInVeiculo : BrabevexPersistentObject
	{
		public const string CheckIn_Name = "CheckIn";
		public const string ParteVerificada_Name = "ParteVerificada";
		public const string TipoAvariaPossivel_Name = "TipoAvariaPossivel";
		public const string Aprovado_Name = "Aprovado";

		/// <summary>
		/// Keyed on AutoId, so one check-in can hold several rows for the same part, such as one
		/// per avaria type.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("VerificacoesCheckInVeiculo").Key(AutoId_Name);

		public VerificacaoCheckInVeiculo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public CheckInVeiculoConcessionaria CheckIn { get { return GetObject<CheckInVeiculoConcessionaria>(CheckIn_Name); } set { SetObject(CheckIn_Name, value); } }
		public ParteVeiculoConcessionaria ParteVerificada { get { return GetObject<ParteVeiculoConcessionaria>(ParteVerificada_Name); } set { SetObject(ParteVerificada_Name, value); } }
		/// <summary>
		/// ParteVerificada and TipoAvariaPossivel are set independently; nothing here checks that
		/// the avaria type's ParteVeiculo matches ParteVerificada.
		/// </summary>
		public TipoAvariaVeiculoConcessionaria TipoAvariaPossivel { get { return GetObject<TipoAvariaVeiculoConcessionaria>(TipoAvariaPossivel_Name); } set { SetObject(TipoAvariaPossivel_Name, value); } }
		/// <summary>
		/// A string, not a bool, so readers compare text values rather than true/false.
		/// </summary>
		public string Aprovado { get { return GetString(Aprovado_Name); } set { SetSProperty(Aprovado_Name, value); } }
	}
}
