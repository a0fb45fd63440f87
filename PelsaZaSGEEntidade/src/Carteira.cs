/*
 * Persistent bank collection-portfolio record mapped to Carteiras and keyed on three fields. Every
 * field is read and written by name through the base class. BancoCarteira is a Banco object
 * reference and PrazoProtesto is an int; every other field is a string. The def is static and
 * shared, and both MetaDef and Def return it.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Carteira de cobrança de um banco: convênio, layout e instruções da remessa (tabela carteiras).</summary>
	public class Carteira : BrabevexPersistentObject
	{
		public const string NumeroCarteira_Name = "NumeroCarteira";
		public const string BancoCarteira_Name = "BancoCarteira";
		public const string NumeroConvenienteLider_Name = "NumeroConvenienteLider";
		public const string SequencialRemessa_Name = "SequencialRemessa";
		public const string GrupoValor_Name = "GrupoValor";
		public const string PrefixoTitulo_Name = "PrefixoTitulo";
		public const string Variacao_Name = "Variacao";
		public const string ContaCaucao_Name = "ContaCaucao";
		public const string CodigoResponsabilidade_Name = "CodigoResponsabilidade";
		public const string OcorrenciaCarteira_Name = "OcorrenciaCarteira";
		public const string Especie_Name = "Especie";
		public const string Instrucao1_Name = "Instrucao1";
		public const string Instrucao2_Name = "Instrucao2";
		public const string Mensagem_Name = "Mensagem";
		public const string MensagemBoleto_Name = "MensagemBoleto";
		public const string PrazoProtesto_Name = "PrazoProtesto";
		public const string ConvenioHead_Name = "ConvenioHead";

		/// <summary>
		/// The composite key joins NumeroCarteira, BancoCarteira and Variacao. The same portfolio
		/// number can therefore repeat across banks or variations, and two records share a key only
		/// when all three values match. One part of the key is a Banco reference rather than a
		/// scalar.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Carteiras").Key(NumeroCarteira_Name, BancoCarteira_Name, Variacao_Name);

		public Carteira(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroCarteira { get { return GetString(NumeroCarteira_Name); } set { SetSProperty(NumeroCarteira_Name, value); } }
		/// <summary>
		/// Resolved through GetObject&lt;Banco&gt; and stored through SetObject. Because it is part
		/// of the key, changing it changes which key the record is identified by.
		/// </summary>
		public Banco BancoCarteira { get { return GetObject<Banco>(BancoCarteira_Name); } set { SetObject(BancoCarteira_Name, value); } }
		public string NumeroConvenienteLider { get { return GetString(NumeroConvenienteLider_Name); } set { SetSProperty(NumeroConvenienteLider_Name, value); } }
		/// <summary>
		/// SequencialRemessa is stored as a string, not a number, so stepping it to the next
		/// remittance means parsing and reformatting it; no member of this class does that.
		/// </summary>
		public string SequencialRemessa { get { return GetString(SequencialRemessa_Name); } set { SetSProperty(SequencialRemessa_Name, value); } }
		public string GrupoValor { get { return GetString(GrupoValor_Name); } set { SetSProperty(GrupoValor_Name, value); } }
		public string PrefixoTitulo { get { return GetString(PrefixoTitulo_Name); } set { SetSProperty(PrefixoTitulo_Name, value); } }
		public string Variacao { get { return GetString(Variacao_Name); } set { SetSProperty(Variacao_Name, value); } }
		public string ContaCaucao { get { return GetString(ContaCaucao_Name); } set { SetSProperty(ContaCaucao_Name, value); } }
		public string CodigoResponsabilidade { get { return GetString(CodigoResponsabilidade_Name); } set { SetSProperty(CodigoResponsabilidade_Name, value); } }
		public string OcorrenciaCarteira { get { return GetString(OcorrenciaCarteira_Name); } set { SetSProperty(OcorrenciaCarteira_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		/// <summary>
		/// The instructions are two fixed fields rather than a list, so a third instruction would
		/// need a new field and property.
		/// </summary>
		public string Instrucao1 { get { return GetString(Instrucao1_Name); } set { SetSProperty(Instrucao1_Name, value); } }
		public string Instrucao2 { get { return GetString(Instrucao2_Name); } set { SetSProperty(Instrucao2_Name, value); } }
		public string Mensagem { get { return GetString(Mensagem_Name); } set { SetSProperty(Mensagem_Name, value); } }
		public string MensagemBoleto { get { return GetString(MensagemBoleto_Name); } set { SetSProperty(MensagemBoleto_Name, value); } }
		/// <summary>
		/// This is the only int field, read through GetInt; all the other scalars go through
		/// GetString.
		/// </summary>
		public int PrazoProtesto { get { return GetInt(PrazoProtesto_Name); } set { SetSProperty(PrazoProtesto_Name, value); } }
		public string ConvenioHead { get { return GetString(ConvenioHead_Name); } set { SetSProperty(ConvenioHead_Name, value); } }
	}
}
