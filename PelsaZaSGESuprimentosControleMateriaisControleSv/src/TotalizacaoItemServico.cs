

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv
{
    /// <summary>
    /// Classe que representa a totalização correspondente a um item do tipo serviço.
    /// </summary>
    internal class TotalizacaoItemServico : TotalizacaoItem
    {
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        internal TotalizacaoItemServico(int idItem, decimal valorFinalPendente) :
            base(idItem, TIPO.SERVICO, valorFinalPendente)
        {
            
        }

      
    }
}
