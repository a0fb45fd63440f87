

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv
{
    /// <summary>
    /// Classe que representa a totalização correspondente a um item do tipo produto.
    /// </summary>
    internal class TotalizacaoItemProduto : TotalizacaoItem
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        internal TotalizacaoItemProduto(int idItem, decimal valorFinalPendente) :
            base(idItem, TIPO.PRODUTO, valorFinalPendente)
        {
            
        }

      
    }
}
