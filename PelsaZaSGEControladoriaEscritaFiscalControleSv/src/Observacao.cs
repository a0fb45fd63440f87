/*
 * Pairs an observation text with a sequential code from its own static counter, kept apart from
 * InformacaoComplementar's. Two instances are equal, and hash alike, when the id joined with the
 * operation indicator matches, whatever their text or code.
 */
#region Using
using System;
#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{

	public class Observacao
	{
		#region Atributos
		private string _codigo = String.Empty;
		private int _id = 0;
		private string _indicadorTipoOperacao = String.Empty;
		private string _texto = String.Empty;

		/// <summary>
		/// Shared by every Observacao and incremented in each constructor call, probes included.
		/// ObservacaoCollection resets it to 0 and restores it around lookups.
		/// </summary>
		public static int numeradorAutomatico = 0;
		#endregion Atributos

		#region Construtores
		public Observacao(int id, string indicadorTipoOperacao, string texto)
		{
			Observacao.numeradorAutomatico++;
			_codigo =  Observacao.numeradorAutomatico.ToString();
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
				// For example, id 7 with indicator "S" gives the key "7S"; this key alone decides
				// Equals and GetHashCode.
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

			if (this.DocumentoFiscal == ((Observacao)obj).DocumentoFiscal)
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
