/*
 * Represents an E510 line that totals IPI values for one CFOP and CST pair under a parent
 * RegistroE500. Equality and hashing use only CST and CFOP. As a result, two instances with the
 * same pair count as one entry in Contains or hash lookups, whatever their amounts.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro de Consolidacao dos Valores do IPI por CFOP
	/// </summary>
	public class RegistroE510 : ModeloRegistro
	{
		#region Variáveis de instância

		private RegistroE500 _paiE500;
		public string CFOP;
		public string CST;
		public decimal ValorContabil;
		public decimal BaseCalculo;
		public decimal Valor;
		#endregion

		#region Construtores
		public RegistroE510(RegistroE500 pai)
			: base("E510")
		{
			_paiE500 = pai;
		}

		/// <summary>
		/// Runs the single-argument constructor first to set the parent, then sets the key pair
		/// that Equals and GetHashCode depend on.
		/// </summary>
		public RegistroE510(RegistroE500 pai, string cst, string cfop) : this (pai)
		{
			CST = cst;
			CFOP = cfop;
		}
		#endregion

		#region Propriedades
		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}
		public RegistroE500 PaiE500
		{
			get { return _paiE500; }
		}

		#endregion

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (obj == this)
			{
				return true;
			}
			else if (obj.GetType() != this.GetType())
			{
				return false;
			}
			else
			{
				RegistroE510 compare = (RegistroE510)obj;
				return (compare.CST == CST && compare.CFOP == CFOP);
			}
		}

		public override int GetHashCode()
		{
			// Hashes the same two fields that Equals compares, so equal objects get equal hashes.
			// Changing CST or CFOP after storing the object in a hash table would leave it under
			// the old hash.
			return UtilHashCode(CST) + 31 * UtilHashCode(CFOP);
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, CFOP);
			PreencherCampo(builder, CST);
			PreencherCampo(builder, ValorContabil);
			PreencherCampo(builder, BaseCalculo);
			PreencherCampo(builder, Valor);
			PreencherFim(builder);
			return builder.ToString();
		}
	}
}
