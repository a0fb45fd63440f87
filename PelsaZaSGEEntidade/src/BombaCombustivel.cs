/*
 * Fuel pump row, keyed by owning company and code, that also carries what is needed to reach its
 * controller: an address, a port and a free-form parameter string. Bico rows point back here
 * through their Bomba reference and add their own code to form the nozzle key, so changing this
 * key changes how nozzles are identified.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Bomba de combustível e seu controlador (endereço, porta e demais parâmetros do driver) (tabela bombascombustivel).</summary>
	public class BombaCombustivel : BrabevexPersistentObject
	{
		public const string EmpresaBomba_Name = "EmpresaBomba";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string EnderecoControlador_Name = "EnderecoControlador";
		public const string PortaControlador_Name = "PortaControlador";
		public const string ParametrosControlador_Name = "ParametrosControlador";

		/// <summary>
		/// The key is EmpresaBomba plus Codigo, so a code can repeat across companies but not
		/// within one.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("BombasCombustivel").Key(EmpresaBomba_Name, Codigo_Name);

		public BombaCombustivel(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaBomba { get { return GetObject<Empresa>(EmpresaBomba_Name); } set { SetObject(EmpresaBomba_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string EnderecoControlador { get { return GetString(EnderecoControlador_Name); } set { SetSProperty(EnderecoControlador_Name, value); } }
		/// <summary>
		/// The port is a short, so values above 32767 do not fit; the serial ports of Balanca use
		/// int.
		/// </summary>
		public short PortaControlador { get { return GetShort(PortaControlador_Name); } set { SetSProperty(PortaControlador_Name, value); } }
		/// <summary>
		/// Controller parameters are kept as one string, and this class neither splits nor
		/// validates them.
		/// </summary>
		public string ParametrosControlador { get { return GetString(ParametrosControlador_Name); } set { SetSProperty(ParametrosControlador_Name, value); } }
	}
}
