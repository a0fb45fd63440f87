/*
 * Maps a grammage record, a code plus an integer label-model number, to typed properties through
 * the base object's accessors.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Gramatura de produto; ModeloEtiqueta escolhe o modelo de impressão EtiquetaModeloN.xml (tabela gramaturas).</summary>
	public class Gramatura : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string ModeloEtiqueta_Name = "ModeloEtiqueta";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Gramaturas");

		public Gramatura(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// ModeloEtiqueta is stored only as an int; nothing in this class checks that a matching
		/// label template exists for the number.
		/// </summary>
		public int ModeloEtiqueta { get { return GetInt(ModeloEtiqueta_Name); } set { SetSProperty(ModeloEtiqueta_Name, value); } }
	}
}
