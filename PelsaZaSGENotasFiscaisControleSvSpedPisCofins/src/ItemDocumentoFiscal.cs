/*
 * Holds the data for one line item of a fiscal document: quantity, unit, CFOP, the per-tax CST
 * codes, rates, bases and amounts, and accounting fields. The product/service flag is set once in
 * the constructor and exposed read-only through EhProduto, while every other member is a public
 * field the caller fills in afterwards.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class ItemDocumentoFiscal
    {
        public decimal AliquotaCOFINS;
        public decimal AliquotaICMS;
        public decimal AliquotaICMSST;
        public decimal AliquotaIPI;
        public decimal AliquotaPIS;
        public string CodigoContaContabil;
        public string CodigoItem;
        /// <summary>
        /// Fixed at construction and exposed through EhProduto. It has no setter, so an item cannot
        /// change between product and service after it is created.
        /// </summary>
        private bool _ehProduto;
        public string Descricao;
        public string CFOp;
        public string CodigoEnquadramentoIPI;
        public string CST_COFINS;
        public string CST_ICMS;
        public string CST_IPI;
        public string CST_PIS;
        public int IdContaContabil;
        public string NaturezaFrete;
        public string NaturezaBaseCalculo;
        public string OrigemCredito;
        public decimal Quantidade;
        public string TipoCFOp;
        public string Unidade;
        public decimal ValorBaseCalculoCOFINS;
        public decimal ValorBaseCalculoICMS;
        public decimal ValorBaseCalculoICMSST;
        public decimal ValorBaseCalculoIPI;
        public decimal ValorBaseCalculoPIS;
        public decimal ValorCOFINS;
        public decimal ValorDesconto;
        public decimal ValorICMS;
        public decimal ValorICMSST;
        public decimal ValorIPI;
        public decimal ValorPIS;
        public decimal ValorTotalItem;

        public ItemDocumentoFiscal(bool ehProduto)
        {
            _ehProduto = ehProduto;
        }

        public bool EhProduto
        {
            get
            {
                return _ehProduto;
            }
        }
    }
}
