/*
 * Holds the counts of contracted units for one development in the credit funnel overview, along
 * with totals derived from them. PanoramaFunilCreditos creates one instance per development name
 * and increments these counters as it walks each funnel. The Total properties are never stored;
 * each read recomputes them from the current counters, so they always match the latest increments.
 */
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.FunilCreditos
{
  public class ItemPanoramaFunilCreditos
  {
    private string _nomeEmpreendimento;
    private string _numeroAPF;                    
    private int _quantidadeUnidadesEfetivadas;         
    private int _quantidadeUnidadesAssinadas;   
    private int _quantidadeVendasAVista;     
    private int _quantidadeADistratar;
    private int _quantidadePendenteAssinaturaPJ;
    private int _quantidadePendenteCredito;
    private int _quantidadeAnaliseDefinitivaPortalCEFPendente;    
    private int _quantidadeAguardandoExtratoFGTS;
    private int _quantidadeDebitosFGTS;      
    private int _quantidadeAssinaturasFormularios;
    private int _quantidadePortalCEF;
    private int _quantidadeCEHOP;
    private int _quantidadeLiberacoesFinanceiras;
    private int _quantidadeAguardandoMatriculas;
    private int _quantidadeGerarMinutasAgencias;
    private int _quantidadeUnidadesAssinaturaMinutaConcluida;
    private int _quantidadeUnidadesRegistradas;         
    private int _quantidadeGuiasPendentes;
    private int _quantidadePrefeitura;
    private int _quantidadeQuitacao;
    private int _quantidadeCartorio;

    /// <summary>
    /// Set only by the constructor. It is also the key under which the overview's dictionary holds
    /// this item, so it must not change after creation.
    /// </summary>
    public string NomeEmpreendimento
    {
      get { return _nomeEmpreendimento; }
      private set { _nomeEmpreendimento = value; }
    }

    public string NumeroAPF
    {
      get { return _numeroAPF; }
      set { _numeroAPF = value; }
    }

    public int QuantidadeUnidadesEfetivadas
    {
      get { return _quantidadeUnidadesEfetivadas; }
      set { _quantidadeUnidadesEfetivadas = value; }
    }

    public int QuantidadeUnidadesAssinadas
    {
      get { return _quantidadeUnidadesAssinadas; }
      set { _quantidadeUnidadesAssinadas = value; }
    }

    public int QuantidadeVendasAVista
    {
        get { return _quantidadeVendasAVista; }
      set { _quantidadeVendasAVista = value; }
    }

    public int QuantidadeADistratar
    {
      get { return _quantidadeADistratar; }
      set { _quantidadeADistratar = value; }
    }

    /// <summary>
    /// Units still to sign are the effective units minus those signed, those sold without bank
    /// financing and those marked for cancellation. For example, 10 effective, 4 signed, 2 cash
    /// sales and 1 to cancel give 3. Nothing clamps the result, so it drops below zero if the
    /// subtracted counts add up to more than the effective ones.
    /// </summary>
    public int TotalUnidadesAAssinar
    {
      get { return QuantidadeUnidadesEfetivadas - QuantidadeUnidadesAssinadas - QuantidadeVendasAVista - QuantidadeADistratar; }
    }

    public int QuantidadePendenteAssinaturaPJ
    {
      get { return _quantidadePendenteAssinaturaPJ; }
      set { _quantidadePendenteAssinaturaPJ = value; }
    }

    public int QuantidadePendenteCredito
    {
      get { return _quantidadePendenteCredito; }
      set { _quantidadePendenteCredito = value; }
    }
       
    public int QuantidadeAnaliseDefinitivaPortalCEFPendente
    {
      get { return _quantidadeAnaliseDefinitivaPortalCEFPendente; }
      set { _quantidadeAnaliseDefinitivaPortalCEFPendente = value; }
    }

    public int QuantidadeAguardandoExtratoFGTS
    {
      get { return _quantidadeAguardandoExtratoFGTS; }
      set { _quantidadeAguardandoExtratoFGTS = value; }
    }

    public int QuantidadeDebitosFGTS
    {
      get { return _quantidadeDebitosFGTS; }
      set { _quantidadeDebitosFGTS = value; }
    }
    
    public int QuantidadeAssinaturasFormularios
    {
      get { return _quantidadeAssinaturasFormularios; }
      set { _quantidadeAssinaturasFormularios = value; }
    }

    public int QuantidadePortalCEF
    {
      get { return _quantidadePortalCEF; }
      set { _quantidadePortalCEF = value; }
    }

    public int QuantidadeCEHOP
    {
      get { return _quantidadeCEHOP; }
      set { _quantidadeCEHOP = value; }
    }

    public int QuantidadeLiberacoesFinanceiras
    {
      get { return _quantidadeLiberacoesFinanceiras; }
      set { _quantidadeLiberacoesFinanceiras = value; }
    }

    /// <summary>
    /// Adds the six stage counters fed by the FGTS, form, Portal CEF, CEHOP and financial release
    /// phases. For example, 1+2+0+3+1+1 gives 8.
    /// </summary>
    public int TotalEmAndamento
    {
        get { return QuantidadeAguardandoExtratoFGTS + QuantidadeDebitosFGTS + QuantidadeAssinaturasFormularios + QuantidadePortalCEF + QuantidadeCEHOP + QuantidadeLiberacoesFinanceiras; }
    }

    /// <summary>
    /// Starts from TotalEmAndamento and adds the units still missing the PJ contract and those with
    /// a pending definitive analysis. With TotalEmAndamento at 8, 2 PJ pending and 1 analysis
    /// pending, it returns 11. The overview raises these counters independently, so one unit can be
    /// counted in more than one of them.
    /// </summary>
    public int TotalParaAssinar
    {
        get { return QuantidadePendenteAssinaturaPJ + QuantidadeAnaliseDefinitivaPortalCEFPendente + TotalEmAndamento; }
    }

    public int QuantidadeAguardandoMatriculas
    {
      get { return _quantidadeAguardandoMatriculas; }
      set { _quantidadeAguardandoMatriculas = value; }
    }

    public int QuantidadeGerarMinutasAgencias
    {
      get { return _quantidadeGerarMinutasAgencias; }
      set { _quantidadeGerarMinutasAgencias = value; }
    }     

    /// <summary>
    /// Units released for signing are those waiting for the registry certificate plus those in the
    /// minute scheduling phase.
    /// </summary>
    public int TotalUnidadesLiberadasAssinaturas
    {
        get { return QuantidadeAguardandoMatriculas + QuantidadeGerarMinutasAgencias; }
    }

    public int QuantidadeUnidadesAssinaturaMinutaConcluida
    {
      get { return _quantidadeUnidadesAssinaturaMinutaConcluida; }
      set { _quantidadeUnidadesAssinaturaMinutaConcluida = value; }
    }

    public int QuantidadeUnidadesRegistradas
    {
      get { return _quantidadeUnidadesRegistradas; }
      set { _quantidadeUnidadesRegistradas = value; }
    }

    /// <summary>
    /// Signed units plus cash sales, minus units already registered at the notary. For example, 5
    /// signed, 2 cash and 3 registered leave 4 to register. Registered units are counted in every
    /// phase, so this total can also go below zero.
    /// </summary>
    public int TotalARegistrar
    {
      get { return QuantidadeUnidadesAssinadas + QuantidadeVendasAVista - QuantidadeUnidadesRegistradas; }
    }

    public int QuantidadeGuiasPendentes
    {
      get { return _quantidadeGuiasPendentes; }
      set { _quantidadeGuiasPendentes = value; }
    }

    public int QuantidadePrefeitura
    {
      get { return _quantidadePrefeitura; }
      set { _quantidadePrefeitura = value; }
    }

    public int QuantidadeQuitacao
    {
       get { return _quantidadeQuitacao; }
      set { _quantidadeQuitacao = value; }
    }

    public int QuantidadeCartorio
    {
      get { return _quantidadeCartorio; }
      set { _quantidadeCartorio = value; }
    }

    /// <summary>
    /// Adds the four registration stage counters, which the overview fills only for funnels in the
    /// assinatura and prefeitura phases.
    /// </summary>
    public int TotalRegistrosEmAndamento
    {
      get { return QuantidadeGuiasPendentes + QuantidadePrefeitura + QuantidadeQuitacao + QuantidadeCartorio; }
    }


    /// <summary>
    /// The given text becomes NomeEmpreendimento; every counter starts at zero and NumeroAPF starts
    /// as null.
    /// </summary>
    public ItemPanoramaFunilCreditos(string criterio)
    {
      NomeEmpreendimento = criterio;
    }

  }
}
