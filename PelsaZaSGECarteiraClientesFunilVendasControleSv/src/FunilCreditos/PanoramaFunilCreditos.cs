/*
 * Groups sales funnels into per-development counters for a credit overview. The caller must set
 * all ten phase properties before calling Adicionar, because each counted funnel compares its
 * current phase with every one of them by AutoId or Sequencial. Adicionar counts only contracted
 * proposals that were not cancelled, finds or creates the item for the development's name, and
 * raises the counters that match the funnel's phase and filled-in fields. One funnel can raise
 * several counters, and results build up in Itens across calls.
 */
using System;
using System.Collections.Generic;

using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.FunilCreditos
{
  public class PanoramaFunilCreditos
  {
    private Dictionary<string, ItemPanoramaFunilCreditos> _itens = new Dictionary<string,ItemPanoramaFunilCreditos>();

    private FaseFunilVenda _faseLiberacaoFinanceira;
    private FaseFunilVenda _faseAnaliseFGTS;
    private FaseFunilVenda _faseAgendamentoAssinaturaFormulario;
    private FaseFunilVenda _faseAssinaturaFormulario;
    private FaseFunilVenda _fasePortalCEF;
    private FaseFunilVenda _faseCEHOP;
    private FaseFunilVenda _faseAgendamentoMinuta;
    private FaseFunilVenda _faseAssinatura;
    private FaseFunilVenda _fasePrefeitura;
    private FaseFunilVenda _fasePendenciaCredito;

    public FaseFunilVenda FaseLiberacaoFinanceira
    {
      get { return _faseLiberacaoFinanceira; }
      set { _faseLiberacaoFinanceira = value; }
    }
    public FaseFunilVenda FaseAnaliseFGTS
    {
      get { return _faseAnaliseFGTS; }
      set { _faseAnaliseFGTS = value; }
    }
    public FaseFunilVenda FaseAgendamentoAssinaturaFormulario
    {
      get { return _faseAgendamentoAssinaturaFormulario; }
      set { _faseAgendamentoAssinaturaFormulario = value; }
    }
    public FaseFunilVenda FaseAssinaturaFormulario
    {
      get { return _faseAssinaturaFormulario; }
      set { _faseAssinaturaFormulario = value; }
    }
    public FaseFunilVenda FasePortalCEF
    {
      get { return _fasePortalCEF; }
      set { _fasePortalCEF = value; }
    }
    public FaseFunilVenda FaseCEHOP
    {
      get { return _faseCEHOP; }
      set { _faseCEHOP = value; }
    }
    public FaseFunilVenda FaseAgendamentoMinuta
    {
      get { return _faseAgendamentoMinuta; }
      set { _faseAgendamentoMinuta = value; }
    }
    public FaseFunilVenda FaseAssinatura
    {
      get { return _faseAssinatura; }
      set { _faseAssinatura = value; }
    }
    public FaseFunilVenda FasePrefeitura
    {
      get { return _fasePrefeitura; }
      set { _fasePrefeitura = value; }
    }
    public FaseFunilVenda FasePendenciaCredito
    {
      get { return _fasePendenciaCredito; }
      set { _fasePendenciaCredito = value; }
    }
    
    public Dictionary<string, ItemPanoramaFunilCreditos> Itens
    {
      get { return _itens; }
    }

    public void Adicionar(FunilVendaEmpreendimento funil, FaseFunilVenda faseAtualFunil, Empreendimento empreendimento, PropostaVendaUnidade propostaContratada)
    {
      // Only the funnel and its current phase are required. A null proposal just skips counting,
      // and a null development puts the unit under a shared placeholder name.
      if ((funil == null) || (faseAtualFunil == null)) throw new ArgumentNullException();

      // A proposal that is absent, not contracted or whose contract was cancelled adds nothing and
      // creates no item.
      if ((propostaContratada != null) && propostaContratada.PropostaContratada && (!propostaContratada.ContratoDistratado()))
      {
        ItemPanoramaFunilCreditos item = EncontrarOuIniciarItemPanorama(empreendimento);
     
        item.QuantidadeUnidadesEfetivadas++;

        // The PJ contract counts as pending only when the development exists and its
        // DataContratoPJ is still DateTime.MinValue.
        if((empreendimento != null) && empreendimento.DataContratoPJ == DateTime.MinValue)
          item.QuantidadePendenteAssinaturaPJ++;

        if (DataInformada(funil.DataAssinatura))
          item.QuantidadeUnidadesAssinadas++;

        if (!funil.FinanciamentoBancario)
            item.QuantidadeVendasAVista++;

        if (EhFase(faseAtualFunil, FaseLiberacaoFinanceira) && funil.Distratar)
            item.QuantidadeADistratar++;

        // SERVEM PARA ONDE INICIA (para assinar) E ONDE FINALIZA (EM ANDAMENTO)
        if (EhFase(faseAtualFunil, FaseAnaliseFGTS)) // Serve em andamento e para assinar
        {
          if (funil.UtilizaFGTS)
          {
            if (!DataInformada(funil.DataDebitoFGTS))
            {
              item.QuantidadeAguardandoExtratoFGTS++;
            }
            else
            {
              if (!DataInformada(funil.DataRessarcimentosFGTS))
              {
                item.QuantidadeDebitosFGTS++;
              }
              else
              {
                // Vai para assinatura do formulário
                item.QuantidadeAssinaturasFormularios++;
              }
            }
          }
          else
          {
            // Vai para assinatura do formulário
            item.QuantidadeAssinaturasFormularios++;
          }
        }

        if (EhFase(faseAtualFunil, FaseAgendamentoAssinaturaFormulario)) // Serve em andamento e para assinar
          item.QuantidadeAssinaturasFormularios++;

        // A funnel in the form signature phase is counted under Portal CEF, the stage it moves on
        // to, not under form signatures.
        if (EhFase(faseAtualFunil, FaseAssinaturaFormulario)) // Serve em andamento e para assinar
            item.QuantidadePortalCEF++;

        if (EhFase(faseAtualFunil, FasePortalCEF)) // Serve em andamento e para assinar
        {
          // Only the "AP" result moves the unit to the CEHOP counter; any other value, null
          // included, keeps it under Portal CEF.
          if (funil.ResultadoAnaliseDefinitiva == "AP")
            item.QuantidadeCEHOP++;
          else
            item.QuantidadePortalCEF++;
        }

        // A "PN" result counts as a pending definitive analysis in the Portal CEF phase and in
        // every phase with a higher Sequencial. Such a unit can therefore be counted here and in a
        // stage counter at the same time.
        if (EhFase(faseAtualFunil, FasePortalCEF) || PassouFase(faseAtualFunil, FasePortalCEF))
        {      
          if (funil.ResultadoAnaliseDefinitiva == "PN")
          item.QuantidadeAnaliseDefinitivaPortalCEFPendente++;
        }

        if (EhFase(faseAtualFunil, FaseCEHOP)) // Serve em andamento e para assinar
        {
          // Counts the unit under financial releases only when both CEHOP dates, the bank contract
          // number and its issue date are all filled; otherwise it stays under CEHOP.
          if (CamposCEHOPPreenchidos(funil))
            item.QuantidadeLiberacoesFinanceiras++;
          else
            item.QuantidadeCEHOP++;
        }
        if (EhFase(faseAtualFunil, FaseLiberacaoFinanceira)) // Serve em andamento e para assinar
        {
          // Any result other than "AP", null included, keeps the unit counted as a pending
          // release.
          if (funil.ResultadoConsultaFinanceira != "AP")
            item.QuantidadeLiberacoesFinanceiras++;
        }

        if (EhFase(faseAtualFunil, FaseAgendamentoMinuta)) 
            item.QuantidadeGerarMinutasAgencias++;

        // The range includes both ends. With form signature at Sequencial 4 and minute scheduling
        // at 8, phases 4 through 8 count and 9 does not. Funnels marked for cancellation and
        // funnels with a certificate date are left out.
        if (EstaEntreFases(faseAtualFunil, FaseAssinaturaFormulario, FaseAgendamentoMinuta))
        {
            if (!DataInformada(funil.DataCertidaoMatricula) && !funil.Distratar)
                item.QuantidadeAguardandoMatriculas++;
        }

        // Registered units are counted in every phase as soon as the notary registration date is
        // set.
        if (DataInformada(funil.DataRegistroContratoCartor))
            item.QuantidadeUnidadesRegistradas++;

        if (EhFase(faseAtualFunil, FaseAssinatura))
        {
          item.QuantidadeGuiasPendentes++;
        }

        
        // Completed minute signatures are counted from the assinatura phase onward, once all four
        // signature fields are filled.
        if (EhFase(faseAtualFunil, FaseAssinatura) || PassouFase(faseAtualFunil, FaseAssinatura))
        {
          if (CamposAssinaturaMinutaPreenchidos(funil))
            item.QuantidadeUnidadesAssinaturaMinutaConcluida++;
        }
        
        if (EhFase(faseAtualFunil, FasePrefeitura))
        {
          // Each else binds to the nearest open if. If the ITBI guide was requested and paid, a
          // positive pre-calculated registry value counts toward the notary, and zero or less
          // counts toward discharge. If it was requested but not paid, the unit counts toward city
          // hall. If it was never requested, nothing is counted.
          if (DataInformada(funil.DataSolicitacaoGuiaITBI))
            if (DataInformada(funil.DataPagamentoGuiaITBI))
              if (funil.ValorPreCalculoRegistro > 0)
                  item.QuantidadeCartorio++;
                  else    
                      item.QuantidadeQuitacao++;
            else
              item.QuantidadePrefeitura++;
        } 

        if (EhFase(faseAtualFunil, FasePendenciaCredito))
            item.QuantidadePendenteCredito++;
      }
    }

    private bool CamposAssinaturaMinutaPreenchidos(FunilVendaEmpreendimento funil)
    {
      return ((funil.DataAssinatura > DateTime.MinValue) &&
              (funil.RepresentanteAssinatura != null) &&
              (!string.IsNullOrEmpty(funil.NumeroContratoBanco)) &&
              (funil.DataEmissaoContratoBanco > DateTime.MinValue));
    }
    
    private bool CamposCEHOPPreenchidos(FunilVendaEmpreendimento funil)
    {
      return ((funil.DataEnvioCEHOP > DateTime.MinValue) &&
              (funil.DataLiberacaoCEHOP > DateTime.MinValue) &&
              (!string.IsNullOrEmpty(funil.NumeroContratoBanco)) &&
              (funil.DataEmissaoContratoBanco > DateTime.MinValue));
    }

    private ItemPanoramaFunilCreditos EncontrarOuIniciarItemPanorama(Empreendimento empreendimento)
    {
      // Items are keyed by name, so two developments with the same name share one item. That
      // item's NumeroAPF comes from whichever development created it first.
      string nomeEmpreendimento = WrapNomeEmpreendimento(empreendimento);
      ItemPanoramaFunilCreditos item; 
      if (Itens.ContainsKey(nomeEmpreendimento))
      {
        item = Itens[nomeEmpreendimento];
      }
      else
      {
        item = new ItemPanoramaFunilCreditos(nomeEmpreendimento);
        if (empreendimento != null) item.NumeroAPF = empreendimento.NumeroAPF;
        Itens.Add(nomeEmpreendimento, item);
      }

      return item;
    }

    private string WrapNomeEmpreendimento(Empreendimento empreendimento)
    {
      return (empreendimento == null) ? "(sem empreendimento)" : empreendimento.Nome;
    }
    
    /// <summary>
    /// Compares by AutoId rather than by reference, so separately loaded copies of the same phase
    /// match. A null phase makes this throw.
    /// </summary>
    private bool EhFase(FaseFunilVenda fase1, FaseFunilVenda fase2)
    {
      return fase1.AutoId == fase2.AutoId;
    }

    /// <summary>
    /// True only for a strictly higher Sequencial. The same phase does not count as passed, which
    /// is why callers pair this with EhFase.
    /// </summary>
    private bool PassouFase(FaseFunilVenda faseAtual, FaseFunilVenda faseReferencia)
    {
      return faseAtual.Sequencial > faseReferencia.Sequencial;
    }

    private bool EstaEntreFases(FaseFunilVenda faseAtual, FaseFunilVenda faseInicial, FaseFunilVenda faseFinal)
    {
      return ((faseAtual.Sequencial >= faseInicial.Sequencial) && (!(faseAtual.Sequencial > faseFinal.Sequencial)));
    }

    private bool DataInformada(DateTime data)
    {
      return data > DateTime.MinValue;
    }
  }
}
