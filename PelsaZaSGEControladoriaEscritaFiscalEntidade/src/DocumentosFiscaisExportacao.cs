/*
 * Maps one export fiscal document to typed properties: model, series, number and access key as
 * strings, the issue date, and a Material reference. Each property goes to the stored field named
 * by its constant, through one shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Documento fiscal de exportação (nota de remessa) ligado a declarações (tabela documentosfiscaisexportacao).</summary>
	public class DocumentosFiscaisExportacao : BrabevexPersistentObject
	{
		public const string Modelo_Name = "Modelo";
		public const string Serie_Name = "Serie";
		public const string Numero_Name = "Numero";
		public const string ChaveNFe_Name = "ChaveNFe";
		public const string DataEmissao_Name = "DataEmissao";
		public const string Material_Name = "Material";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosFiscaisExportacao");

		public DocumentosFiscaisExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Modelo { get { return GetString(Modelo_Name); } set { SetSProperty(Modelo_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		/// <summary>
		/// Numero is a string here, unlike the int NotaFiscal fields of the detail classes, so it
		/// is stored as text, leading zeros included.
		/// </summary>
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// An NF-e access key has 44 digits, beyond the range of long, so it is kept as a string.
		/// </summary>
		public string ChaveNFe { get { return GetString(ChaveNFe_Name); } set { SetSProperty(ChaveNFe_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public Material Material { get { return GetObject<Material>(Material_Name); } set { SetObject(Material_Name, value); } }
	}
}
