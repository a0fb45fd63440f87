/*
 * Maps a persistent stock document with a company filter, a TipoDocumentoEstoque, an Almoxarifado
 * and two dates. The type and warehouse are references set with SetObject. The filter string and
 * both dates go through SetSProperty, all keyed by the _Name constants that DocumentosEstoques
 * also filters on.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento de estoque (tabela documentosestoques).</summary>
	public class DocumentoEstoque : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Tipo_Name = "Tipo";
		public const string AlmoxarifadoDoc_Name = "AlmoxarifadoDoc";
		public const string DataDocumento_Name = "DataDocumento";
		public const string DataAjuste_Name = "DataAjuste";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosEstoques");

		public DocumentoEstoque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public TipoDocumentoEstoque Tipo { get { return GetObject<TipoDocumentoEstoque>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		public Almoxarifado AlmoxarifadoDoc { get { return GetObject<Almoxarifado>(AlmoxarifadoDoc_Name); } set { SetObject(AlmoxarifadoDoc_Name, value); } }
		public DateTime DataDocumento { get { return GetDate(DataDocumento_Name); } set { SetSProperty(DataDocumento_Name, value); } }
		/// <summary>
		/// DataAjuste is kept apart from DataDocumento and has no helper in DocumentosEstoques.
		/// </summary>
		public DateTime DataAjuste { get { return GetDate(DataAjuste_Name); } set { SetSProperty(DataAjuste_Name, value); } }
	}
}
