/*
 * Models a leaf record of type M230 under a RegistroM210 parent, carrying a CNPJ, sales and
 * not-received totals, deferred contribution and credit amounts, and a credit type. The second
 * constructor sets the credit type after the chained constructor stores the parent. ToString
 * writes the record code and the six fields in declaration order.
 */
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
  public class RegistroM230 : ModeloRegistro
  {
    private RegistroM210 _paiM210;

    public string CNPJ;
    public decimal ValorTotalVendas;
    public decimal ValorTotalNaoRecebido;
    public decimal ValorContribuicaoDiferida;
    public decimal ValorCreditoDiferido;
    public string TipoCredito;

    public override ModeloRegistro[] Filhos
    {
      get
      {
        // No children: null is returned, not an empty array.
        return null;
      }
    }

    public RegistroM210 PaiM120
    {
      get
      {
        return _paiM210;
      }
    }

    public RegistroM230(RegistroM210 pai)
      : base("M230")
    {
      _paiM210 = pai;
    }

    public RegistroM230(RegistroM210 pai, string codigoTipoCredito)
      : this(pai)
    {
      this.TipoCredito = codigoTipoCredito;
    }

    public override string ToString()
    {
      StringBuilder conteudo = new StringBuilder();
      base.PreencherInicio(conteudo);
      base.PreencherCampo(conteudo, base.CodigoRegistro);
      base.PreencherCampo(conteudo, this.CNPJ);
      base.PreencherCampo(conteudo, this.ValorTotalVendas);
      base.PreencherCampo(conteudo, this.ValorTotalNaoRecebido);
      base.PreencherCampo(conteudo, this.ValorContribuicaoDiferida);
      base.PreencherCampo(conteudo, this.ValorCreditoDiferido);
      base.PreencherCampo(conteudo, this.TipoCredito);
      base.PreencherFim(conteudo);
      return conteudo.ToString();
    }
  }
}
