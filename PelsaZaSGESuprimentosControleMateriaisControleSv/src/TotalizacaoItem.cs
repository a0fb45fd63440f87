using System.Collections;



namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv
{
	
    /// <summary>
    /// Classe abstrata que se refere à totalização de um item de movimentação.
    /// </summary>
    internal abstract class TotalizacaoItem
	{
		/// <summary>
		/// Enumerador que representa os dois tipos de item (produto ou serviço).
		/// </summary>
		protected enum TIPO
		{
			PRODUTO,
			SERVICO
		}
		
		// Atributos usados nos hash codes e nos métodos equals.
		private TIPO tipo;
		private int idItem;

		// Atributos correspondentes a quantidade total e ao total por Centros (ambos de resultado e custo).
		private decimal quantidade = 0;
		private decimal valorFinalPendente = 0;
		private Hashtable totaisCentros = new Hashtable();

		/// <summary>
		/// Construtor da classe.
		/// </summary>
		protected TotalizacaoItem(int idItem, TIPO t, decimal valorFinalPendente)
		{
			this.tipo = t;
			this.idItem = idItem;
            this.valorFinalPendente = valorFinalPendente;
		}


        /// <summary>
        /// Método utilizado para o somatório da quantidade pedida por centro.
        /// </summary>
		internal void Adicionar(int idCentro, decimal quantidade)
		{
            if (!this.totaisCentros.ContainsKey(idCentro))
            {
                this.totaisCentros.Add(idCentro, quantidade);
            }
            else
            {
                this.totaisCentros[idCentro] = quantidade + (decimal)this.totaisCentros[idCentro];
            }
			this.quantidade += quantidade;
		}


		/// <summary>
		/// Método utilizado para a obtenção da hash com o resultado final do rateio.
		/// </summary>
        internal Hashtable ObterRateioPorCentroResultado()
        {
            if (this.quantidade == 0)
            {
                throw new System.InvalidOperationException("Não é possível ratear, pois o item tem quantidade zero.");
            }
            Hashtable ratPorCentro = new Hashtable();
            IDictionaryEnumerator enPeso = totaisCentros.GetEnumerator();
            while (enPeso.MoveNext())
            {
                int idCentro = (int)enPeso.Key;
                decimal quantidade = (decimal)enPeso.Value;
                ratPorCentro.Add(idCentro, valorFinalPendente * quantidade / this.quantidade);
            }
            return ratPorCentro;
        }

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (!(obj is TotalizacaoItem))
				return false;

			TotalizacaoItem t = (TotalizacaoItem) obj;
			return (this.idItem == t.idItem && this.tipo == t.tipo);
		}

		public override int GetHashCode()
		{
			int hash = 7;
			hash = 31 * hash + this.idItem;
			hash = 31 * hash + (this.tipo == TIPO.PRODUTO ? 0 : 1);
			return hash;
		}
		
	}
}
