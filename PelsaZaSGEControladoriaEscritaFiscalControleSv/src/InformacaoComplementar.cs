/*
 * Pairs a text with a sequential code taken from a static counter shared by every instance.
 * Equality and hashing use only the id joined with the operation indicator, so two instances with
 * different texts or codes still count as the same entry.
 */
#region Using
using System;
#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{

	public class InformacaoComplementar
	{
		#region Atributos
		private string _codigo = String.Empty;
		private int _id = 0;
		private string _indicadorTipoOperacao = String.Empty;
		private string _texto = String.Empty;

		/// <summary>
		/// Process-wide and not thread-safe; every constructor call increments it, including lookup
		/// probes, and InformacaoComplementarCollection resets it to 0.
		/// </summary>
		public static int numeradorAutomatico = 0;
		#endregion Atributos

		#region Construtores
		public InformacaoComplementar(int id, string indicadorTipoOperacao, string texto)
		{
			InformacaoComplementar.numeradorAutomatico++;
			// The first instance after a reset gets "1", the next "2", and so on.
			_codigo =  InformacaoComplementar.numeradorAutomatico.ToString();
			_id = id;
			_indicadorTipoOperacao = indicadorTipoOperacao;
			_texto = texto;
		}
		#endregion Construtores

		#region Propriedades
		public string Codigo
		{
			get 
			{
				return _codigo;
			}
		}
		private string DocumentoFiscal
		{
			get 
			{
				// The key is built by plain text concatenation, so id 12 with indicator "E" gives
				// "12E".
				return _id.ToString() + _indicadorTipoOperacao;
			}
		}
		public string Texto
		{
			get 
			{
				return _texto;
			}
		}
		#endregion Propriedades

		#region Metodos
		public override bool Equals(object obj)
		{
			if ((obj == null) || (this.GetType() != obj.GetType()))
			{
				return false;
			}

			if (this.DocumentoFiscal == ((InformacaoComplementar)obj).DocumentoFiscal)
			{
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return this.DocumentoFiscal.GetHashCode();
		}
		#endregion Metodos
	}

}
