/*
 * Swaps a sales funnel's main party with one of its proponents. A person is generated from the
 * funnel's current interview form and added as a new proponent. The old proponent's person gets a
 * newly generated interview form that replaces the funnel's one, and the old proponent row is
 * deleted.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
  public class InversorProponente : BrabevexControlSv
  {
    public InversorProponente(BrabevexPersistenceBroker brabevexPb)
      : base(brabevexPb)
    {
    }

    public void InverterProponente(FunilVendaEmpreendimento funil, ProponenteFunilVenda proponenteAntigo)
    {
      // Ficha de Entrevista do funil
      Prospeccao ficha = funil.ProspeccaoFunil;
      Pessoa pessoaNova = GerarPessoa(ficha);
      
      // Ficha de Entrevista do proponente antigo
      Pessoa pessoaAntiga = proponenteAntigo.PessoaProponente;
      // Both the new person and the new form are generated before anything is deleted, because the
      // old person is read from the proponent row removed next.
      Prospeccao fichaNova = GerarProspeccao(pessoaAntiga);

      // Exclui o proponente antigo
      proponenteAntigo.Edit();
      proponenteAntigo.Delete();

      // Troca a ficha de entrevista do Funil
      funil.Edit();
      funil.ProspeccaoFunil = fichaNova;
      funil.Update();

      // Muda o proponente para a pessoa nova.
      ProponenteFunilVenda proponenteNovo = new ProponenteFunilVenda(brabevexPb);
      proponenteNovo.FunilVendaProponente = funil;
      proponenteNovo.PessoaProponente = pessoaNova;
      proponenteNovo.CreateNew();
      proponenteNovo.Update();
    }

    private Pessoa GerarPessoa(Prospeccao prospeccaoOrigem)
    {
      return new ControleProspeccao(brabevexPb).GerarPessoa(prospeccaoOrigem);
    }

    private Prospeccao GerarProspeccao(Pessoa pessoaOrigem)
    {
      // The replacement interview form is generated for the current company given by
      // ControleEmpresa.
      Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
      return new ControleProspeccao(brabevexPb).GerarProspeccao(pessoaOrigem, empresa);
    }
  }
}
