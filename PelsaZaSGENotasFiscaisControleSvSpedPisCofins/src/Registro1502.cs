/*
 * Models a leaf record of type 1502 attached to a Registro1501 parent, holding three decimal
 * credit portions split by revenue kind: taxed domestic, non-taxed domestic and export. The parent
 * is fixed at construction. The three amounts are public fields set afterwards, and ToString
 * writes the record code followed by them in that order.
 */
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro1502: ModeloRegistro
    {
        private Registro1501 _pai1501;

        public decimal ParcelaCreditoReceitaTributadaMercadoInterno;
    public decimal ParcelaCreditoReceitaNaoTributadaMercadoInterno;
    public decimal ParcelaCreditoReceitaExportacao;

        public override ModeloRegistro[] Filhos
        {
                get
                {
                        return null;
                }
        }

        public Registro1501 Pai1501
        {
                get
                {
                        return _pai1501;
                }
        }

        public Registro1502(Registro1501 pai1501): base("1502")
        {
                _pai1501 = pai1501;
        }

        /// <summary>
        /// The order of these calls is the order of the fields in the line, so reordering them
        /// changes the output layout.
        /// </summary>
        public override string ToString()
        {
                StringBuilder conteudo = new StringBuilder();
                base.PreencherInicio(conteudo);
                base.PreencherCampo(conteudo, this.CodigoRegistro);
                base.PreencherCampo(conteudo, this.ParcelaCreditoReceitaTributadaMercadoInterno);
                base.PreencherCampo(conteudo, this.ParcelaCreditoReceitaNaoTributadaMercadoInterno);
                base.PreencherCampo(conteudo, this.ParcelaCreditoReceitaExportacao);
                base.PreencherFim(conteudo);
                return conteudo.ToString();
        }
    }
}
