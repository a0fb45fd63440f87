/*
 * Maps one move of a patrimonial application: the application it belongs to, the destination code
 * and description, when the move happened and a free-text note. Each property reads and writes its
 * field by name through the persistence base class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Movimento de uma aplicação patrimonial para um local (tabela movimentos); o último dá a localização da aplicação.</summary>
	public class Movimento : BrabevexPersistentObject
	{
		public const string Aplicacao_Name = "Aplicacao";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Data_Name = "Data";
		public const string Hora_Name = "Hora";
		public const string Observacao_Name = "Observacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Movimentos");

		public Movimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Aplicacao links back to the AplicacaoPatrimonial being moved, through a reference read
		/// with GetObject and written with SetObject.
		/// </summary>
		public AplicacaoPatrimonial Aplicacao { get { return GetObject<AplicacaoPatrimonial>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		/// <summary>Código do local para onde a aplicação foi.</summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// The time of the move is held as a string separate from the DateTime in Data, so the two
		/// are set independently and neither is derived from the other.
		/// </summary>
		public string Hora { get { return GetString(Hora_Name); } set { SetSProperty(Hora_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
