/*
 * Places one named field of a printed cheque by line and column range, with a digit count. The
 * field belongs either to a bank's cheque model or to a cheque copy layout. The two references are
 * separate properties, and nothing in the class forces exactly one of them to be set.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Posição de um campo no modelo de cheque de um banco, ou na cópia de cheque (CopiaCheque) (tabela posicoescampocheque).</summary>
	public class PosicaoCampoCheque : BrabevexPersistentObject
	{
		public const string BancoModelo_Name = "BancoModelo";
		public const string CopiaCheque_Name = "CopiaCheque";
		public const string Campo_Name = "Campo";
		public const string Linha_Name = "Linha";
		public const string ColunaInicial_Name = "ColunaInicial";
		public const string ColunaFinal_Name = "ColunaFinal";
		public const string NumeroDigitos_Name = "NumeroDigitos";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PosicoesCampoCheque");

		public PosicaoCampoCheque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Banco BancoModelo { get { return GetObject<Banco>(BancoModelo_Name); } set { SetObject(BancoModelo_Name, value); } }
		public PosicionamentoCopiaCheque CopiaCheque { get { return GetObject<PosicionamentoCopiaCheque>(CopiaCheque_Name); } set { SetObject(CopiaCheque_Name, value); } }
		public string Campo { get { return GetString(Campo_Name); } set { SetSProperty(Campo_Name, value); } }
		/// <summary>
		/// Linha is read with GetShort and written as short, unlike the int column fields; changing
		/// its type means changing both accessors together.
		/// </summary>
		public short Linha { get { return GetShort(Linha_Name); } set { SetSProperty(Linha_Name, value); } }
		/// <summary>
		/// ColunaInicial and ColunaFinal are stored as given; no check here keeps the start at or
		/// before the end.
		/// </summary>
		public int ColunaInicial { get { return GetInt(ColunaInicial_Name); } set { SetSProperty(ColunaInicial_Name, value); } }
		public int ColunaFinal { get { return GetInt(ColunaFinal_Name); } set { SetSProperty(ColunaFinal_Name, value); } }
		public int NumeroDigitos { get { return GetInt(NumeroDigitos_Name); } set { SetSProperty(NumeroDigitos_Name, value); } }
		/// <summary>
		/// AutoID exposes the base class AutoId read-only under a differently cased name.
		/// </summary>
		public int AutoID { get { return AutoId; } }
	}
}
