/*
 * Immutable product item holding code, description, NCM, genre, type and unit, all set through the
 * constructor, which takes ncm before genero. Equality and hash use only Codigo, so ItemCollection
 * treats two items with the same code as one.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	public class Item
	{
		private string _codigo = string.Empty;

		private string _descricao = string.Empty;

		private string _genero = string.Empty;
		
		private string _ncm = string.Empty;

		private string _tipo = string.Empty;

		private string _unidade = string.Empty;

		public Item(string codigo, string descricao, string ncm, string genero, string tipo, string unidade)
		{
			this._codigo = codigo;
			this._descricao = descricao;
			this._genero = genero;
			this._ncm = ncm;
			this._tipo = tipo;
			this._unidade = unidade;
		}

		public string Codigo
		{
			get 
			{ 
				return this._codigo; 
			}
		}

		public string Descricao
		{
			get
			{
				return this._descricao;
			}
		}

		public string Unidade
		{
			get
			{
				return this._unidade;
			}
		}

		public string Tipo
		{
			get
			{
				return this._tipo;
			}
		}

		public string NCM
		{
			get
			{
				return this._ncm;
			}
		}

		public string Genero
		{
			get
			{
				return this._genero;
			}
		}
		
		/// <summary>
		/// The exact runtime types must match, so an instance of a derived type never equals an
		/// Item; every field except Codigo is ignored.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}

			if (this.Codigo == ((Item)obj).Codigo)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Hash comes from Codigo alone, consistent with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Codigo.GetHashCode();
		}
	}
}
